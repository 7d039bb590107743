/*
 * Gives one editor control per non-blank launch line. The constructor reads the file and passes
 * each line through AddLauncher, which keeps the list in screen order for Clone and Save. Any
 * change in a control puts a star after the file name in the title. Save writes only the exported
 * controls and removes the star.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Editor
{
    /// <summary>
    /// The editor's window: one LauncherParametersControl per line of the launch file.
    /// </summary>
    public class MainForm : Form
    {
        private readonly string file;
        private readonly List<LauncherParametersControl> launchers = new List<LauncherParametersControl>();
        private readonly Panel panelLaunchers = new Panel();

        public MainForm(string file)
        {
            this.file = file;
            panelLaunchers.Dock = DockStyle.Fill;
            panelLaunchers.AutoScroll = true;
            var toolStrip = new ToolStrip();
            toolStrip.Items.Add("New", null, (sender, e) => AddLauncher(new LauncherParametersControl()));
            toolStrip.Items.Add("Clone", null, (sender, e) => CloneLast());
            toolStrip.Items.Add("Save", null, (sender, e) => Save());
            // The Fill panel is added before the ToolStrip so that WinForms docks the ToolStrip to
            // the top first and the panel fills only the space below it.
            Controls.Add(panelLaunchers);
            Controls.Add(toolStrip);
            ClientSize = new System.Drawing.Size(1100, 600);

            // With no file yet, the window opens empty and the first Save creates the file.
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Trim() != "")
                        AddLauncher(LauncherParametersControl.FromString(line));
                }
            }
            Text = file;
        }

        private void AddLauncher(LauncherParametersControl launcher)
        {
            launchers.Add(launcher);
            panelLaunchers.Controls.Add(launcher);
            // docked to Top: bring each new one to the front so that they stack in file order
            launcher.BringToFront();
            launcher.Modified += (sender, e) => Text = file + "*";
        }

        private void CloneLast()
        {
            // With no launchers yet, Clone does nothing.
            if (launchers.Count > 0)
                AddLauncher(LauncherParametersControl.Clone(launchers[launchers.Count - 1]));
        }

        private void Save()
        {
            // Launchers with Export unticked stay in the window but are left out of the file.
            File.WriteAllLines(file, launchers.Where(l => l.Export).Select(l => l.ToString()));
            Text = file;
        }
    }
}
