/*
 * Shows a modal spinner dialog with a message; ShowProgressCircle blocks its caller inside
 * ShowDialog until CloseProgressCircle closes the most recently created instance, and a static
 * flag tracks whether it is closed.
 */
using System;
using System.Windows.Forms;

namespace EvveLin
{
    public partial class FormProgressCircle : Form
    {
        private static FormProgressCircle formProgressCircle;
        private static bool closed = false;
        public static bool IsClosed { get { return closed; } }

        public FormProgressCircle()
        {
            InitializeComponent();
            // With no title-bar close button, the dialog is meant to end through code.
            this.ControlBox = false;
        }

        private void FormProgressCircle_Load(object sender, EventArgs e)
        {
            this.progressCircle.Active = true;
            // Reset on each load so IsClosed describes the newest dialog, not an earlier one.
            closed = false;
        }

        private void FormProgressCircle_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.progressCircle.Active = false;
            closed = true;
        }

        public static void ShowProgressCircle(string message, string caption)
        {
            formProgressCircle = new FormProgressCircle();
            formProgressCircle.Text = caption;
            formProgressCircle.lblMessage.Text = message;
            formProgressCircle.ShowDialog();
        }

        public static void CloseProgressCircle()
        {
            // Needs a prior ShowProgressCircle call; closes only the last form created.
            formProgressCircle.Close();
        }

        private void FormProgressCircle_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(System.Drawing.SystemIcons.Information.ToBitmap(), 20, 20);
        }
    }
}
