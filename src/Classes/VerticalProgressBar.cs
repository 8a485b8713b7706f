/*
 * Progress bar drawn by its own OnPaint, filling upward from the bottom edge in ForeColor.
 */
using System.Drawing;

namespace DALMEVIA.Classes
{
    public class VerticalProgressBar : System.Windows.Forms.ProgressBar
    {
        public VerticalProgressBar()
        {
            // With UserPaint set, WinForms calls OnPaint instead of leaving drawing to the native
            // control.
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.UserPaint, true);
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.Style |= 0x04;
                return cp;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
            // The fraction of the range reached; for example, Minimum 0, Maximum 100 and Value 25
            // on a 200-pixel bar gives 0.25 and a 50-pixel fill anchored at the bottom.
            double scaleFactor = ((double)(Value - Minimum) / (Maximum - Minimum));

            if (System.Windows.Forms.ProgressBarRenderer.IsSupported)
                System.Windows.Forms.ProgressBarRenderer.DrawVerticalBar(e.Graphics, rectangle);

            rectangle.Height = (int)(rectangle.Height * scaleFactor);
            System.Drawing.Brush brush = new SolidBrush(ForeColor);
            e.Graphics.FillRectangle(brush, Width - rectangle.Width, Height - rectangle.Height, rectangle.Width, rectangle.Height);
            // A new brush is created and disposed on every paint.
            brush.Dispose();

        }

    }
}
