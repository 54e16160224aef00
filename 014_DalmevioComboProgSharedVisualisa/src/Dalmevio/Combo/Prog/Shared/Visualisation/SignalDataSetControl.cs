using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dalmevio.Combo.Prog.Shared.Visualisation
{
    /// <summary>Draws a data set of signal samples the device recorded, as a line over the control's width.</summary>
    public class SignalDataSetControl : UserControl
    {
        private List<double> samples = new List<double>();

        public SignalDataSetControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public IList<double> Samples
        {
            get { return samples; }
            set
            {
                samples = new List<double>(value);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (samples.Count < 2)
            {
                return;
            }
            double min = samples.Min(), range = System.Math.Max(samples.Max() - min, 1e-9);
            PointF[] points = samples.Select((v, i) => new PointF(i * (Width - 1f) / (samples.Count - 1), (float)((Height - 1) * (1 - (v - min) / range)))).ToArray();
            e.Graphics.DrawLines(Pens.Blue, points);
        }
    }
}
