/*
 * Removes regex matches from an HTML file in place. The whole file is read, each pattern is
 * applied in list order with its matches replaced by nothing, and the result overwrites the file.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

namespace SearchIndexCreator {
    /// <summary>
    /// Erases the text matching the given patterns from a file.
    /// </summary>
    class TagTextEraser {
        public TagTextEraser() {
        }

        public void eraser(FileInfo file, ArrayList erasePattern) {
            // An empty pattern list leaves the file untouched.
            if (erasePattern.Count > 0) {
                Regex regex;
                String text = "";
                text = File.ReadAllText(file.FullName);
                foreach (String pattern in erasePattern) {
                    regex = new Regex(pattern);
                    text = regex.Replace(text, "");
                }

                //Write back as UTF-8
                UTF8Encoding encoding = new UTF8Encoding();
                // FileMode.Create truncates the file, and this UTF8Encoding writes no byte order
                // mark.
                FileStream stream = file.Open(FileMode.Create);
                stream.Write(encoding.GetBytes(text), 0, encoding.GetByteCount(text));
                stream.Close();
            }
        }
    }
}
