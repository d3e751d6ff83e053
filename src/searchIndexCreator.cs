using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace SearchIndexCreator {
    /// <summary>
    /// Creates the search index.
    /// </summary>
    class searchIndexCreator {
        public searchIndexCreator() {
        }

        


        /// <summary>
        /// Works on a copy. The contents folder found at or below targetFolder is copied to the
        /// work folder, pages are stripped there, and the JSON is written under the original
        /// contents folder. Every failure shows a message box and stops.
        /// </summary>
        public void createSearchIndex (String targetFolder) {

            //The contents folder below the target folder is searched
            DirectoryInfo contentsFolder = this.searchContentsFolder(new DirectoryInfo(targetFolder));
            
            if (contentsFolder != null) {
                
                DirectoryInfo searchFolderInfo = new DirectoryInfo(contentsFolder.FullName);

                //Work folder; an existing one is deleted first
                String workPath = Path.Combine(Environment.CurrentDirectory, Properties.Resources.DirectoryWork);
                // If deleting fails, the copy goes to a new folder named with the current time
                // appended, and the old folder stays.
                if (Directory.Exists(workPath)) {
                    try {
                        Directory.Delete(workPath, true);
                    }
                    catch (Exception) {
                        //The folder may be in use, so a timestamp is appended
                        workPath = workPath + DateTime.Now.ToString("yyyyMMddhhmmss");
                    }
                }


                //Copy the contents folder to the work folder
                Boolean copyOK = this.DirectoryCopy(searchFolderInfo.FullName, workPath);

                if (copyOK) {
                    // From here on only the work copy is used, so tag erasure rewrites copies and
                    // never the original pages.
                    searchFolderInfo = new DirectoryInfo(workPath);

                    //Collect the target files
                    ArrayList targetFilesInfoList = new ArrayList();
                    this.collectTargetFilesInfo(ref targetFilesInfoList, searchFolderInfo);

                    if (targetFilesInfoList.Count != 0) {
                        //There are target files, so the JSON is created
                        searchJSONCreator jsonCreator = new searchJSONCreator(searchFolderInfo, targetFilesInfoList, contentsFolder.FullName);
                        jsonCreator.createSearchJSON();
                    }
                    else {
                        //Error (no target files)
                        MessageBox.Show(Properties.Resources.ErrorMessageNoTargetFile, Properties.Resources.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else {
                    //Error (copy to the work folder failed)
                    MessageBox.Show(Properties.Resources.ErrorMessageDirectoryCopyFailed, Properties.Resources.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else {
                //Error (no contents folder)
                MessageBox.Show(Properties.Resources.ErrorMessageNoTargetFolder, Properties.Resources.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches the contents folder.
        /// </summary>
        private DirectoryInfo searchContentsFolder(DirectoryInfo targetFolder) {
            // Names are lower-cased before comparison, so DirectoryContents has to be lower case
            // for any folder to match. Returns null when nothing matches.
            if (targetFolder.Name.ToLower().CompareTo(Properties.Resources.DirectoryContents) == 0) {
                return targetFolder;
            }
            else {
                DirectoryInfo result = null;
                DirectoryInfo[] childFolders = targetFolder.GetDirectories();
                // Each child is tested and then searched below before the next child, so a deep
                // match in an earlier child wins over a later sibling.
                for (int i = 0; i < childFolders.Length; i++) {
                    if (childFolders[i].Name.ToLower().CompareTo(Properties.Resources.DirectoryContents) == 0) {
                        result = childFolders[i];
                        break;
                    }
                    else {
                        result = this.searchContentsFolder(childFolders[i]);
                        if (result != null) {
                            break;
                        }
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// Collects the information of the target files.
        /// </summary>
        /// <param name="targetFilesInfoList"></param>
        /// <param name="folderInfo"></param>
        private void collectTargetFilesInfo(ref ArrayList targetFilesInfoList, DirectoryInfo folderInfo) {
            // Only matching files whose names start with "tp" in any case are taken. Each is
            // stripped in place before it is listed.
            FileInfo[] targetFilesInfo = folderInfo.GetFiles(Properties.Resources.FileNamePatternHTML);
            for (int i = 0; i <= targetFilesInfo.Length - 1; i++) {
                if (targetFilesInfo[i].Name.ToLower().StartsWith("tp")) {
                    //Erase script and iframe tags from the target file beforehand
                    TagTextEraser eraser = new TagTextEraser();
                    ArrayList erasePattern = new ArrayList();
                    //script
                    erasePattern.Add("<script src=.+</script>");
                    erasePattern.Add("<script.+");
                    erasePattern.Add("</script>");
                    //iframe
                    erasePattern.Add("<iframe.+>");
                    erasePattern.Add("</iframe>");
                    erasePattern.Add("<iframe.+/>");
                    eraser.eraser(targetFilesInfo[i], erasePattern);
                    targetFilesInfoList.Add(targetFilesInfo[i]);
                }
            }
            //Child folders
            DirectoryInfo[] folderInfoChild = folderInfo.GetDirectories();
            for (int i = 0; i <= folderInfoChild.Length - 1; i++) {
                // Folders named DirectorySearch or DirectoryTOC, compared lower-cased, are skipped
                // at every depth.
                if ((folderInfoChild[i].Name.ToLower().CompareTo(Properties.Resources.DirectorySearch) != 0)
                    && (folderInfoChild[i].Name.ToLower().CompareTo(Properties.Resources.DirectoryTOC) != 0)) {
                    this.collectTargetFilesInfo(ref targetFilesInfoList, folderInfoChild[i]);
                }
            }
        }


        /// <summary>
        /// Copies a directory.
        /// </summary>
        /// <param name="sourcePath">Source folder</param>
        /// <param name="destinationPath">Destination path</param>
        private Boolean DirectoryCopy(String sourcePath, String destinationPath) {
            Boolean result = true;
            try {
                DirectoryInfo sourceDirectory = new DirectoryInfo(sourcePath);
                DirectoryInfo destinationDirectory = new DirectoryInfo(destinationPath);

                //Create the destination directory if it does not exist
                if (destinationDirectory.Exists == false) {
                    destinationDirectory.Create();
                    destinationDirectory.Refresh();
                    // Attributes are copied only when the folder is newly created.
                    destinationDirectory.Attributes = sourceDirectory.Attributes;
                }

                //Copy the files
                FileInfo[] fileInfos = sourceDirectory.GetFiles();
                foreach (System.IO.FileInfo fileInfo in fileInfos) {
                    fileInfo.CopyTo(destinationDirectory.FullName + @"\" + fileInfo.Name, true);
                }

                //Copy the directories (recursively, so every level is copied)
                DirectoryInfo[] directoryInfos = sourceDirectory.GetDirectories();
                foreach (System.IO.DirectoryInfo directoryInfo in directoryInfos) {
                    // The recursive call comes before "&& result" so it always runs. In the other
                    // order, one failure would skip every later subfolder.
                    result = DirectoryCopy(directoryInfo.FullName, destinationDirectory.FullName + @"\" + directoryInfo.Name) && result;
                }
            }
            catch (Exception) {
                result = false;
            }
            return result;
        }


    }

}
