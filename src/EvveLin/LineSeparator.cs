/*
 * Draws a green horizontal line along the top of a control fixed at 5 pixels tall, 350 wide by
 * default and at most 2000.
 */
using System.Windows.Forms;

namespace EvveLin
{
    public partial class LineSeparator : UserControl
    {
        public LineSeparator()
        {
            InitializeComponent();
            Paint += LineSeparator_Paint;
            MaximumSize = new System.Drawing.Size(2000, 5);
            MinimumSize = new System.Drawing.Size(0, 5);
            Width = 350;

        }

        private void LineSeparator_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(System.Drawing.Pens.Green, new System.Drawing.Point(0, 0), new System.Drawing.Point(Width, 0));
        }
    }
}
