/*
 * Writes a string to a file, overwriting any existing one, and reports success as a boolean
 * instead of throwing.
 */
using System;
using System.IO;

namespace SearchIndexCreator {
    /// <summary>
    /// Writes a text file.
    /// </summary>
    class TextFileCreator {
        public TextFileCreator() {
        }

        public Boolean createFile(String filePath, String text) {
            try {
                StreamWriter writer = new StreamWriter(filePath);
                writer.Write(text);
                writer.Close();
                return true;
            }
            catch (Exception) {
                // Any exception, such as a missing folder, gives false.
                return false;
            }
        }
    }
}
