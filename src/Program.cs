/*
 * Runs on an STA thread, turns on visual styles and GDI text rendering, then shows the editor form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace D20Editor
{
    static class Program
    {
        /// <summary>
        /// Starts the editor window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EditorForm());
        }
    }
}
