using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// A flat button with rounded corners and an optional border, drawn over the plain button.
    /// </summary>
    public class BlueButton : Button
    {
        private int borderRadius = 20;
        private int borderSize;
        private Color borderColor = Color.CornflowerBlue;
        private Color disabledBorderColor = Color.SlateGray;

        public BlueButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = Color.CornflowerBlue;
            ForeColor = Color.White;
        }

        public int BorderRadius
        {
            get { return borderRadius; }
            set { borderRadius = value; UpdateRegion(); }
        }

        public int BorderSize
        {
            get { return borderSize; }
            set { borderSize = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color DisabledBorderColor
        {
            get { return disabledBorderColor; }
            set { disabledBorderColor = value; Invalidate(); }
        }

        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (borderSize > 0)
            {
                pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath path = RoundedPath(new Rectangle(0, 0, Width - 1, Height - 1), Radius()))
                using (Pen pen = new Pen(Enabled ? borderColor : disabledBorderColor, borderSize))
                {
                    pevent.Graphics.DrawPath(pen, path);
                }
            }
        }

        private int Radius()
        {
            return Math.Min(borderRadius, Math.Min(Width, Height));
        }

        /// <summary>
        /// Clips the button to its rounded outline; a radius below 2 leaves it square.
        /// </summary>
        private void UpdateRegion()
        {
            if (Width > 0 && Height > 0)
            {
                Region = Radius() < 2 ? null : new Region(RoundedPath(new Rectangle(0, 0, Width, Height), Radius()));
            }
            Invalidate();
        }

        private static GraphicsPath RoundedPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            if (radius < 2)
            {
                path.AddRectangle(rect);
                return path;
            }
            path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
            path.CloseFigure();
            return path;
        }
    }

    /// <summary>
    /// The white variant of BlueButton, used for secondary actions such as Cancel.
    /// </summary>
    public class WhiteButton : BlueButton
    {
        public WhiteButton()
        {
            BackColor = Color.White;
            ForeColor = Color.CornflowerBlue;
        }
    }
}
