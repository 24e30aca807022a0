/*
 * Runs the start window of a device setup tool: the user picks a device model and version, a task,
 * and serial or TCP settings, and Next opens the matching parameter or monitoring form. Each form
 * it opens receives this form plus the open SerialPort or Socket, and this form is then hidden.
 * Choosing a model refills cbxVersion, which in turn fills the feature text from the Specs
 * resource, and switches which port group and task buttons are shown. For on-line tasks over
 * serial, btnNext_Click opens or reuses the port, starts a DeviceVersionHandler check and starts
 * timer1. Its ticks wait for that check to finish and compare the device's reported version with
 * the selection before any form opens. selectedModel and selectedVersion are the shared state that
 * nearly every method reads and that the public properties expose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;

namespace EvveLin
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Serial port reused across Next clicks. OpenSerialPort replaces it only when port, parity
        /// or baud change, and sets it to null when opening fails. It is handed to each on-line
        /// serial form.
        /// </summary>
        SerialPort sp;
        /// <summary>
        /// Created anew on each serial Next click; timer1_Tick polls its status and VersionsMatch
        /// reads its reported indices.
        /// </summary>
        DeviceVersionHandler devHandler;
        /// <summary>
        /// Each version array's positions are the version indices used by cbxVersion, VersionIndex,
        /// GetVersionName, VersionsMatch and the manual and form choices, so reordering an array
        /// changes which form, manual or match result a version gets.
        /// </summary>
        string[] CIM_Plus_Versions = { "CIM Plus-8", "CIM Plus-16" };
        string[] CIM_versions = { "CIM-8","CIM-16" };
        string[] LORLENO_Versions = { "LORLENO-4T", "LORLENO-4P", "LORLENO-4D","LORLENO-4U", "LORLENO-8T", "LORLENO-8P", "LORLENO-8D","LORLENO-8U" };
        string[] DIMS_Versions = {"DIMS-8","DIMS-16","DIMS-816R (8CH)", "DIMS-816R (16CH)" };
        string[] DOMS_Versions = { "DOMS-12", "DOMS-816R (8CH)","DOMS-816R (16CH)" };
        string[] AOMS_Versions = { "AOMS-4U", "AOMS-8U" };
        string[] ISOSIG_Versions = { "SIG-221D", "SIG-351D", "SIG-352D", "SIG-351T", "SIG-352T" };
        string[] COMS_Versions = { "COMS-40C4", "COMS-2288", "COMS-4444" };
        /// <summary>
        /// The order here differs from LORLENO_Versions. FillVersionComboBox looks up "LORLENO
        /// Plus-8U" by text, and VersionsMatch case 113 adds 4 to reach the second half of this
        /// array.
        /// </summary>
        string[] LORLENOPlus_Versions = { "LORLENO Plus-4U", "LORLENO Plus-4D", "LORLENO Plus-4P", "LORLENO Plus-4T" ,"LORLENO Plus-8U", "LORLENO Plus-8D", "LORLENO Plus-8P", "LORLENO Plus-8T" };
        string[] AIME_Versions = { "AIME-8U" };
        /// <summary>
        /// Set by cbxModel_SelectedIndexChanged: true only for model 9, the one shown with the TCP
        /// group.
        /// </summary>
        bool ethernetDevice = false;

        /// <summary>
        /// Last settings applied to sp. A null or empty portName marks that no port has been opened
        /// yet, so OpenSerialPort then takes the combo values without comparing.
        /// </summary>
        string portName = null;
        Parity parity;
        Int32 baud;

        // Socket where the connection is present or will be made
        private Socket modbusSocket;
        /// <summary>
        /// Once true, OpenEtherntSocket skips validation and returns the existing modbusSocket on
        /// later clicks.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Used as the socket send timeout, as the serial write timeout and as the pause after
        /// closing a serial port.
        /// </summary>
        private const int sendTimeout = 500;  // milliseconds
        /// <summary>
        /// Key into deviceModels, not a cbxModel position. The combo is sorted, so
        /// cbxModel_SelectedIndexChanged maps the displayed name back to its key.
        /// </summary>
        private int selectedModel;
        /// <summary>
        /// Position within the current version array. The version change handler sets it, and
        /// FillVersionComboBox overwrites it at its end.
        /// </summary>
        private int selectedVersion = 0;
        /// <summary>
        /// Filled from devHandler in VersionsMatch, so it stays 0 until a serial version check has
        /// completed.
        /// </summary>
        private int firmwareVersion = 0;

        public bool formShowflag;

        public int FirmwareVersion
        {
            get { return firmwareVersion; }
        }

        public int VersionIndex
        {
            get { return selectedVersion; }
        }

        /// <summary>
        /// Text of the current cbxVersion selection; VersionsMatch shows it in the mismatch
        /// message.
        /// </summary>
        public string VersionName
        {
            get { return cbxVersion.SelectedItem.ToString(); }
        }

        public int ModelIndex
        {
            get { return selectedModel; }
        }

        /// <summary>
        /// Casts the dictionary key back to the Models enum, whose values UpdateModelDictionary
        /// used to build the keys.
        /// </summary>
        public Models ModelName
        {
            get { return (Models)selectedModel; }
        }

        /// <summary>
        /// The designer limits nudSlaveID to 1 through 247 and starts it at 1.
        /// </summary>
        public int DeviceID
        {
            get { return (int)nudSlaveID.Value; }
        }

        /// <summary>
        /// Appended to the window title once, in FormMain_Load.
        /// </summary>
        string swVersion = " (V 1.4)";
        
        /// <summary>
        /// Maps each Models value to the name shown in cbxModel; UpdateModelDictionary fills it.
        /// </summary>
        Dictionary<int, string> deviceModels = new Dictionary<int, string>();

        public FormMain()
        {
            InitializeComponent();
            // Overrides the designer size, which is wide enough for both port groups side by side.
            // The TCP group is moved onto the COM group's position at 685,245 so the two can swap
            // by visibility.
            this.Size = new System.Drawing.Size(1000, 540);
            gbxTCPIP.Location = new System.Drawing.Point(685, 245);
            gbxTCPIP.Visible = false;
        }

        void UpdateVersionDetails()
        {
            // Appends rather than replaces, so a second call would repeat the suffix.
            this.Text += swVersion;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            UpdateVersionDetails();
            // Selecting "LORLENO" raises the model change handler, which fills the versions and sets
            // the task buttons before the port lists below are filled.
            FillModelComboBox();
            // Off-line is the starting task; its handler disables both port groups.
            rdbOffLinePara.Checked = true;
            // Lists the port names the system reports. When there are none, "COM1" is added so
            // that SelectedIndex 0 and OpenSerialPort always have an item.
            cbxPortName.Items.AddRange(SerialPort.GetPortNames());
            if (cbxPortName.Items.Count == 0) cbxPortName.Items.Add("COM1");
            cbxPortName.SelectedIndex = 0;
            // Index 2 is " Even" in the parity list and " 9600 bps" in the baud list of the
            // designer.
            cbxParity.SelectedIndex = 2;
            cbxBaudRate.SelectedIndex = 2;

        }

        /// <summary>
        /// Indexer assignment overwrites existing keys, so repeated calls add no duplicates.
        /// </summary>
        void UpdateModelDictionary()
        {
            deviceModels[(int)Models.CIM] = "CIM";
            deviceModels[(int)Models.CIM_Plus] = "CIM Plus";
            deviceModels[(int)Models.LORLENO] = "LORLENO";
            deviceModels[(int)Models.DIMS] = "DIMS";
            deviceModels[(int)Models.DOMS] = "DOMS";
            deviceModels[(int)Models.AOMS] = "AOMS";
            deviceModels[(int)Models.ISOSIG] = "SIG";
            deviceModels[(int)Models.COMS] = "COMS";
            deviceModels[(int)Models.LORLENO_Plus] = "LORLENO Plus";
        }

        void FillModelComboBox()
        {
            UpdateModelDictionary();
            List<string> items = new List<string>();

            // Let us fill the combo box with sorted items
            foreach (KeyValuePair<int, string> model in deviceModels)
            {
              items.Add(model.Value);
            }

            // Alphabetical order, so combo positions do not follow the Models values.
            items.Sort();
            // You can cast because a sublist is an array of objects/strings  
            cbxModel.Items.AddRange(items.ToArray());
            // If "LORLENO" is missing, FindStringExact gives -1 and nothing is selected.
            cbxModel.SelectedIndex = cbxModel.FindStringExact("LORLENO");
        }

        /// <summary>
        /// Fills cbxVersion for selectedModel and picks a default. With one entry, that entry is
        /// selected and its description shown. Otherwise the last entry is selected, except for
        /// LORLENO Plus, which selects "LORLENO Plus-8U". Each SelectedIndex assignment raises
        /// cbxVersion_SelectedIndexChanged, which updates selectedVersion and the feature text.
        /// Example: DOMS_Versions has three entries, so index 0 and then index 2, "DOMS-816R
        /// (16CH)", is selected, and selectedVersion ends at 2.
        /// </summary>
        void FillVersionComboBox()
        {
            cbxVersion.Items.Clear();
            int model = selectedModel;
            // The integer cases follow the order of the version arrays; a value outside 0 to 9
            // adds no items.
            switch (model)
            {
                case 0:
                    cbxVersion.Items.AddRange(CIM_versions);
                    break;

                case 1:
                    cbxVersion.Items.AddRange(CIM_Plus_Versions);
                    break;

                case 2:
                    cbxVersion.Items.AddRange(LORLENO_Versions);
                    break;

                case 3:
                    cbxVersion.Items.AddRange(DIMS_Versions);
                    break;

                case 4:
                    cbxVersion.Items.AddRange(DOMS_Versions);
                    break;

                case 5:
                    cbxVersion.Items.AddRange(AOMS_Versions);
                    break;

                case 6:
                    cbxVersion.Items.AddRange(ISOSIG_Versions);
                    break;

                case 7:
                    cbxVersion.Items.AddRange(COMS_Versions);
                    break;

                case 8:
                    cbxVersion.Items.AddRange(LORLENOPlus_Versions);
                    break;

                case 9:
                    cbxVersion.Items.AddRange(AIME_Versions);
                    break;

            }
            cbxVersion.SelectedIndex = selectedVersion = 0;
            // True only when the list has one entry, such as AIME_Versions; the handler is then
            // called directly so the feature text is filled.
            if (cbxVersion.SelectedIndex == (cbxVersion.Items.Count - 1))
            {
                cbxVersion_SelectedIndexChanged(null, null);
            }
            else
            {
                cbxVersion.SelectedIndex = cbxVersion.Items.Count - 1;
                if (cbxModel.GetItemText(cbxModel.SelectedItem) == "LORLENO Plus")
                {
                    // LORLENO Plus defaults to "LORLENO Plus-8U", index 4 of 8, not to the last entry,
                    // index 7.
                    cbxVersion.SelectedIndex = cbxVersion.FindStringExact("LORLENO Plus-8U");
                }
            }
            // Mirrors the selection made above: the last index, or for LORLENO Plus the index
            // found by text, which is 4.
            selectedVersion = cbxVersion.Items.Count - 1;
            if (cbxModel.GetItemText(cbxModel.SelectedItem) == "LORLENO Plus")
            {
                selectedVersion = cbxVersion.SelectedIndex;
            }
        }

        /// <summary>
        /// Re-enables the serial controls first, so that leaving the case 6 model restores them.
        /// Case 6 then pins parity and baud to index 2 and Device ID to 1, and disables those
        /// controls together with the port-configuration task. The other cases only change the
        /// monitoring button's text.
        /// </summary>
        void UpdateOperationRadioButtonLabels()
        {
            cbxParity.Enabled = true;
            cbxBaudRate.Enabled = true;
            nudSlaveID.Enabled = true;
            rdbPortConfig.Enabled = true;
            switch (selectedModel)
            {
                case 0:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 1:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 2:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 3:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 4:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 5:
                    rdbMonitor.Text = "     On-Line PV / Status Monitoring";
                    break;

                case 6:
                    rdbMonitor.Text = "     On-Line I/O Calibration";
                    cbxParity.SelectedIndex = 2;
                    cbxParity.Enabled = false;
                    cbxBaudRate.SelectedIndex = 2;
                    cbxBaudRate.Enabled = false;
                    nudSlaveID.Value = 1;
                    nudSlaveID.Enabled = false;
                    rdbPortConfig.Enabled = false;
                    break;

                case 7:
                    rdbMonitor.Text = "     On - Line PV / Alarm Monitoring";
                    break;

                case 8:
                    rdbMonitor.Text = "     On - Line PV / Alarm Monitoring";
                    break;

                case 9:
                    rdbMonitor.Text = "     On - Line PV / Alarm Monitoring";
                    break;
            }
        }

        /// <summary>
        /// Runs whenever cbxModel's selection changes, including the initial selection made by
        /// FillModelComboBox. If the name is not found in deviceModels, selectedModel keeps its
        /// previous value.
        /// </summary>
        private void cbxModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string modelName = cbxModel.SelectedItem.ToString();
            foreach (KeyValuePair<int, string> model in deviceModels)
            {
                if (model.Value == modelName)
                {
                    selectedModel = model.Key;
                }
            }
            // Versions are refilled before the visibility and label updates, so cbxVersion already
            // holds the new model's list when the task buttons change.
            FillVersionComboBox();
            // Model 9 uses TCP: the COM group is hidden, the TCP group is shown, and the
            // port-configuration task is hidden.
            if (selectedModel == 9)
            {
                gbxCommPort.Visible = false;
                gbxTCPIP.Visible = true;
                // Checking a button that is already checked raises no CheckedChanged event, so the
                // shown group is disabled here instead of relying on the off-line handler.
                gbxTCPIP.Enabled = false;
                rdbPortConfig.Visible = false;
                rdbOffLinePara.Checked = true;
                ethernetDevice = true;
            }
            else
            {
                gbxCommPort.Visible = true;
                gbxTCPIP.Visible = false;
                // Same reason as in the TCP branch: the COM group is disabled directly to match
                // the off-line task.
                gbxCommPort.Enabled = false;
                rdbPortConfig.Visible = true;
                rdbOffLinePara.Checked = true;
                ethernetDevice = false;
            }
            UpdateOperationRadioButtonLabels();
            lblClickModel.Text = "to open detailed User Manual for the model " + modelName;
        }

        /// <summary>
        /// Shows the part of the Specs resource that belongs to one version. The resource is split
        /// on "@" markers, and each section is tested for the prefix version + "_Start". The first
        /// match, with its marker line removed, is shown with blank lines between its lines. An
        /// empty or null version, or no matching section, leaves the box empty.
        /// </summary>
        void FillDescriptionText(string version)
        {
            tbxDescription.Clear();
            if (String.IsNullOrEmpty(version) == true) return;
            string versionStart = version + "_Start";
            string specs = CalibrationTool.Properties.Resources.Specs;
            // Collapses a marker that sits on its own line into a bare "@", so each section after
            // the split begins directly with its "_Start" header.
            specs = specs.Replace(Environment.NewLine + "@" + Environment.NewLine, "@");
            string[] specList = specs.Split('@');
            string selected = "";
            for (int i = 0; i < specList.Length; i++)
            {
                specList[i].Trim();
                if (specList[i].StartsWith(versionStart) == true)
                {
                    selected = specList[i];
                    break;
                }

            }

            if (String.IsNullOrEmpty(selected) != true)
            {
                // Removes the marker and the two-character line break after it. Example:
                // "LORLENO-4T_Start" is 13 characters, so 15 are removed.
                selected = selected.Remove(0, versionStart.Length + 2);
                // Doubles every line break to put a blank line between feature lines in the box.
                selected = selected.Replace(Environment.NewLine, Environment.NewLine + Environment.NewLine);
            }

            tbxDescription.Text = selected;
        }

        /// <summary>
        /// Also called directly with null arguments from FillVersionComboBox. It reads only the
        /// combo, so the arguments are not used.
        /// </summary>
        private void cbxVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedVersion = cbxVersion.SelectedIndex;
            FillDescriptionText(cbxVersion.SelectedItem.ToString());
        }

        /// <summary>
        /// On-line tasks need a link, so both port groups are enabled; only the group shown for the
        /// current model is visible.
        /// </summary>
        private void rdbOnLinePara_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOnLinePara.Checked == true)
            {
                gbxCommPort.Enabled = true;
                gbxTCPIP.Enabled = true;
            }
        }

        private void rdbOffLinePara_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOffLinePara.Checked == true)
            {
                gbxCommPort.Enabled = false;
                gbxTCPIP.Enabled = false;
            }
        }

        /// <summary>
        /// Only the COM group is disabled; the TCP group keeps its state, and this task is hidden
        /// for the TCP model.
        /// </summary>
        private void rdbPortConfig_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbPortConfig.Checked == true)
            {
                gbxCommPort.Enabled = false;
            }
        }

        private void rdbMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMonitor.Checked == true)
            {
                gbxCommPort.Enabled = true;
                gbxTCPIP.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the monitoring form for selectedModel, passing this form and the open link, and
        /// then hides this form. DOMS and COMS choose a form by version index. A COMS index outside
        /// 0 to 2, or a model not listed, opens nothing and leaves this form visible.
        /// </summary>
        private void ShowDeviceMonitoringForm()
        {
            switch (selectedModel)
            {
                // CIM shares the LORLENO form.
                case (int)Models.CIM:
                case (int)Models.LORLENO:
                    FormLORLENOMonitor lorlenoMon = new FormLORLENOMonitor(this, sp);
                    this.Hide();
                    lorlenoMon.Show();
                    break;

                case (int)Models.CIM_Plus:
                    FormCIMPLUSMonitor cimPlusMon = new FormCIMPLUSMonitor(this, sp);
                    this.Hide();
                    cimPlusMon.Show();
                    break;

                case (int)Models.DIMS:
                    formDIMSMonitor dimsMon = new formDIMSMonitor(this, sp);
                    this.Hide();
                    dimsMon.Show();
                    break;

                case (int)Models.DOMS:
                    // Version index 0 is "DOMS-12"; both 816R entries share the other form.
                    if (cbxVersion.SelectedIndex == 0)
                    {
                        FormDOMSMonitor domsMon = new FormDOMSMonitor(this, sp);
                        this.Hide();
                        domsMon.Show();
                    }
                    else
                    {
                        FormDOMS816Monitor doms816Mon = new FormDOMS816Monitor(this, sp);
                        this.Hide();
                        doms816Mon.Show();
                    }
                    break;

                case (int)Models.AOMS:
                    FormAOMSMonitor aomsMon = new FormAOMSMonitor(this, sp);
                    this.Hide();
                    aomsMon.Show();
                    break;

                case (int)Models.ISOSIG:
                    FormISOSIGMonitor sigMon = new FormISOSIGMonitor(this, sp);
                    this.Hide();
                    sigMon.Show();
                    break;

                case (int)Models.COMS:
                    // VersionIndex follows COMS_Versions: 0 is 40C4, 1 is 2288 and 2 is 4444.
                    if (this.VersionIndex == 2)
                    {
                        FormCOMS4444Monitor coms4444Mon = new FormCOMS4444Monitor(this, sp);
                        this.Hide();
                        coms4444Mon.Show();
                    }
                    else if (this.VersionIndex == 1)
                    {
                        FormCOMS2288Monitor coms2288Mon = new FormCOMS2288Monitor(this, sp);
                        this.Hide();
                        coms2288Mon.Show();
                    }
                    else if (this.VersionIndex == 0)
                    {
                        FormCOMS40C4Monitor coms40C4Mon = new FormCOMS40C4Monitor(this, sp);
                        this.Hide();
                        coms40C4Mon.Show();
                    }
                    break;

                case (int)Models.LORLENO_Plus:
                    FormLORLENOPlusMonitor lorlenoPlusMon = new FormLORLENOPlusMonitor(this, sp);
                    this.Hide();
                    lorlenoPlusMon.Show();
                    break;

                // The TCP model reuses the LORLENO Plus monitor through its Socket constructor,
                // with the socket opened by OpenEtherntSocket.
                case (int)Models.AlarmModule:
                    FormLORLENOPlusMonitor lorlenoPlusEthernetMon = new FormLORLENOPlusMonitor(this, modbusSocket);
                    this.Hide();
                    lorlenoPlusEthernetMon.Show();
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the monitoring switch, for the on-line parameter forms; each
        /// constructor here receives true and the open link.
        /// </summary>
        private void ShowOnlineParameterSettingForm()
        {
            switch (selectedModel)
            {
                case (int)Models.CIM:
                case (int)Models.LORLENO:
                    FormLORLENOParameters lorlenoParameters = new FormLORLENOParameters(this, true, sp);
                    this.Hide();
                    lorlenoParameters.Show();
                    break;

                case (int)Models.CIM_Plus:
                    FormCIMPLUSParameters cimPlusParameters = new FormCIMPLUSParameters(this, true, sp);
                    this.Hide();
                    cimPlusParameters.Show();
                    break;

                case (int)Models.DIMS:
                    FormDIMSParameters dimsparam = new FormDIMSParameters(this, true, sp);
                    this.Hide();
                    dimsparam.Show();
                    break;

                case (int)Models.DOMS:
                    if (cbxVersion.SelectedIndex == 0)
                    {
                        FormDOMSParameters domsParameters = new FormDOMSParameters(this, true, sp);
                        this.Hide();
                        domsParameters.Show();
                    }
                    else
                    {
                        FormDOMS816Parameters doms816Parameters = new FormDOMS816Parameters(this, true, sp);
                        this.Hide();
                        doms816Parameters.Show();
                    }
                    break;

                case (int)Models.AOMS:
                    FormAOMSParameters aomsParameters = new FormAOMSParameters(this, true, sp);
                    this.Hide();
                    aomsParameters.Show();
                    break;

                case (int)Models.ISOSIG:
                    FormISOSIGParameters sigParameters = new FormISOSIGParameters(this, true, sp);
                    this.Hide();
                    sigParameters.Show();
                    break;

                case (int)Models.COMS:
                    if (this.VersionIndex == 2)
                    {
                        FormCOMS4444Parameters coms4444Parameters = new FormCOMS4444Parameters(this, true, sp);
                        this.Hide();
                        coms4444Parameters.Show();
                    }
                    else if (this.VersionIndex == 1)
                    {
                        FormCOMS2288Parameters coms2288Parameters = new FormCOMS2288Parameters(this, true, sp);
                        this.Hide();
                        coms2288Parameters.Show();
                    }
                    else if (this.VersionIndex == 0)
                    {
                        FormCOMS40C4Parameters coms40C4Parameters = new FormCOMS40C4Parameters(this, true, sp);
                        this.Hide();
                        coms40C4Parameters.Show();
                    }
                    break;

                case (int)Models.LORLENO_Plus:
                    FormLORLENOPlusParameters lorlenoPlusParameters = new FormLORLENOPlusParameters(this, true, sp);
                    this.Hide();
                    lorlenoPlusParameters.Show();
                    break;

                case (int)Models.AlarmModule:
                    FormLORLENOPlusParameters lorlenoPlusEthernetParameters = new FormLORLENOPlusParameters(this, true, true, modbusSocket);
                    this.Hide();
                    lorlenoPlusEthernetParameters.Show();
                    break;
            }
        }

        /// <summary>
        /// Opens the editor without a device: each constructor receives false and a null link, and
        /// this form is hidden.
        /// </summary>
        private void ShowOfflineParameterSettingForm()
        {
            switch (selectedModel)
            {
                case (int)Models.CIM:
                case (int)Models.LORLENO:
                    FormLORLENOParameters lorlenoParameters = new FormLORLENOParameters(this, false, null);
                    this.Hide();
                    lorlenoParameters.Show();
                    break;

                case (int)Models.CIM_Plus:
                    FormCIMPLUSParameters cimPlusParameters = new FormCIMPLUSParameters(this, false, null);
                    this.Hide();
                    cimPlusParameters.Show();
                    break;

                case (int)Models.DIMS:
                    FormDIMSParameters dimsparam = new FormDIMSParameters(this, false, null);
                    this.Hide();
                    dimsparam.Show();
                    break;

                case (int)Models.DOMS:
                     if (cbxVersion.SelectedIndex == 0)
                    {
                        FormDOMSParameters domsParameters = new FormDOMSParameters(this, false, null);
                        this.Hide();
                        domsParameters.Show();
                    }
                    else
                    {
                        FormDOMS816Parameters doms816Parameters = new FormDOMS816Parameters(this, false, null);
                        this.Hide();
                        doms816Parameters.Show();
                    }
                    break;

                case (int)Models.AOMS:
                    FormAOMSParameters aomsParameters = new FormAOMSParameters(this, false, null);
                    this.Hide();
                    aomsParameters.Show();
                    break;
                
                case (int)Models.ISOSIG:
                    FormISOSIGParameters SigParameters = new FormISOSIGParameters(this, false, null);
                    this.Hide();
                    SigParameters.Show();
                    break;

                case (int)Models.COMS:
                    if (this.VersionIndex == 2)
                    {
                        FormCOMS4444Parameters coms4444Parameters = new FormCOMS4444Parameters(this, false, null);
                        this.Hide();
                        coms4444Parameters.Show();
                    }
                    else if (this.VersionIndex == 1)
                    {
                        FormCOMS2288Parameters coms2288Parameters = new FormCOMS2288Parameters(this, false, null);
                        this.Hide();
                        coms2288Parameters.Show();
                    }
                    else if (this.VersionIndex == 0)
                    {
                        FormCOMS40C4Parameters coms40C4Parameters = new FormCOMS40C4Parameters(this, false, null);
                        this.Hide();
                        coms40C4Parameters.Show();
                    }
                    break;
              
                case (int)Models.LORLENO_Plus:
                    // The cast fixes which constructor overload the null binds to.
                    FormLORLENOPlusParameters lorlenoPlusParameters = new FormLORLENOPlusParameters(this, false, (SerialPort)null);
                    this.Hide();
                    lorlenoPlusParameters.Show();
                    break;

                case (int)Models.AlarmModule:
                    FormLORLENOPlusParameters lorlenoPlusEthernetParameters = new FormLORLENOPlusParameters(this, false, true, (Socket)null);
                    this.Hide();
                    lorlenoPlusEthernetParameters.Show();
                    break;
            }
        }


        /// <summary>
        /// Picks the register that DeviceVersionHandler reads for the version check. ISOSIG and
        /// COMS have their own addresses; every other model uses the default.
        /// </summary>
        int GetDeviceVersionModbusAddress()
        {
            int versionAddress = 1597; //  0x63D
            switch (selectedModel)
            {
                case (int)Models.ISOSIG:
                    versionAddress = 3005;  //0xBBD
                    break;

                case (int)Models.COMS:
                    versionAddress = 1;     //Read Response V2 without starting with ENQ
                    break;
            }
            return versionAddress;
        }

        /// <summary>
        /// Opens modbusSocket on the first successful call and afterwards returns true without
        /// reconnecting. The address text must match the pattern before it is parsed, so
        /// IPAddress.Parse only sees dotted text. A connection error is shown and false is
        /// returned, and the next call creates a new socket.
        /// </summary>
        private bool OpenEtherntSocket()
        {
            if (isConnected == false)
            {
                // Accepts four dotted parts of 0 to 255. The ^ and $ anchors require the whole
                // text to be the address.
                string pattern = @"^(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)$";
                string input = tbxIPAddress.Text;
                if (!Regex.IsMatch(tbxIPAddress.Text, pattern))
                {
                    MessageBox.Show("The IP Address is Invalid!");
                    return false;
                }

                // Connecting a Socket ...
                IPAddress ipAddress = IPAddress.Parse(input);
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, (int)nudPortNo.Value);
                modbusSocket = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // Only sends are time-limited; the blocking Connect below uses the system's own
                // timeout.
                modbusSocket.SendTimeout = sendTimeout;

                try
                {
                    modbusSocket.Connect(remoteEP);
                    isConnected = true;
                }
                catch (ArgumentNullException ane)
                {
                    MessageBox.Show("ArgumentNullException : " + ane.ToString());
                }
                catch (SocketException se)
                {
                    MessageBox.Show("SocketException : " + se.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unexpected exception : " + ex.ToString());
                }
            }
            return isConnected;
        }

        /// <summary>
        /// Opens or reuses sp with the COM group settings and tests it by writing five bytes. The
        /// port is recreated only when the port name, parity or baud differ from the last applied
        /// values. After showing a message, returns false if opening or the test write fails.
        /// </summary>
        private bool OpenSerialPort()
        {
            string baudText = cbxBaudRate.SelectedItem.ToString();
            // Example: " 9600 bps" becomes " 9600 ", and Trim below gives "9600" for Int32.Parse.
            baudText = baudText.Replace("bps", "");

            bool closeSPort = false;
            if (String.IsNullOrEmpty(portName))
            {
                portName = cbxPortName.SelectedItem.ToString();
                // The combo order None, Odd, Even matches the Parity enum values 0, 1, 2, so the
                // index casts directly.
                parity = (Parity)cbxParity.SelectedIndex;
                baud = Int32.Parse(baudText.Trim());
            }
            else
            {
                if (portName != cbxPortName.SelectedItem.ToString())
                {
                    portName = cbxPortName.SelectedItem.ToString();
                    closeSPort = true;
                }

                if (parity != (Parity)cbxParity.SelectedIndex)
                {
                    parity = (Parity)cbxParity.SelectedIndex;
                    closeSPort = true;
                }

                if (baud != Int32.Parse(baudText.Trim()))
                {
                    baud = Int32.Parse(baudText.Trim());
                    closeSPort = true;
                }
            }


            if (sp != null)
            {
                if (closeSPort == true)
                {
                    // A port whose settings changed is closed, and after a pause of sendTimeout it
                    // is replaced by a new SerialPort below.
                    sp.Close();
                    System.Threading.Thread.Sleep(sendTimeout);
                    sp = null;
                }
            }

            if (sp == null)
            {
                // Eight data bits and one stop bit are fixed; only port, baud and parity come from
                // the form.
                sp = new SerialPort(portName, baud, parity, 8, StopBits.One);
                sp.Handshake = Handshake.None;
                sp.WriteTimeout = sendTimeout;     // 500 milliseconds
            }

            if (sp.IsOpen == false)
            {
                try
                {
                    // Exceptions from Open are swallowed; the IsOpen check below reports the
                    // failure instead.
                    sp.Open();
                }
                catch { }
                if (sp.IsOpen == false)
                {
                    System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
                    sb1.AppendLine("Failed to open specified port");
                    sb1.AppendLine();
                    sb1.AppendLine("The port name is invalid or the port is already in use by other application.");
                    MessageBox.Show(sb1.ToString(), "Serial Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing sp forces a fresh SerialPort on the next attempt.
                    sp = null;
                    return false;
                }
            }


            // Bytes written only to test that the port accepts a write within WriteTimeout.
            byte[] dummy = new Byte[5] { 0x01, 0x02, 0x03, 0x04, 0x05 };

            // Try to send data...If fails, it means port is in invalid state and user has selected invalid port
            try
            {
                sp.Write(dummy, 0, dummy.Length);
            }
            catch
            {
                MessageBox.Show("The port is in Invalid State. Try another port.",
                                    "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The port is closed but sp is kept, so the next call finds it closed and tries to
                // open it again.
                sp.Close();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Routes by task in a fixed order. Port configuration and off-line editing open their
        /// forms at once with no link. For the TCP model, on-line tasks open once the socket
        /// connects; if neither is checked, control falls through to the serial path. The serial
        /// path opens the port, starts the device version check and timer1, and leaves the choice
        /// of form to timer1_Tick.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (rdbPortConfig.Checked == true)
            {
                FormDeviceCommPort commPort = new FormDeviceCommPort(this);
                this.Hide();
                commPort.Show();
                return;
            }

            if (rdbOffLinePara.Checked == true)
            {
                ShowOfflineParameterSettingForm();
                return;
            }

            if ((ModelIndex == (int)Models.AlarmModule))
            {
                // A failed connection stops here; OpenEtherntSocket has already shown the message.
                if (OpenEtherntSocket() == false) return;

                if (rdbOnLinePara.Checked == true)
                {
                    ShowOnlineParameterSettingForm();
                    return;
                }

                if (rdbMonitor.Checked == true)
                {
                    ShowDeviceMonitoringForm();
                    return;
                }

            }
            if (OpenSerialPort() == false) return;

            devHandler = new DeviceVersionHandler(this, sp);
            devHandler.CheckDeviceCompability(GetDeviceVersionModbusAddress());
            // The wait cursor stays until timer1_Tick sees the check finish; the designer sets the
            // tick interval to 130 ms.
            Cursor = Cursors.WaitCursor;
            timer1.Start();
        }

        /// <summary>
        /// Compares the device's reported version with the selection. DeviceVersionIndex holds a
        /// model code in the tens and above and a 1-based version in the last digit. Example: 1112
        /// gives model 111 and version 1; case 111 maps it to LORLENO, so it matches the second
        /// LORLENO entry. Codes not listed are compared unchanged. A model code of 0 skips the
        /// comparison after a warning and lets the form open.
        /// </summary>
        bool VersionsMatch()
        {
            int connectedModel = (int)devHandler.DeviceVersionIndex / 10;
            int connectedVersion = (int)devHandler.DeviceVersionIndex % 10 - 1;
            firmwareVersion = (int)devHandler.FirmwareVersionIndex;
            if (connectedModel == 0)
            {
                MessageBox.Show("Make sure that the Connected Device matches the Selected Device." + Environment.NewLine +
                                "Mismatch may result in forced closure of the Configuration Tool.",
                                "Device Compatibility", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            switch (connectedModel)
            {
                case 1:
                    // For code 1, a selected first version accepts any reported version digit.
                    if (selectedVersion == 0) connectedVersion = 0;
                    break;

                case 107:
                    connectedModel = (int)Models.DOMS;
                    break;

                case 109:
                    connectedModel = (int)Models.DIMS;
                    break;

                case 111:
                case 112:
                    connectedModel = (int)Models.LORLENO;
                    break;

                case 113:
                    // Shifts into the second half of LORLENOPlus_Versions, the "LORLENO Plus-8" entries.
                    // Example: digit 2 gives 1 + 4 = 5, "LORLENO Plus-8D".
                    connectedVersion = connectedVersion + 4;
                    connectedModel = (int)Models.LORLENO_Plus;
                    break;

                case 114:
                    connectedModel = (int)Models.LORLENO_Plus;
                    break;

                case 200:
                    connectedModel = (int)Models.ISOSIG;
                    break;

                case 201:
                    // Example: digit 1 gives 0 + 1 = 1, "SIG-351D", the second ISOSIG entry.
                    connectedVersion = connectedVersion + 1;
                    connectedModel = (int)Models.ISOSIG;
                    break;

                case 202:
                    connectedModel = (int)Models.COMS;
                    break;
            }

            if (ModelIndex == connectedModel && VersionIndex == connectedVersion)
            {
                return true;
            }
            else
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("The Selected Device Version is different from the Connected Device Version.");
                string connectedName = "";
                // A version digit of 0 gives index -1, and a digit past the array's end gives an
                // index too large; either makes GetVersionName throw, and the message then shows
                // an empty connected name.
                try
                {
                    connectedName = GetVersionName(connectedModel, connectedVersion);
                }
                catch (IndexOutOfRangeException) { }
                sb.AppendLine("Connected Device :  " + connectedName);
                sb.AppendLine("Selected Device :  " + VersionName);
                MessageBox.Show(sb.ToString(), "Device Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Looks up a version's display name by model key and version position. It throws
        /// IndexOutOfRangeException when the position is outside that model's array and returns an
        /// empty string for a model not listed.
        /// </summary>
        public string GetVersionName(int modelIndex, int versionIndex)
        {
            string name = "";
            switch (modelIndex)
            {
                case (int)Models.CIM:
                    name = CIM_versions[versionIndex];
                    break;
                case (int)Models.CIM_Plus:
                    name = CIM_Plus_Versions[versionIndex];
                    break;
                case (int)Models.LORLENO:
                    name = LORLENO_Versions[versionIndex];
                    break;
                case (int)Models.DIMS:
                    name = DIMS_Versions[versionIndex];
                    break;
                case (int)Models.DOMS:
                    name = DOMS_Versions[versionIndex];
                    break;
                case (int)Models.AOMS:
                    name = AOMS_Versions[versionIndex];
                    break;
                case (int)Models.ISOSIG:
                    name = ISOSIG_Versions[versionIndex];
                    break;
                case (int)Models.COMS:
                    name = COMS_Versions[versionIndex];
                    break;
                case (int)Models.LORLENO_Plus:
                    name = LORLENOPlus_Versions[versionIndex];
                    break;
                case (int)Models.AlarmModule:
                    name = AIME_Versions[versionIndex];
                    break;
            }
            return name;
        }

        /// <summary>
        /// Polls the version check started in btnNext_Click and returns while it is still checking.
        /// It then stops the timer so the result is handled once. Only the two on-line tasks open a
        /// form here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (devHandler.DeviceVersionStatus == DeviceVersionHandler.Status.Checking) return;

            Cursor = Cursors.Default;
            timer1.Stop();

            if (devHandler.DeviceVersionStatus == DeviceVersionHandler.Status.Failed)
            {
                System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
                sb1.AppendLine("Device Not Connected or Communication Link Broken.");
                MessageBox.Show(sb1.ToString(), "Comm Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (VersionsMatch() == true)
            {
                if (rdbOnLinePara.Checked == true)
                {
                    ShowOnlineParameterSettingForm();
                    return;
                }

                if (rdbMonitor.Checked == true)
                {
                    ShowDeviceMonitoringForm();
                    return;
                }
            }
        }

        /// <summary>
        /// Writes an embedded manual to a UserManuals folder under the user's application data and
        /// opens it with Process.Start. A write error is shown instead of opening. When the error
        /// text says the file is used by another process, an information message about an already
        /// open manual is shown and the file is not launched again.
        /// </summary>
        void OpenUserManual(Byte[] fileData, string fileName)
        {
            string tempFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            tempFolder = System.IO.Path.Combine(tempFolder, "UserManuals");
            if (!System.IO.Directory.Exists(tempFolder))
            {
                System.IO.Directory.CreateDirectory(tempFolder);
            }
            string manual = System.IO.Path.Combine(tempFolder, fileName);
            System.IO.MemoryStream ms = new System.IO.MemoryStream(fileData);

            bool errorOccured = false;
            try
            {
                // OpenOrCreate writes from the start of any existing file with the same name.
                System.IO.FileStream fs = new System.IO.FileStream(manual, System.IO.FileMode.OpenOrCreate);
                ms.WriteTo(fs);
                fs.Close();
            }
            catch (Exception fse)
            {
                string error = fse.Message;
                MessageBoxIcon mbIco = MessageBoxIcon.Error;
                if (error.ToLower().Contains("being used by another process"))
                {
                    error = "An instance of this User Manual is already open.";
                    mbIco = MessageBoxIcon.Information;
                }
                System.Windows.Forms.MessageBox.Show(error, "Open Manual",
                                        MessageBoxButtons.OK, mbIco);
                errorOccured = true;
            }
            ms.Close();
            if(errorOccured == false)
            System.Diagnostics.Process.Start(manual);
        }

        /// <summary>
        /// Chooses the manual by model and, for DIMS, DOMS and COMS, by version position. DIMS
        /// indices 2 and 3 are the 816R entries, DOMS index 1 and above are 816R, and COMS indices
        /// 1 and 2 select the 2288 and 4444 manuals.
        /// </summary>
        private void lblClickHere_Click(object sender, EventArgs e)
        {
            // The LORLENO manual is the default for any model not listed below.
            Byte[] file = CalibrationTool.Properties.Resources.LORLENO_04_08;
            string manualName = "LORLENO.pdf";
            switch (selectedModel)
            {
                case (int)Models.CIM:
                    file = CalibrationTool.Properties.Resources.CIM_A4;
                    manualName = "CIM.pdf";
                    break;

                case (int)Models.CIM_Plus:
                    file = CalibrationTool.Properties.Resources.CIM_Plus_8_16;
                    manualName = "CIMPlus.pdf";
                    break;

                case (int)Models.DIMS:
                    file = CalibrationTool.Properties.Resources.DIMS_8_16;
                    manualName = "DIMS_8_16.pdf";
                    if (cbxVersion.SelectedIndex > 1)
                    {
                        file = CalibrationTool.Properties.Resources.DIMS_816R;
                        manualName = "DIMS_816R.pdf";
                    }
                    break;

                case (int)Models.DOMS:
                    file = CalibrationTool.Properties.Resources.DOMS_12;
                    manualName = "DOMS_12.pdf";
                    if (cbxVersion.SelectedIndex > 0)
                    {
                        file = CalibrationTool.Properties.Resources.DOMS_816R;
                        manualName = "DOMS_816R.pdf";
                    }

                    break;

                case (int)Models.AOMS:
                    file = CalibrationTool.Properties.Resources.AOMS_4_8;
                    manualName = "AOMS_4_8.pdf";
                    break;

                case (int)Models.ISOSIG:
                    file = CalibrationTool.Properties.Resources.SIG_35_221D;
                    manualName = "SIG_35_221D.pdf";
                    break;

                case (int)Models.COMS:
                    file = CalibrationTool.Properties.Resources.COMS_40C4;
                    manualName = "COMS_40C4.pdf";
                    if (cbxVersion.SelectedIndex == 1)
                    {
                        file = CalibrationTool.Properties.Resources.COMS_2288;
                        manualName = "COMS_2288.pdf";
                    }
                    else if (cbxVersion.SelectedIndex == 2)
                    {
                        file = CalibrationTool.Properties.Resources.COMS_44441;
                        manualName = "COMS_44441.pdf";
                    }
                    break;

                case (int)Models.LORLENO_Plus:
                    file = CalibrationTool.Properties.Resources.LORLENOPlus_04_08;
                    manualName = "LORLENOPlus_04_08.pdf";
                    break;

                case (int)Models.AlarmModule:
                    file = CalibrationTool.Properties.Resources.LORLENOPlus_04_08;
                    manualName = "LORLENOPlus_04_08.pdf";
                    break;
            }

           OpenUserManual(file, manualName);
        }

        /// <summary>
        /// Rebuilds the port list the same way FormMain_Load does, with the same fallback, and
        /// selects the first entry. The open sp is left as it is until OpenSerialPort sees the name
        /// change.
        /// </summary>
        private void btnComPortRefresh_Click(object sender, EventArgs e)
        {
            cbxPortName.Items.Clear();
            cbxPortName.Items.AddRange(SerialPort.GetPortNames());
            if (cbxPortName.Items.Count == 0) cbxPortName.Items.Add("COM1");
            cbxPortName.SelectedIndex = 0;
        }
    }
}
