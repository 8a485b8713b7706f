/*
 * Group box that draws a single-colour border starting half the caption height down, so the top
 * edge lines up with the middle of the caption text.
 */
using System.Windows.Forms;
using System.Drawing;
namespace DALMEVIA.Classes
{
    class ExtendedGroupBox : GroupBox
    {
        Color _borderColor = Color.FromArgb(40, 42, 46);

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Size tSize = TextRenderer.MeasureText(Text, Font);
            Rectangle borderRect = ClientRectangle;
            borderRect.Y = (borderRect.Y + (tSize.Height / 2));
            borderRect.Height = (borderRect.Height - (tSize.Height / 2));
            // base.OnPaint is not called, so this border is all this method draws.
            ControlPaint.DrawBorder(e.Graphics, borderRect, _borderColor, ButtonBorderStyle.Solid);

        }

    }
}
