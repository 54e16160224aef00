using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation.CubeControl
{
    /// <summary>
    /// Draws a wire cube turned by the azimuth and elevation (degrees) of the measured
    /// acceleration, i.e. the device's tilt.
    /// </summary>
    public class CubeControl : UserControl
    {
        private float azimuth;
        private float elevation;

        public CubeControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public float Azimuth
        {
            get { return azimuth; }
            set { azimuth = value; Invalidate(); }
        }

        public float Elevation
        {
            get { return elevation; }
            set { elevation = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double az = azimuth * Math.PI / 180, el = elevation * Math.PI / 180;
            float scale = Math.Min(Width, Height) / 4f;
            PointF[] p = new PointF[8];
            for (int i = 0; i < 8; i++)
            {
                double x = (i & 1) == 0 ? -1 : 1, y = (i & 2) == 0 ? -1 : 1, z = (i & 4) == 0 ? -1 : 1;
                double x1 = x * Math.Cos(az) - y * Math.Sin(az), y1 = x * Math.Sin(az) + y * Math.Cos(az);
                double y2 = y1 * Math.Cos(el) - z * Math.Sin(el);
                p[i] = new PointF(Width / 2f + (float)x1 * scale, Height / 2f + (float)y2 * scale);
            }
            for (int i = 0; i < 8; i++)
            {
                for (int b = 1; b < 8; b <<= 1)
                {
                    if ((i & b) == 0)
                    {
                        e.Graphics.DrawLine(Pens.Black, p[i], p[i | b]);
                    }
                }
            }
        }
    }
}
