/*
 * Runs a Windows Forms dialog for viewing and editing the parameters of the module held in
 * connection.node. On load it fills the analog-input, digital-output and analog-output type lists,
 * wires up the tooltip and key handlers, and applies the control limits through UpdateFormStatus.
 * UpdateFormStatus runs again on every tab change and also turns negative zero offsets in the
 * node's analog inputs positive. The shared handlers for the four digital outputs and the four
 * analog outputs show, hide, move or resize the pulse-time and fail-safe controls of whichever
 * output raised the event. The channel buttons step the channel and then refresh the screen.
 * connection must be assigned before the form loads, because Load and UpdateFormStatus read
 * connection.node directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Modbus;
using PPIGroupBoxLib;
using PPIComboBoxLib;
using PPINumericUpDownLib;

namespace EvveLin
{
    public partial class FormCOMS4444Parameters : Form
    {
        #region GLOBAL_VARIABLES

        // Default path to load/save configuration files
        private string defaultConfigurationsPath, appsPath;
        // Flag to open the form for the first time (for copying all controls into an array of base controls)
        private bool formFirstOpen;
        // Flag to stop form from rechecking the Stored Parameters for COMS 4444
        private bool isStorageChecked;
        // Offline modbus connection object
        public ModbusConnection connection;

        #endregion

        #region FORM_EVENTS

        /// <summary>
        /// Loads the form and initializes various components
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCOMS4444Parameters_Load(object sender, EventArgs e)
        {
            

            // Set the texts in the form
            this.Text = connection.node.ModuleNo + " Parameters";

            // Initialize the path variables
            defaultConfigurationsPath = Configuration.IOModulesConfigurationsPath + "\\Configuration Files";
            // appsPath is the process working directory at load time, which is not necessarily the
            // folder of the executable.
            appsPath = Environment.CurrentDirectory;

            // The type lists are filled before any SelectedIndex is set, because selecting
            // position 1 needs at least two entries to already be in the combo box.
            SelectAllInputTypesAndSetFilterTime();
            // SelectedIndex is a position in the displayed list, so which input type this picks
            // depends on how the combo box orders its ValueMemberPair entries, not on the codes
            // stored as values.
            cbxInputType.SelectedIndex = 1;  
            // Fills all four digital-output type boxes from one map and hides the pulse-time save
            // radio buttons.
            SelectAllDOTypesAndSetPulseTime();
            // Fills all four analog-output type boxes from one map.
            SelectAllAOTypesAndSetRange();
            // As with the input type, this picks the second list position, not a particular stored
            // code.
            cbxDIType.SelectedIndex = 1;  

            // Initialize all events to update the tooltips for its corresponding controls
            InitializeTooltipEvents();

            // Subscribe the configuration form's KeyUp event to itself and all its controls that can have the focus
            foreach (Control ctrl in LORLENO.ConfigurationTool.IO_Module.BaseControls.COMS4444_Parameters_BaseControls)
                ctrl.KeyUp += (obj, key) => FormCOMS4444Parameters_KeyUp(sender, key);

            // Reset form's control states - enabling/disabling, setting limits etc as per the default values
            UpdateFormStatus();

            // Get the cursor out of the text box automatically
            SelectNextControl(ActiveControl, true, true, true, true);

            // Indicate that it is not the first time this form will be opened
            formFirstOpen = false;

            // Set this to false to indicate that stored parameters have not yet been checked
            isStorageChecked = false;
        }

        /// <summary>
        /// Paint handler of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCOMS4444Parameters_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// On closing the form, the periodic timer is stopped.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCOMS4444Parameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stop the periodic timer before exiting the form
            tmrPeriodic.Enabled = false;
        }

        /// <summary>
        /// Handle Hot keys
        /// </summary>
        private void FormCOMS4444Parameters_KeyUp(object sender, KeyEventArgs e)
        {

        }

        #endregion

        #region TAB_CONTROL_EVENTS

        /// <summary>
        /// Upon changing the Tab Strip, hide Module level/visible parameters as required.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tbc_COMS4444_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Re-running UpdateFormStatus on each tab change re-applies its defaults every time.
            // tbxChannel goes back to "1". gbxSavePulseTM and gbxFailSafeTime are shown again
            // unless the module type is "COMS4444Type1", which overrides any hiding done by the
            // output-type handlers.
            UpdateFormStatus();
        }

        #endregion

        /// <summary>
        /// Updates the states - enable/disable, limits in controls etc as per the default values
        /// </summary>
        private void UpdateFormStatus()
        {

            // Analog inputs are addressed from 1 to Analog_Input_Channels_Of_IO_Module inclusive,
            // so AI must have an entry at that top index. With a count of zero the loop body never
            // runs.
            for (int p = 1; p <= connection.node.Analog_Input_Channels_Of_IO_Module; p++)
            {
                // Only inputs whose type is not exactly "Voltage" (case-sensitive) are normalized,
                // so a "Voltage" input keeps a negative offset.
                if (connection.node.AI[p].InputType != "Voltage")
                {
                    // The sign is flipped in the node's own data, not only on screen, e.g. -5
                    // becomes 5. The value is then non-negative, so later calls on load or tab
                    // change leave it unchanged.
                    if (connection.node.AI[p].ZeroOffsetValue >= 0)
                    {
                        // If the zero offset value is positive then ignore negative indication . Display only positive value

                    }
                    else
                    { 
                        // Inverting zero value to display 
                        connection.node.AI[p].ZeroOffsetValue = -1* connection.node.AI[p].ZeroOffsetValue;
                    }

                    
                }
            }
            // Set channel minimum to 1, for outputs the max however is dependent on the type of module
            tbxChannel.Text = @"1";
            // Caps the pulse on and off times of all four digital outputs at 30000. The handlers
            // below assign 1 to these boxes, which lies inside this range.
            nudPulseOffTimeDO1.Maximum = 30000;
            nudPulseOnTimeDO1.Maximum = 30000;
            nudPulseOffTimeDO2.Maximum = 30000;
            nudPulseOnTimeDO2.Maximum = 30000;
            nudPulseOffTimeDO3.Maximum = 30000;
            nudPulseOnTimeDO3.Maximum = 30000;
            nudPulseOffTimeDO4.Maximum = 30000;
            nudPulseOnTimeDO4.Maximum = 30000;
            // Both groups are shown first and hidden only for one module type, so every other
            // module type ends up with them visible.
            gbxSavePulseTM.Visible = true;
            gbxFailSafeTime.Visible = true;
            // Exact string match on ModuleType; any other spelling keeps both groups visible.
            if (connection.node.ModuleType == "COMS4444Type1")
            {
                gbxSavePulseTM.Visible = false;
                gbxFailSafeTime.Visible = false;
            }
        }

        /// <summary>
        /// Initialize all events to update the tooltips for its corresponding controls
        /// </summary>
        private void InitializeTooltipEvents()
        {

            // For a PPIGroupBox, handlers go on its direct child controls instead of on the box
            // itself; every other control gets its own handler. Each lambda passes only the sender
            // on to ctrl_MouseEnter. Handlers are only ever added here, so a second call would
            // make ctrl_MouseEnter run twice for each mouse entry.
            foreach (var ctrl in PPIGroupBoxLib.Common.GetAllControls(this))
            {
                // Register the mouse enter event to the correct function depending on the type of control (baseclasses)
                // so that it is done only once.

                // We want that all events associated with the PPIGroupBox's border also are receivable by its child controls. Not only by
                // the group box itself
                if (ctrl is PPIGroupBox)
                    foreach (Control childctrl in (ctrl as PPIGroupBox).Controls)
                        childctrl.MouseEnter += (sndr, evnt) => ctrl_MouseEnter(sndr);
                else
                    ctrl.MouseEnter += (sndr, evnt) => ctrl_MouseEnter(sndr);
            }
            // Subscribe to tab changed event
            tbc_COMS4444.Selected += (sndr, evnt) => tbc_COMS4444_Selected(sndr);
        }

        /// <summary>
        /// Empty handler, so entering a group box has no effect.
        /// </summary>
        private void gbx_Enter(object sender, EventArgs e)
        {
        }

        #region CONTROL_EVENTS

        /// <summary>
        /// Handle changes to Channel Number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDN_Click(object sender, EventArgs e)
        {
            // The channel changes before RefreshScreen, so the refresh copies the new channel's
            // settings into the controls. The reverse order would show the old channel.
            DecreaseChannel();

            // Copy the settings of the current channel into the UI
            RefreshScreen(sender, e);
        }


        // Go to the next channel
        private void BtnUP_Click(object sender, EventArgs e)
        {
            // Same order as the down button: step the channel first, then refresh.
            IncreaseChannel();

            // Copy the settings of the current channel into the UI
            RefreshScreen(sender, e);
        }

        #endregion

        /// <summary>
        /// Shared handler for the four digital-output fail-safe check boxes, in two passes. First,
        /// whatever the new state, it shows the output's fail-safe radio buttons and status label
        /// and lifts its group box to y = 14. Then, if the box is now unchecked, it hides them
        /// again and returns the group to y = 20. Net result: checked means shown at y = 14,
        /// unchecked means hidden at y = 20.
        /// </summary>
        private void chkfailSafeEnableDO_CheckedChanged(object sender, EventArgs e)
        {
            // i records which output (1 to 4) raised the event. It stays 0 for any other CheckBox
            // sender, and then nothing is changed.
            int i = 0; 

            // Reference comparison against each check box. A sender that is not a CheckBox makes
            // the cast throw InvalidCastException.
            if (((CheckBox) sender) == chkfailSafeEnableDO1)
            {
                gbxfailSafeDo1.Location = new System.Drawing.Point(256, 14);
                rdbFailsafeOffDO1.Visible = true;
                rdbFailsafeOnDO1.Visible = true;
                lblFailsafeStsDO1.Visible = true;
                i = 1;
            }
            else if (((CheckBox)sender) == chkfailSafeEnableDO2)
            {
                gbxfailSafeDo2.Location = new System.Drawing.Point(256, 14);
                rdbFailsafeOffDO2.Visible = true;
                rdbFailsafeOnDO2.Visible = true;
                lblFailsafeStsDO2.Visible = true;
                i = 2;

            }
            else if (((CheckBox)sender) == chkfailSafeEnableDO3)
            {
                gbxfailSafeDo3.Location = new System.Drawing.Point(256, 14);
                rdbFailsafeOffDO3.Visible = true;
                rdbFailsafeOnDO3.Visible = true;
                lblFailsafeStsDO3.Visible = true;
                i = 3;
            }
            else if (((CheckBox)sender) == chkfailSafeEnableDO4)
            {
                gbxfailSafeDo4.Location = new System.Drawing.Point(256, 14);
                rdbFailsafeOffDO4.Visible = true;
                rdbFailsafeOnDO4.Visible = true;
                lblFailsafeStsDO4.Visible = true;
                i = 4;
            }
            // This test is true exactly when i was set to 1 to 4 above.
            if (((CheckBox)sender) == chkfailSafeEnableDO1 || ((CheckBox)sender) == chkfailSafeEnableDO2 || ((CheckBox)sender) == chkfailSafeEnableDO3 || ((CheckBox)sender) == chkfailSafeEnableDO4)
            {
                // Only the unchecked case undoes the first pass.
                if (!(((CheckBox)sender).Checked))
                {
                    if (i == 1)
                    {
                        rdbFailsafeOffDO1.Visible = false;
                        rdbFailsafeOnDO1.Visible = false;
                        lblFailsafeStsDO1.Visible = false;
                        // y = 20 is the same resting position that the output-type handler uses.
                        gbxfailSafeDo1.Location = new System.Drawing.Point(256, 20);
                    }
                    if (i == 2)
                    {
                        rdbFailsafeOffDO2.Visible = false;
                        rdbFailsafeOnDO2.Visible = false;
                        lblFailsafeStsDO2.Visible = false;
                        gbxfailSafeDo2.Location = new System.Drawing.Point(256, 20);
                    }
                    if (i == 3)
                    {
                        rdbFailsafeOffDO3.Visible = false;
                        rdbFailsafeOnDO3.Visible = false;
                        lblFailsafeStsDO3.Visible = false;
                        gbxfailSafeDo3.Location = new System.Drawing.Point(256, 20);
                    }
                    if (i == 4)
                    {
                        rdbFailsafeOffDO4.Visible = false;
                        rdbFailsafeOnDO4.Visible = false;
                        lblFailsafeStsDO4.Visible = false;
                        gbxfailSafeDo4.Location = new System.Drawing.Point(256, 20);
                    }
                }
            }
        }

        /// <summary>
        /// Shared handler for the four digital-output type boxes, with two independent steps for
        /// the output that raised it. The first step decides fail-safe visibility by whether
        /// position 1 is selected. The second step sets up the pulse-time controls for positions 0,
        /// 1 and 2. Positions 1 and 2 hide gbxSavePulseTM, a single group used by all four outputs,
        /// so choosing either on any output hides it for all of them until UpdateFormStatus shows
        /// it again.
        /// </summary>
        private void cbxDOType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Four separate if blocks rather than else-if; only one can match, because the sender
            // is a single control.
            if (((PPIComboBox)sender) == cbxDO1Type)
            {
                // Position 1 hides this output's fail-safe check box and radio buttons and moves
                // its group to y = 20.
                if (cbxDO1Type.SelectedIndex == 1)
                {
                    chkfailSafeEnableDO1.Visible = false;
                    rdbFailsafeOffDO1.Visible = false;
                    rdbFailsafeOnDO1.Visible = false;
                    gbxfailSafeDo1.Location = new System.Drawing.Point(256, 20);
                }
                else
                {
                    // At any other position the check box reappears and the radio buttons follow
                    // its Checked state, so a box that was already checked shows its choices
                    // again. In the checked case the group keeps whatever location it already had.
                    chkfailSafeEnableDO1.Visible = true;
                    if (chkfailSafeEnableDO1.Checked == true)
                    {
                        rdbFailsafeOffDO1.Visible = true;
                        rdbFailsafeOnDO1.Visible = true;
                    }
                    else
                    {
                        rdbFailsafeOnDO1.Visible = false;
                        rdbFailsafeOffDO1.Visible = false;
                        gbxfailSafeDo1.Location = new System.Drawing.Point(256, 20);
                    }
                }
                // Position 0 overwrites any entered pulse times with 1 each time it is selected,
                // shows the pulse controls, and puts the fail-safe group at y = 20 whatever the
                // check box state is.
                if (cbxDO1Type.SelectedIndex == 0)
                {
                    nudPulseOffTimeDO1.Value = 1;
                    nudPulseOnTimeDO1.Value = 1;
                    lblPulseOnTimeDO1.Visible = true;
                    lblPulseOffTimeDO1.Visible = true;
                    nudPulseOnTimeDO1.Visible = true;
                    nudPulseOffTimeDO1.Visible = true;
                    gbxfailSafeDo1.Location = new System.Drawing.Point(256, 20);
                }
                else if (cbxDO1Type.SelectedIndex == 1)
                {
                    // Position 1 hides both pulse-time boxes and their labels.
                    lblPulseOnTimeDO1.Visible = false;
                    lblPulseOffTimeDO1.Visible = false;
                    nudPulseOnTimeDO1.Visible = false;
                    nudPulseOffTimeDO1.Visible = false;
                    gbxSavePulseTM.Visible = false;                   
                }
                else if (cbxDO1Type.SelectedIndex == 2)
                {
                    // Position 2 resets and shows the pulse times like position 0, but leaves the
                    // group's location unchanged, makes the fail-safe group visible and hides
                    // gbxSavePulseTM.
                    nudPulseOffTimeDO1.Value = 1;
                    nudPulseOnTimeDO1.Value = 1;
                    lblPulseOnTimeDO1.Visible = true;
                    lblPulseOffTimeDO1.Visible = true;
                    nudPulseOnTimeDO1.Visible = true;
                    nudPulseOffTimeDO1.Visible = true;
                    gbxSavePulseTM.Visible = false;
                    gbxfailSafeDo1.Visible = true;
                }
            }

            // Same steps as the first output, applied to the DO2 controls.
            if (((PPIComboBox)sender) == cbxDO2Type)
            {
                if (cbxDO2Type.SelectedIndex == 1)
                {
                    chkfailSafeEnableDO2.Visible = false;
                    rdbFailsafeOffDO2.Visible = false;
                    rdbFailsafeOnDO2.Visible = false;
                    gbxfailSafeDo2.Location = new System.Drawing.Point(256, 20);
                }
                else
                {
                    chkfailSafeEnableDO2.Visible = true;
                    if (chkfailSafeEnableDO2.Checked == true)
                    {
                        rdbFailsafeOffDO2.Visible = true;
                        rdbFailsafeOnDO2.Visible = true;
                    }
                    else
                    {
                        rdbFailsafeOnDO2.Visible = false;
                        rdbFailsafeOffDO2.Visible = false;
                        gbxfailSafeDo2.Location = new System.Drawing.Point(256, 20);
                    }
                }
                if (cbxDO2Type.SelectedIndex == 0)
                {
                    nudPulseOffTimeDO2.Value = 1;
                    nudPulseOnTimeDO2.Value = 1;
                    lblPulseOnTimeDO2.Visible = true;
                    lblPulseOffTimeDO2.Visible = true;
                    nudPulseOnTimeDO2.Visible = true;
                    nudPulseOffTimeDO2.Visible = true;
                    gbxfailSafeDo2.Location = new System.Drawing.Point(256, 20);
                }
                else if (cbxDO2Type.SelectedIndex == 1)
                {
                    lblPulseOnTimeDO2.Visible = false;
                    lblPulseOffTimeDO2.Visible = false;
                    nudPulseOnTimeDO2.Visible = false;
                    nudPulseOffTimeDO2.Visible = false;
                    gbxSavePulseTM.Visible = false;

                }
                else if (cbxDO2Type.SelectedIndex == 2)
                {
                    nudPulseOffTimeDO2.Value = 1;
                    nudPulseOnTimeDO2.Value = 1;
                    lblPulseOnTimeDO2.Visible = true;
                    lblPulseOffTimeDO2.Visible = true;
                    nudPulseOnTimeDO2.Visible = true;
                    nudPulseOffTimeDO2.Visible = true;
                    gbxSavePulseTM.Visible = false;
                    gbxfailSafeDo2.Visible = true;
                }
            }

            // Same steps as the first output, applied to the DO3 controls.
            if (((PPIComboBox)sender) == cbxDO3Type)
            {
                if (cbxDO3Type.SelectedIndex == 1)
                {
                    chkfailSafeEnableDO3.Visible = false;
                    rdbFailsafeOffDO3.Visible = false;
                    rdbFailsafeOnDO3.Visible = false;
                    gbxfailSafeDo3.Location = new System.Drawing.Point(256, 20);
                }
                else
                {
                    chkfailSafeEnableDO3.Visible = true;
                    if (chkfailSafeEnableDO3.Checked == true)
                    {
                        rdbFailsafeOffDO3.Visible = true;
                        rdbFailsafeOnDO3.Visible = true;
                    }
                    else
                    {
                        rdbFailsafeOnDO3.Visible = false;
                        rdbFailsafeOffDO3.Visible = false;
                        gbxfailSafeDo3.Location = new System.Drawing.Point(256, 20);
                    }

                }
                if (cbxDO3Type.SelectedIndex == 0)
                {
                    nudPulseOffTimeDO3.Value = 1;
                    nudPulseOnTimeDO3.Value = 1;
                    lblPulseOnTimeDO3.Visible = true;
                    lblPulseOffTimeDO3.Visible = true;
                    nudPulseOnTimeDO3.Visible = true;
                    nudPulseOffTimeDO3.Visible = true;
                    gbxfailSafeDo3.Location = new System.Drawing.Point(256, 20);
                }
                else if (cbxDO3Type.SelectedIndex == 1)
                {
                    lblPulseOnTimeDO3.Visible = false;
                    lblPulseOffTimeDO3.Visible = false;
                    nudPulseOnTimeDO3.Visible = false;
                    nudPulseOffTimeDO3.Visible = false;
                    gbxSavePulseTM.Visible = false;

                }
                else if (cbxDO3Type.SelectedIndex == 2)
                {
                    nudPulseOffTimeDO3.Value = 1;
                    nudPulseOnTimeDO3.Value = 1;
                    lblPulseOnTimeDO3.Visible = true;
                    lblPulseOffTimeDO3.Visible = true;
                    nudPulseOnTimeDO3.Visible = true;
                    nudPulseOffTimeDO3.Visible = true;
                    gbxSavePulseTM.Visible = false;
                    gbxfailSafeDo3.Visible = true;
                }
            }

            // Same steps as the first output, applied to the DO4 controls.
            if (((PPIComboBox)sender) == cbxDO4Type)
            {
                if (cbxDO4Type.SelectedIndex == 1)
                {
                    chkfailSafeEnableDO4.Visible = false;
                    rdbFailsafeOffDO4.Visible = false;
                    rdbFailsafeOnDO4.Visible = false;
                    gbxfailSafeDo4.Location = new System.Drawing.Point(256, 20);
                }
                else
                {
                    chkfailSafeEnableDO4.Visible = true;
                    if (chkfailSafeEnableDO4.Checked == true)
                    {
                        rdbFailsafeOffDO4.Visible = true;
                        rdbFailsafeOnDO4.Visible = true;
                    }
                    else
                    {
                        rdbFailsafeOnDO4.Visible = false;
                        rdbFailsafeOffDO4.Visible = false;
                        gbxfailSafeDo4.Location = new System.Drawing.Point(256, 20);
                    }

                }
                if (cbxDO4Type.SelectedIndex == 0)
                {
                    nudPulseOffTimeDO4.Value = 1;
                    nudPulseOnTimeDO4.Value = 1;
                    lblPulseOnTimeDO4.Visible = true;
                    lblPulseOffTimeDO4.Visible = true;
                    nudPulseOnTimeDO4.Visible = true;
                    nudPulseOffTimeDO4.Visible = true;
                    gbxfailSafeDo4.Location = new System.Drawing.Point(256, 20);
                }
                else if (cbxDO4Type.SelectedIndex == 1)
                {
                    lblPulseOnTimeDO4.Visible = false;
                    lblPulseOffTimeDO4.Visible = false;
                    nudPulseOnTimeDO4.Visible = false;
                    nudPulseOffTimeDO4.Visible = false;
                    gbxSavePulseTM.Visible = false;

                }
                else if (cbxDO4Type.SelectedIndex == 2)
                {
                    nudPulseOffTimeDO4.Value = 1;
                    nudPulseOnTimeDO4.Value = 1;
                    lblPulseOnTimeDO4.Visible = true;
                    lblPulseOffTimeDO4.Visible = true;
                    nudPulseOnTimeDO4.Visible = true;
                    nudPulseOffTimeDO4.Visible = true;
                    gbxSavePulseTM.Visible = false;
                    gbxfailSafeDo4.Visible = true;
                }

            }
        }

        /// <summary>
        /// Empty handler; the save radio buttons it would serve are hidden when the form loads.
        /// </summary>
        private void rdbPulseTMSave_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared handler for the four analog-output fail-safe check boxes. The counts box and its
        /// label follow Checked. The group is 84 pixels high when checked to make room for them,
        /// and 50 when unchecked.
        /// </summary>
        private void chkAOFailSafeEnable_CheckedChanged(object sender, EventArgs e)
        {
                if (((CheckBox)sender) == chkAO1FailSafeEnable)
                {
                    nudAO1FailSafeCounts.Visible = chkAO1FailSafeEnable.Checked;
                    lblAO1FaiSafeCounts.Visible = chkAO1FailSafeEnable.Checked;
                    gbxAO1FailSafeEnable.Height = (chkAO1FailSafeEnable.Checked) ? 84 : 50;
                }

                if (((CheckBox)sender) == chkAO2FailSafeEnable)
                {
                    nudAO2FailSafeCounts.Visible = chkAO2FailSafeEnable.Checked;
                    lblAO2FaiSafeCounts.Visible = chkAO2FailSafeEnable.Checked;
                    gbxAO2FailSafeEnable.Height = (chkAO2FailSafeEnable.Checked) ? 84 : 50;
                }

                if (((CheckBox)sender) == chkAO3FailSafeEnable)
                {
                    nudAO3FailSafeCounts.Visible = chkAO3FailSafeEnable.Checked;
                    lblAO3FaiSafeCounts.Visible = chkAO3FailSafeEnable.Checked;
                    gbxAO3FailSafeEnable.Height = (chkAO3FailSafeEnable.Checked) ? 84 : 50;
                }

                if (((CheckBox)sender) == chkAO4FailSafeEnable)
                {
                    nudAO4FailSafeCounts.Visible = chkAO4FailSafeEnable.Checked;
                    lblAO4FaiSafeCounts.Visible = chkAO4FailSafeEnable.Checked;
                    gbxAO4FailSafeEnable.Height = (chkAO4FailSafeEnable.Checked) ? 84 : 50;
                }


        }

        /// <summary>
        /// Builds a map from each input-type name to its index in strItems, e.g. "RTD Pt100" maps
        /// to 0, "0 - 20mA" to 3 and "Thermocouple E" to 9.
        /// </summary>
        private void SelectAllInputTypesAndSetFilterTime()
        {
            int ind = 0;
            // The array order sets the numeric codes, so inserting a name in the middle shifts the
            // code of every name after it. The declared size of 10 must match the number of
            // entries.
            string[] strItems = new string[10]
        {
            "RTD Pt100",
            "RTD Cu10",
            "RTD Ni120",
            "0 - 20mA",
            "4 - 20mA",
            "-10 - 10V",
            "2 - 10V",
            "0 - 10V",
            "Thermocouple S",
            "Thermocouple E"
        };
            // SortedDictionary keeps its keys ordered by the default string comparer, so it
            // enumerates them in a different order from the array. Each value still carries its
            // array index. A duplicate name would make Add throw ArgumentException.
            System.Collections.Generic.SortedDictionary<string, object> dctAI = new System.Collections.Generic.SortedDictionary<string, object>();

            // ind++ is a post-increment, so the first name gets 0.
            foreach (string s in strItems)
                dctAI.Add(s, ind++);
            // Hands the finished map to the combo box, which uses it for both the displayed names
            // and their codes.
            cbxInputType.ValueMemberPair = dctAI;
        }

        /// <summary>
        /// Digital-output types map to codes by array position: "Steady" to 0, "Off" to 1 and
        /// "Timed" to 2.
        /// </summary>
        private void SelectAllDOTypesAndSetPulseTime()
        {
            int ind = 0;
            string[] strItems = new string[3]
        {
            "Steady",
            "Off",
            "Timed"
        };
            System.Collections.Generic.SortedDictionary<string, object> dctDO = new System.Collections.Generic.SortedDictionary<string, object>();

            foreach (string s in strItems)
                dctDO.Add(s, ind++);
            // The same dictionary instance is assigned to all four digital-output combo boxes.
            cbxDO1Type.ValueMemberPair = dctDO;
            cbxDO2Type.ValueMemberPair = dctDO;
            cbxDO3Type.ValueMemberPair = dctDO;
            cbxDO4Type.ValueMemberPair = dctDO;

            // The group is made visible while its Yes and No buttons are hidden, so only its
            // remaining contents show.
            gbxSavePulseTM.Visible = true;
            //Disabling the YES & NO radio button as user shouldnt be allowed to save pulse ON and Off in EEPROM
            rdbPulseTMSaveYes.Visible = false;
            rdbPulseTMSaveNo.Visible  = false;
        }

        /// <summary>
        /// Analog-output ranges map to codes by array position, from "-10 - 10 v" as 0 to "4    -
        /// 20 mA" as 3. The embedded spaces are part of the keys.
        /// </summary>
        private void SelectAllAOTypesAndSetRange()
        {
            int ind = 0;
            // The declared size of 4 must equal the number of initializers, or the code does not
            // compile.
            string[] strItems = new string[4]
        {
            "-10 - 10 v",
            "-10 - 30 v",
            "0    - 20 mA",
            "4    - 20 mA",
        };
            System.Collections.Generic.SortedDictionary<string, object> dctAO = new System.Collections.Generic.SortedDictionary<string, object>();

            foreach (string s in strItems)
                dctAO.Add(s, ind++);
            cbxAO1Type.ValueMemberPair = dctAO;
            cbxAO2Type.ValueMemberPair = dctAO;
            cbxAO3Type.ValueMemberPair = dctAO;
            cbxAO4Type.ValueMemberPair = dctAO;
        }

        #region COPYING FROM UPDATED SEGMENTSET SCREEN TO SEGMENTSET  ARRAY

        /// <summary>
        /// When the text is exactly "Voltage", the zero offset is forced to 0 before it is hidden,
        /// so a hidden offset never keeps an old value. Any other text shows the offset again
        /// without changing its value, which matches the "Voltage" test in UpdateFormStatus.
        /// </summary>
        private void cbxInputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxInputType.Text == "Voltage")
            {
                nudZeroOffset.Value = 0;
                nudZeroOffset.Visible = false;
                lblZeroOffset.Visible = false;
            }
            else
            {
                nudZeroOffset.Visible = true;
                lblZeroOffset.Visible = true;
            }
        }

        #endregion
    }
}
