/*
 * Indexes the collected HTML files one at a time, each loaded in a WebBrowser control. When a page
 * finishes loading, the handler reads its body text, title and ID into the reservoir, then starts
 * loading the next file, so the files are processed as a chain of events on the UI thread. After
 * the last file it writes the JSON into the search folder of the original contents folder and
 * writes a proof file. It then shows the result, deletes the work folder and clears the wait
 * cursor.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace SearchIndexCreator {
    /// <summary>
    /// Creates the search JSON.
    /// </summary>
    class searchJSONCreator {
        //contents folder
        private DirectoryInfo contentsFolder;
        //Target file list
        private ArrayList targetFileInfoList;
        //Text for the search JSON
        private SearchJSONReservoir reservoir;

        //Output folder
        private String outputFolder;



        /// <summary>
        /// contents is the work-folder copy and fileInfoList holds its collected files;
        /// searchIndexCreator only builds this when that list is not empty. output is the path of
        /// the original contents folder.
        /// </summary>
        public searchJSONCreator(DirectoryInfo contents, ArrayList fileInfoList, String output) {
            //Initialize
            this.contentsFolder = contents;
            this.targetFileInfoList = fileInfoList;
            reservoir = new SearchJSONReservoir();
            outputFolder = output;
        }



        //Counter
        private Int32 fileCounter;
        /// <summary>
        /// Returns as soon as the first navigation starts. fileCounter is still zero here, so the
        /// chain begins with the first file.
        /// </summary>
        public void createSearchJSON() {
            //Wait cursor on
            System.Windows.Forms.Application.UseWaitCursor = true;

            this.loadHTML();
        }


        /// <summary>
        /// Loads the current target file.
        /// </summary>
        private void loadHTML () {

            // A new browser is created for each file and is disposed in loadDocument once its page
            // has been read.
            WebBrowser browser = new WebBrowser();
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(loadDocument);

            //Set the file to load
            String targetFilePath = ((FileInfo)targetFileInfoList[fileCounter]).FullName;
            // Setting Url starts an asynchronous navigation; loadDocument runs later, when
            // DocumentCompleted fires.
            browser.Url = new Uri(targetFilePath);
        }

        /// <summary>
        /// Called after loadHTML() has completed.
        /// </summary>
        private void loadDocument(Object sender, WebBrowserDocumentCompletedEventArgs e) {
            HtmlDocument document = ((WebBrowser)sender).Document;
            
            //Body text; a page without the body element gives an empty body
            String body = document.GetElementById(Properties.Resources.ElementIDBody)?.InnerText;
            // Line breaks are changed to BreakMark before escaping because getEscapedText removes
            // CRLF pairs. A null body stays null and is then concatenated as empty.
            if (body != "" && body != null) {
                body = body.Replace("\r\n", Properties.Resources.BreakMark);
                body = this.getEscapedText(body);
            }

            //Title
            String title = this.getTopicTitle(document);

            //Release this page's browser
            ((WebBrowser)sender).Dispose();

            //ID
            String tocID = this.getTopicID((FileInfo)targetFileInfoList[fileCounter]);

            //Search body begins with the title
            body = title + Properties.Resources.BreakMark + body;

            // A title "Intro" and a body "A" CRLF "B" give "Intro", BreakMark, "A", BreakMark,
            // "B". The title was already escaped by getTopicTitle.
            reservoir.addTopicText(tocID, body, title);


            //Next file
            fileCounter++;
            // The next file loads only after this page has been handled, so fileCounter never runs
            // ahead of the reservoir.
            if (fileCounter < targetFileInfoList.Count) {
                this.loadHTML();
            }
            else {
                // Closes the JSON once every file has been added.
                reservoir.addLast();

                //Create the output file
                TextFileCreator creator = new TextFileCreator();

                // The JSON goes into the DirectorySearch folder of the original contents folder, a
                // folder that collectTargetFilesInfo skips.
                String searchFolderPath = Path.Combine(this.outputFolder, Properties.Resources.DirectorySearch);
                String outputFilePath = Path.Combine(searchFolderPath, Properties.Resources.OutputFileName);
                Boolean result = creator.createFile(outputFilePath, reservoir.getReservedText());

                // The proof file is written only after the JSON succeeds, and its own failure only
                // changes the message.
                if (result) {
                    //Success
                    //proof
                    String proofPath = Path.Combine(this.outputFolder, @"../../");
                    // The proof file sits two folders above the contents folder and holds the
                    // current date and time as text.
                    proofPath = Path.Combine(proofPath, Properties.Resources.FileNameProof);
                    Boolean successProof = creator.createFile(proofPath, DateTime.Now.ToString());
                    String message = "";
                    if (successProof) {
                        message = Properties.Resources.MessageComplete;
                    }
                    else {
                        message = Properties.Resources.MessageCompleteWithWorning;
                    }
                    MessageBox.Show(message, Properties.Resources.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    //Failure
                    MessageBox.Show(Properties.Resources.ErrorMessageCantCreateSearchJSON, Properties.Resources.MessageBoxCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


                //Delete the work folder
                try {
                    // Here contentsFolder is the work copy, so the original contents stay; a
                    // failed delete is ignored.
                    Directory.Delete(contentsFolder.FullName, true);
                }
                catch (Exception) {
                }
                //Wait cursor off
                System.Windows.Forms.Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Gets the topic title.
        /// Falls back to the first h2, h3 or h4 heading.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        private String getTopicTitle (HtmlDocument document) {
            
            // Uses the element whose ID is ElementIDTitle, otherwise the first h2, then h3, then
            // h4 element. If none is found, the title is empty.
            String result = "";
            HtmlElement titleElement = document.GetElementById(Properties.Resources.ElementIDTitle);
            if (titleElement != null) {
                result = titleElement.InnerText;
            }
            else {
                HtmlElementCollection element2 = document.GetElementsByTagName(Properties.Resources.HeaddingTag2);
                if (element2.Count != 0) {
                    result = element2[0].InnerText;
                }
                else {
                    HtmlElementCollection element3 = document.GetElementsByTagName(Properties.Resources.HeaddingTag3);
                    if (element3.Count != 0) {
                        result = element3[0].InnerText;
                    }
                    else {
                        HtmlElementCollection element4 = document.GetElementsByTagName(Properties.Resources.HeaddingTag4);
                        if (element4.Count != 0) {
                            result = element4[0].InnerText;
                        }
                    }
                }
            }
            // The result is escaped, so loadDocument can place it in the body without escaping it
            // again.
            result = this.getEscapedText(result);
            return result;
        }

        /// <summary>
        /// Gets the TocID.
        /// </summary>
        private String getTopicID(FileInfo targetFile) {
            // With the work folder C:\w\work and the file C:\w\work\a\tp1 plus ExtensionHTML, the
            // path after the work folder is \a\tp1 plus the extension. Cutting at the last
            // extension gives \a\tp1, then /a/tp1, and the ID becomes "../", then
            // DirectoryContents, then /a/tp1.
            String tocID = targetFile.FullName.Substring(contentsFolder.FullName.Length);
            tocID = tocID.Substring(0, tocID.LastIndexOf(Properties.Resources.ExtensionHTML));
            tocID = tocID.Replace('\\', '/');
            //Prefix with the contents folder
            tocID = "../" + Properties.Resources.DirectoryContents + tocID;

            return tocID;
        }

        /// <summary>
        /// Gets the text with escape sequences.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private String getEscapedText (String text) {
            // Null becomes empty and CRLF pairs are removed. Backslashes are doubled before quotes
            // are escaped, so a"b\c becomes a\"b\\c; with the two steps reversed, each quote
            // escape's backslash would be doubled too.
            String result = text;
            if (result == null) {
                result = "";
            }
            else if (result != "") {
                result = result.Replace("\r\n", "");
                result = result.Replace("\\", "\\\\");
                result = result.Replace("\"", "\\\"");
            }
            return result;
        }

    }

}
