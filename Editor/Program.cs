using System;
using System.Windows.Forms;

namespace Editor
{
    static class Program
    {
        /// <summary>
        /// Edits the launch file named as the first argument, else rockets.txt in the current folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // A relative name is resolved against the current working directory.
            Application.Run(new MainForm(args.Length > 0 ? args[0] : "rockets.txt"));
        }
    }
}
