using System;
using System.Windows.Forms;

namespace pumpe_station {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An outdated version is told so by the update dialog and the program closes.
            if (new Misc().CheckVersionNumber(Form1.VersionNumber)) {
                Application.Run(new Form1());
            }
        }
    }
}
