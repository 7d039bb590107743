/*
 * Tests the launch-file editor. A launch line is read into a LauncherParametersControl and written
 * back unchanged in any culture. Moving a track bar counts as a change, and MainForm loads, adds,
 * clones and saves launchers through its own toolstrip buttons. The colour helpers convert between
 * Color and hex text and keep colour arrays in a file.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Editor;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Twelve tab-separated fields, read by the assertions below: the first is the time, the
        /// fifth VX, the sixth VY, the ninth ring thickness and the last the explosion glow time.
        /// </summary>
        const string Line = "300\t#ffffd040\t200\t530\t0.1\t-0.9\t950\t60\t0.02\t0.25\t#ffff4020\t1500";

        /// <summary>
        /// Find searches nested controls too, and Single fails the test unless exactly one control
        /// has that name.
        /// </summary>
        static string LabelText(Control control, string name)
        {
            return control.Controls.Find(name, true).Single().Text;
        }

        [Fact]
        public void LaunchLineLoadsIntoTheControlAndComesBack()
        {
            var control = LauncherParametersControl.FromString(Line);

            Assert.Equal(Line, control.ToString());
            Assert.Equal("300", LabelText(control, "labelTime"));
            Assert.Equal("-0.9", LabelText(control, "labelVY"));
            Assert.Equal("0.02", LabelText(control, "labelRingThickness"));
            Assert.Equal("1500", LabelText(control, "labelExpGlowTime"));

            // the same line comes back on a machine whose culture writes decimal commas, -0.59 too
            string other = Line.Replace("\t-0.9\t", "\t-0.59\t");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The culture is swapped only around this call and restored in finally, so a failing
            // assertion cannot leave de-DE set for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(other, LauncherParametersControl.FromString(other).ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LineOfOtherThanTwelveFieldsKeepsTheDefaults()
        {
            string defaults = new LauncherParametersControl().ToString();

            // A line of two fields is ignored as a whole, so every value stays at its default.
            Assert.Equal(defaults, LauncherParametersControl.FromString("300\t#ffffd040").ToString());
        }

        [Fact]
        public void MovingATrackBarRaisesModifiedAndCloneCopiesTheLine()
        {
            var control = LauncherParametersControl.FromString(Line);
            int modified = 0;
            control.Modified += (sender, e) => modified++;

            ((TrackBar)control.Controls.Find("trackBarVX", true).Single()).Value = -250;

            // One track bar change raises Modified exactly once.
            Assert.Equal(1, modified);
            // The track bar value is a hundred times the field: -250 gives VX -2.5 in the fifth
            // field.
            Assert.Equal(Line.Replace("\t0.1\t", "\t-2.5\t"), control.ToString());
            Assert.Equal(control.ToString(), LauncherParametersControl.Clone(control).ToString());
        }

        [Fact]
        public void WindowLoadsAddsAndSavesTheExportedLaunchers()
        {
            string file = Path.GetTempFileName();
            string second = Line.Replace("300\t", "700\t");
            // The blank middle line is skipped, which is why the panel holds two controls.
            File.WriteAllLines(file, new[] { Line, "", second });
            using (var form = new MainForm(file))
            {
                var panel = form.Controls.OfType<Panel>().Single();
                var items = form.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>();
                Assert.Equal(2, panel.Controls.Count);

                items.Single(i => i.Text == "New").PerformClick();
                items.Single(i => i.Text == "Clone").PerformClick();
                // Each added launcher is brought to the front, so reversing the panel's controls
                // gives load and add order: the two file lines, then New, then its clone.
                var launchers = panel.Controls.OfType<LauncherParametersControl>().Reverse().ToArray();
                Assert.Equal(4, launchers.Length);
                Assert.Equal(launchers[2].ToString(), launchers[3].ToString());

                launchers[0].Export = false;
                // The star can only come from unticking Export, because AddLauncher subscribes to
                // Modified after a control is made.
                Assert.Equal(file + "*", form.Text);
                items.Single(i => i.Text == "Save").PerformClick();

                Assert.Equal(file, form.Text);
                // The first line is dropped as unexported, and the New launcher and its clone
                // write identical lines.
                Assert.Equal(new[] { second, launchers[2].ToString(), launchers[2].ToString() }, File.ReadAllLines(file));
            }
            File.Delete(file);
        }

        [Fact]
        public void ColorHelperConvertsBothWaysAndFallsBackToWhite()
        {
            Color color = Color.FromArgb(0x80, 0x10, 0x20, 0xff);

            // ToHexA writes alpha first as #AARRGGBB, while ColorToHex below drops alpha and
            // writes #RRGGBB.
            Assert.Equal("#801020ff", color.ToHexA());
            Assert.Equal(color, "#801020ff".ToColor());
            Assert.Equal("#1020ff", ColorHelper.ColorToHex(color));
            Assert.Equal(Color.FromArgb(0x10, 0x20, 0xff), ColorHelper.HexToColor("#1020ff"));
            // Without the leading # or with the wrong number of digits, parsing falls back to
            // white instead of throwing.
            Assert.Equal(Color.White, "801020ff".ToColor());
            Assert.Equal(Color.White, ColorHelper.HexToColor("#1020f"));
        }

        [Fact]
        public void ColorArraySavedIsLoadedBackAndAMissingFileGivesNone()
        {
            string file = Path.GetTempFileName();
            var colors = new[] { Color.FromArgb(1, 2, 3, 4), Color.FromArgb(255, 200, 100, 0) };

            ColorHelper.SaveArray(file, colors);

            // Alpha survives the round trip: 1 and 255 come back as written.
            Assert.Equal(colors, ColorHelper.LoadArray(file));
            File.Delete(file);
            // A missing file gives an empty array, not an exception.
            Assert.Empty(ColorHelper.LoadArray(file));
        }
    }
}
