using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace SearchIndexCreator {
    /// <summary>
    /// Main window.
    /// </summary>
    public partial class SearchIndexCreator : Form {
        public SearchIndexCreator() {
            
            InitializeComponent();

            //Process the folders passed as arguments
            ArrayList argFolders = this.getArgumentFolders();
            // Only the first existing folder is indexed and the rest are ignored. The window still
            // opens afterwards.
            if (argFolders.Count != 0) {
                //The first folder passed is used
                textBoxFolderPath.Text = argFolders[0].ToString();

                //Create the index
                this.createSearchIndex(argFolders[0].ToString());
            }
        }

        /// <summary>
        /// Creates the search index.
        /// </summary>
        /// <param name="folderPath">Target document folder</param>
        private void createSearchIndex(String folderPath) {
            searchIndexCreator creator = new searchIndexCreator();
            creator.createSearchIndex(folderPath);
        }
        
        /// <summary>
        /// Gets the folders from the command line arguments.
        /// </summary>
        /// <returns></returns>
        private ArrayList getArgumentFolders () {
            // Index 0 is the program path, so scanning starts at 1. Arguments that are not
            // existing folders are dropped silently.
            ArrayList result = new ArrayList();
            string[] args = System.Environment.GetCommandLineArgs();

            if (args.Length > 1) {
                for (int i = 1; i < args.Length; i++) {
                    if (Directory.Exists(args[i])) {
                        result.Add(args[i]);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Folder browse button.
        /// </summary>
        private void buttonRefFolderBrowserDialog_Click(object sender, EventArgs e) {
            // The dialog opens at the typed path. Its SelectedPath is copied back to the box
            // whichever button closed it.
            folderBrowserDialog.SelectedPath = textBoxFolderPath.Text;
            folderBrowserDialog.ShowDialog();
            textBoxFolderPath.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Cancel button.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// OK button.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            //Shows an error when the entered folder does not exist
            if (System.IO.Directory.Exists(textBoxFolderPath.Text)) {
                //Create the index
                this.createSearchIndex(textBoxFolderPath.Text);
            }
            else {
                MessageBox.Show(Properties.Resources.ErrorMessageDirectoryNotExist);
            }
        }

    }
}
