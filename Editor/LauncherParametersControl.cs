/*
 * A WinForms row of track bars and two color panels that edits one launcher's settings and turns
 * them into a tab-separated line of twelve fields. The string constructor parses such a line, sets
 * each control, then calls every value-changed handler so the labels and the scaled float fields
 * agree with the bars. ToString writes the fields back in the same order, so Clone is a round trip
 * through text. Fractional settings live on the bars as scaled integers: velocities and spread
 * times 100, ring thickness times 10000.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace Editor
{
    public partial class LauncherParametersControl : UserControl
    {
        /// <summary>
        /// Raised through DoModified after any slider, color or Export change; during string
        /// construction nothing can be subscribed yet, so those calls reach no one.
        /// </summary>
        public event EventHandler Modified;


        public LauncherParametersControl()
        {
            InitializeComponent();
            // Top docking makes successive instances stack vertically in their parent.
            this.Dock = DockStyle.Top;
        }

        /// <summary>
        /// Parses a string in the format produced by ToString() and sets the parameters
        /// accordingly.
        /// </summary>
        public LauncherParametersControl(string data)
        {
            InitializeComponent();

            this.Dock = DockStyle.Top;

            // 350	#FF105050	168	348	0.25	-1	944	13	0.51	0	#FF105050	280		
            string[] ary = data.Split('\t');

            // A line without exactly twelve fields leaves the designer defaults in place, with the
            // labels still showing their placeholder text.
            if (ary.Length == 12)
            {
                // time - trackBarTime
                int time = int.Parse(ary[0]);

                // color - panelRocketColor
                var colorRocket = ColorHelper.ToColor(ary[1]);

                // x   - trackBarX
                int x = int.Parse(ary[2]);

                // y   - trackBarY
                int y = int.Parse(ary[3]);

                // vx  - trackBarVX
                float vx = float.Parse(ary[4], CultureInfo.InvariantCulture);

                // vy  - trackBarVY
                float vy = float.Parse(ary[5], CultureInfo.InvariantCulture);

                // rocketGlowTime - trackBarRocketGlowTime
                int rocketGlowTime = int.Parse(ary[6]);

                // numParticles - trackBarNumParticles
                int numParticles = int.Parse(ary[7]);

                // Parsed with the invariant culture, like the other floats, because ToString
                // writes them that way.
                float ringThickness = float.Parse(ary[8], CultureInfo.InvariantCulture);
                
                // particleSpreadWidth - trackBarSpread
                float particleSpreadWidth = float.Parse(ary[9], CultureInfo.InvariantCulture);

                // color - panelExpColor
                var colorExp = ColorHelper.ToColor(ary[10]);

                // expGlowTime - trackBarExpGlowTime
                int expGlowTime = int.Parse(ary[11]);


                // Now set controls accordingly

                trackBarTime.Value = time;

                panelRocketColor.BackColor = colorRocket;

                // TrackBar rejects values outside Minimum..Maximum with an exception, so an x
                // below 50 or a y above 530 stops construction here.
                trackBarX.Value = x;
                trackBarY.Value = y;

                // Example: vx 0.25 becomes 25 on the bar; vy -1 becomes -100, exactly the VY bar's
                // minimum.
                trackBarVX.Value = (int) Math.Round(vx * 100);
                trackBarVY.Value = (int) Math.Round(vy * 100);

                trackBarRocketGlowTime.Value = rocketGlowTime;

                trackBarNumParticles.Value = numParticles;

                // Example: 0.51 becomes 5100, inside the 0..1000 range only up to a thickness of
                // 0.1.
                trackBarRingThickness.Value = (int) Math.Round(ringThickness * 10000);

                trackBarSpread.Value = (int) Math.Round(particleSpreadWidth * 100);

                panelExpColor.BackColor = colorExp;

                trackBarExpGlowTime.Value = expGlowTime;

                // Now fire the events
                trackBarTime_ValueChanged(null, null);
                // The handlers are called directly because assigning a value equal to the current
                // one raises no ValueChanged, which would leave VX, VY, RingThickness and Spread
                // at zero.
                trackBarX_ValueChanged(null, null);
                trackBarY_ValueChanged(null, null);
                trackBarVx_ValueChanged(null, null);
                trackBarVY_ValueChanged(null, null);
                trackBarRocketGlowTime_ValueChanged(null, null);
                trackBarNumParticles_ValueChanged(null, null);
                trackBarRingThickness_ValueChanged(null, null);
                trackBarSpread_ValueChanged(null, null);
                trackBarExpGlowTime_ValueChanged(null, null);
            }

        }



        // ==========
        //  EVENTS
        // ==========

        private void trackBarTime_ValueChanged(object sender, EventArgs e)
        {
            labelTime.Text = trackBarTime.Value.ToString();
            DoModified();
        }

        private void trackBarX_ValueChanged(object sender, EventArgs e)
        {
            labelX.Text = trackBarX.Value.ToString();
            DoModified();
        }

        private void trackBarY_ValueChanged(object sender, EventArgs e)
        {
            labelY.Text = trackBarY.Value.ToString();
            DoModified();
        }

        /// <summary>
        /// Unscaled copies that ToString emits; they are refreshed only by the handlers, so they go
        /// stale if a bar changes without its handler running.
        /// </summary>
        float VX, VY;
        float RingThickness, Spread;


        private void trackBarVx_ValueChanged(object sender, EventArgs e)
        {
            // Example: a bar value of -150 gives -1.5.
            VX = trackBarVX.Value / 100.0f;

            labelVX.Text = VX.ToString();
            DoModified();
        }
        
        private void trackBarVY_ValueChanged(object sender, EventArgs e)
        {
            VY = trackBarVY.Value / 100.0f;

            labelVY.Text = VY.ToString();

            DoModified();
        }

        private void trackBarRocketGlowTime_ValueChanged(object sender, EventArgs e)
        {
            labelRocketGlowTime.Text = trackBarRocketGlowTime.Value.ToString();
            DoModified();
        }

        private void trackBarNumParticles_ValueChanged(object sender, EventArgs e)
        {
            labelNumParticles.Text = trackBarNumParticles.Value.ToString();
            DoModified();
        }

        private void trackBarRingThickness_ValueChanged(object sender, EventArgs e)
        {
            // Example: a bar value of 5100 gives 0.51.
            RingThickness = trackBarRingThickness.Value / 10000.0f;
            labelRingThickness.Text = RingThickness.ToString();
            DoModified();
        }


        private void trackBarSpread_ValueChanged(object sender, EventArgs e)
        {
            Spread = trackBarSpread.Value / 100.0f;

            labelSpread.Text = Spread.ToString();
            DoModified();
        }

        private void trackBarExpGlowTime_ValueChanged(object sender, EventArgs e)
        {
            labelExpGlowTime.Text = trackBarExpGlowTime.Value.ToString();
            DoModified();
        }


        private void panelRocketColor_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns the old color, yet Modified is still raised.
            panelRocketColor.BackColor = GetColor(panelRocketColor.BackColor);
            DoModified();
        }

        private void panelExpColor_Click(object sender, EventArgs e)
        {
            panelExpColor.BackColor = GetColor(panelExpColor.BackColor);
            DoModified();
        }



        private System.Drawing.Color GetColor(System.Drawing.Color color)
        {
            // The passed color serves only as the fallback on cancel; the dialog does not start
            // with it selected.
            var dialog = new ColorDialog();

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return dialog.Color;
            else
                return color;
        }


        private void DoModified()
        {
            // Null when no handler is attached.
            if (Modified != null)
                Modified(this, EventArgs.Empty);
        }

        public bool Export
        {
            get { return checkBoxExport.Checked; }
            set
            {
                // Modified is raised even when the value does not change; a user clicking the
                // checkbox raises nothing, since no handler is wired to it.
                checkBoxExport.Checked = value; DoModified();
            }
        }


        /// <summary>
        /// Creates a deep copy of a launcher parameter control
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static LauncherParametersControl Clone(LauncherParametersControl c)
        {
            // Copies exactly what ToString captures, so Modified subscribers and the Export state
            // are not carried over.
            return LauncherParametersControl.FromString(c.ToString());
        }

        /// <summary>
        /// Creates a new launcher paramters control from a string, that was previously created
        /// using the ToString() method of a control
        /// </summary>
        static public LauncherParametersControl FromString(string data)
        {
            return new LauncherParametersControl(data);

        }

        /// <summary>
        /// returns a readable string representation, including tab characters, that can be stored
        /// in a text file and restored later
        /// </summary>
        public override string ToString()
        {
            // Field order must match the constructor's indices 0 to 11; rocket and explosion
            // colors use #AARRGGBB via ToHexA, and floats print with a period as decimal
            // separator.
            return string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}",
                trackBarTime.Value,
                panelRocketColor.BackColor.ToHexA(),
                trackBarX.Value,
                trackBarY.Value,
                VX,
                VY,
				trackBarRocketGlowTime.Value,
                trackBarNumParticles.Value,
                RingThickness,
				Spread,
                panelExpColor.BackColor.ToHexA(),
				trackBarExpGlowTime.Value
            );
        }
    }
}
