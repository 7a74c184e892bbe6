using System;
using System.Windows.Forms;

namespace ConfCenter {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles ();
            Application.SetCompatibleTextRenderingDefault(true);
            // Run blocks until the splash closes itself, so the editor opens only afterwards.
            Application.Run(new FakeLoad ());
			Application.Run(new Main());
        }
    }
}
