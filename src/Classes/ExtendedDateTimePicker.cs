/*
 * Date picker whose background is painted with a solid brush that follows BackColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DALMEVIA.Classes
{
    public class ExtendedDateTimePicker : DateTimePicker
    {

        private SolidBrush _BackColorBrush = new SolidBrush(Color.FromArgb(120, 120, 120));

        public ExtendedDateTimePicker() : base()
        {

        }


        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // The old brush is disposed before it is replaced, and Invalidate repaints with
                // the new colour.
                _BackColorBrush?.Dispose();
                base.BackColor = value;
                _BackColorBrush = new SolidBrush(value);
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // For message 0x0014 the client area is filled here through the device context in
            // WParam, and base handling is skipped.
            if (0x0014 == m.Msg)
            {
                Graphics g = Graphics.FromHdc(m.WParam);
                g.FillRectangle(_BackColorBrush, this.ClientRectangle);
                g.Dispose();
                return;
            }

            base.WndProc(ref m);
        }
    }
}
