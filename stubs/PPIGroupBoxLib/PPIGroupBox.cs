// Stand-in for the third-party PPIGroupBoxLib.PPIGroupBox control (not served by any package
// registry): a GroupBox that draws its border in BorderColor and its caption in TextColor.
using System.Drawing;
using System.Windows.Forms;

namespace PPIGroupBoxLib
{
    public class PPIGroupBox : GroupBox
    {
        private Color borderColor = Color.Black;
        private Color textColor = Color.Black;

        public PPIGroupBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(Text, Font);
            int top = textSize.Height / 2;
            e.Graphics.Clear(BackColor);
            using (var pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
            }
            if (Text.Length > 0)
            {
                var caption = new Rectangle(6, 0, textSize.Width, textSize.Height);
                using (var brush = new SolidBrush(BackColor))
                {
                    e.Graphics.FillRectangle(brush, caption);
                }
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, textColor);
            }
        }
    }
}
