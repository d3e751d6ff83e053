using System;
using System.Windows.Forms;

namespace SearchIndexCreator {
    static class Program {
        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form's constructor may already start indexing from command-line folders.
            Application.Run(new SearchIndexCreator());
        }
    }
}
