// Stand-in for the third-party Bulb.LedBulb control (not served by any package registry):
// a round lamp drawn in Color, bright when On, dim when off; Blink(ms) flashes it, Blink(0) stops.
using System.Drawing;
using System.Windows.Forms;

namespace Bulb
{
    public class LedBulb : Control
    {
        private Color color = Color.FromArgb(153, 255, 54);
        private bool on = true;
        private readonly Timer blinkTimer = new Timer();

        public LedBulb()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            blinkTimer.Tick += (s, e) => On = !On;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool On
        {
            get { return on; }
            set { on = value; Invalidate(); }
        }

        public void Blink(int milliseconds)
        {
            if (milliseconds > 0)
            {
                blinkTimer.Interval = milliseconds;
                blinkTimer.Start();
            }
            else
            {
                blinkTimer.Stop();
                On = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = System.Math.Min(Width, Height) - 1;
            Color fill = on ? color : ControlPaint.Dark(color, 0.5f);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var brush = new SolidBrush(fill))
            {
                e.Graphics.FillEllipse(brush, 0, 0, d, d);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, 0, 0, d, d);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                blinkTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
