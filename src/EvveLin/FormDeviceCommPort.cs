/*
 * Lets the user read or write a device's slave ID, baud rate and parity over a Modbus serial link
 * from a PC COM port. A Read or Write click opens or reuses the serial port, fills the shared
 * gateway request through GetSetDeviceCommPort and hands it to a new CommunicationHandler. A
 * one-second timer then polls for the gateway's callback and advances the progress bar. On a reply
 * or a timeout it reports the outcome and loads read values into the controls. Closing the form
 * stops the handler and timer, closes the port and shows the parent form again.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using Modbus;

namespace EvveLin
{
    public partial class FormDeviceCommPort : Form
    {
        /// <summary>
        /// Shown again when this form closes.
        /// </summary>
        FormMain parent;

        /// <summary>
        /// Kept open across clicks and replaced only when the selected port name changes.
        /// </summary>
        SerialPort sp = null;
        
        ModbusSerialGateway mbObject = null;
        CommunicationHandler commHandler = null;
        int progressCounter = 0;
        
        /// <summary>
        /// Set by RequestHandler when the gateway reports a processed request, and cleared by the
        /// timer once it acts on it.
        /// </summary>
        bool responseReceived = false;
        /// <summary>
        /// Makes the configuration-mode notice in the Paint handler appear only on the first paint.
        /// </summary>
        bool appStartFlag = true;

        public FormDeviceCommPort(FormMain parent)
        {
            this.parent = parent;
            InitializeComponent();
        }

        private void FormDeviceCommPort_Load(object sender, EventArgs e)
        {
            cbxPortName.Items.AddRange(SerialPort.GetPortNames());
            if (cbxPortName.Items.Count == 0)
                cbxPortName.Items.Add("COM1");
            // Falls back to a COM1 entry so index 0 exists even when no ports are found; the
            // defaults pick " 9600 bps" and " Even".
            cbxPortName.SelectedIndex = 0;
            cbxBaudRate.SelectedIndex = 2;
            cbxParity.SelectedIndex = 1;
        }

        private void GetSetDeviceCommPort(bool set)
        {
            // The gateway is built once and reused, so the callback is attached only one time.
            if (mbObject == null)
            {
                mbObject = new ModbusSerialGateway();
                mbObject.SlaveID = 1;
                mbObject.StartAddress = 1;
                mbObject.Retrials = 1;
                mbObject.ResponseTimeOut = 1500;

                mbObject.RequestHandlerDelegate += new RequestHandlingDelegate(RequestHandler);
            }
            
            if (set)
            {
                // Register order is slave ID, baud index, parity index; a read asks for three
                // registers and the timer maps them back in this same order.
                mbObject.RegValues.Clear();
                mbObject.RegValues.Add((ushort)nudSlaveID.Value);
                mbObject.RegValues.Add((ushort)cbxBaudRate.SelectedIndex);
                mbObject.RegValues.Add((ushort)cbxParity.SelectedIndex);
                
                mbObject.DataType = RequestDataType.HoldingRegisters;
                mbObject.Operation = RequestOpeartion.WriteDataValues;
            }
            else
            {
                mbObject.Operation = RequestOpeartion.ReadDataValues;
                mbObject.ReadQuantity = 3;
                mbObject.DataType = RequestDataType.HoldingRegisters;
            }
        }

        private void btnReadWrite_Click(object sender, EventArgs e)
        {
            if (commHandler != null)
                commHandler.Stop();
            // first check if port is availale
            string portName = cbxPortName.SelectedItem.ToString();
            if (sp != null)
            {
                if (sp.PortName != portName)
                {
                    sp.Close();
                    Thread.Sleep(500);
                    sp = null;
                }
            }
            if (sp == null)
            {
                // The PC side is always opened at 9600 baud, no parity, 8 data bits and one stop
                // bit; the baud and parity chosen in the form only travel to the device as
                // register values.
                sp = new SerialPort(portName, 9600,
                                        Parity.None, 8, StopBits.One);
                sp.Handshake = Handshake.None;
                sp.WriteTimeout = 500;
            }

            if (!sp.IsOpen)
            {
                try
                {
                    sp.Open();
                }
                catch
                {
                }

                if (!sp.IsOpen)
                {
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.AppendLine("Failed to open specified port");
                    strBuilder.AppendLine();
                    strBuilder.AppendLine("The port name is invalid or the port is already in use by other application.");
                    MessageBox.Show(strBuilder.ToString(), "Serial Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Writing these bytes checks that the opened port accepts output; if the write throws,
            // the port is closed and no request is sent.
            byte[] buff = new byte[] { 1, 2, 3, 4, 5 };
            try
            {
                sp.Write(buff, 0, buff.Length);
            }
            catch
            {
                MessageBox.Show("The port is in Invalid State. Try another port.", "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sp.Close();
                return;
            }

            // Both buttons share this handler, so the button's caption selects write or read.
            bool set = ((Button)sender).Text == "Write" ? true : false;
            GetSetDeviceCommPort(set);

            commHandler = new CommunicationHandler(sp);
            mbObject.RequestProcessed = false;
            commHandler.ProcessNewRequest(mbObject);
            commHandler.Start();

            progressCounter = 0;
            pbrCommStatus.Value = 0;
            pbrCommStatus.Enabled = true;
            tmrPeriodic.Start();
        }

        /// <summary>
        /// Attached to the gateway when it is created; it only raises the flag that the timer
        /// polls.
        /// </summary>
        private void RequestHandler()
        {
            mbObject.RequestProcessed = false;
            responseReceived = true;
        }

        private void tmrPeriodic_Tick(object sender, EventArgs e)
        {
            bool continueFlag = true;
            // Each one-second tick adds 20, so without a reply the timer gives up on the fifth
            // tick: 20, 40, 60 and 80 update the bar, and 100 ends the wait.
            progressCounter += 20;
            
            if (progressCounter == 100 || responseReceived == true)
            {
                continueFlag = false;
                responseReceived = false;
            }
            
            if (continueFlag)
                pbrCommStatus.Value = progressCounter;
            else
            {
                tmrPeriodic.Stop();
                commHandler.Stop();
                
                pbrCommStatus.Value = 0;
                pbrCommStatus.Enabled = false;

                string alert = (mbObject.Operation == RequestOpeartion.ReadDataValues) ? "Read" : "Write";
                StringBuilder strBuilder = new StringBuilder();
                // A reply that lands on the same tick the counter reaches 100 is still reported as
                // a failure.
                if (progressCounter == 100 || mbObject.Error != ResponseError.NONE)
                {
                    strBuilder.AppendLine("Device " + alert + " Failed!");
					strBuilder.AppendLine("Device Not Connected or Communication Link Broken.");
					MessageBox.Show(strBuilder.ToString(), "Device Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    strBuilder.AppendLine("Device " + alert + " Successfull.");
                    MessageBox.Show(strBuilder.ToString(), "Device Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                    if (mbObject.Operation == RequestOpeartion.ReadDataValues)
                    {
                        // Register values are used directly as the control value and as list
                        // indices, so they must fall within 1 to 127 and within the item counts.
                        nudSlaveID.Value = mbObject.RegValues[0];
                        cbxBaudRate.SelectedIndex = mbObject.RegValues[1];
                        cbxParity.SelectedIndex = mbObject.RegValues[2];
                    }
                }
            }
        }

        private void FormDeviceCommPort_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mbObject != null)
            {
                mbObject = null;
            }

            if (commHandler != null)
            {
                commHandler.Stop();
            }
            commHandler = null;
            tmrPeriodic.Stop();

            if (sp != null)
            {
                if (sp.IsOpen)
                    sp.Close();
            }
            
            parent.Show();
        }

        private void FormDeviceCommPort_Paint(object sender, PaintEventArgs e)
        {
            if (appStartFlag)
            {
                appStartFlag = false;
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append("Make sure that the DIP switches are appropriately positioned ");
                strBuilder.Append("to put the module in Configuration Mode.");
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append("Refer User's Manual for details.");

                MessageBox.Show(strBuilder.ToString(),
                    "Configuration Mode", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
