/*
 * The Form base of the main window and every screen: it paints its background as a linear
 * gradient from Color1 to white, at ColorAngle degrees.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GradientForms
{
    public class BaseFormGradient : Form
    {
        private Color _Color1 = Color.LightSteelBlue;
        private float _ColorAngle = 90F;

        public BaseFormGradient()
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Category("Appearance")]
        public Color Color1
        {
            get { return _Color1; }
            set { _Color1 = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        public float ColorAngle
        {
            get { return _ColorAngle; }
            set { _ColorAngle = value; this.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A minimized form has an empty client area, which a gradient brush cannot fill.
            if (this.ClientRectangle.Width == 0 || this.ClientRectangle.Height == 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color1, Color.White, ColorAngle))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
    }
}
