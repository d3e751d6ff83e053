using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share ./work and the message boxes, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SearchIndexCreator.Tests {
    /// <summary>
    /// Opens the main window as the program builds it, clicks its buttons and records the text of
    /// each message box, which a timer closes.
    /// </summary>
    class WindowDriver : IDisposable {
        public readonly Form Window = new global::SearchIndexCreator.SearchIndexCreator();
        public readonly List<String> Messages = new List<String>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public WindowDriver() {
            this.timer.Interval = 50;
            this.timer.Tick += this.closeMessageBoxes;
            this.timer.Start();
            this.Window.Show();
        }

        /// <summary>
        /// Makes a new empty folder under the temporary folder.
        /// </summary>
        public static String NewFolder() {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        /// <summary>
        /// Gets a private control of the window.
        /// </summary>
        public T Control<T>(String name) {
            return (T)this.Window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Window);
        }

        /// <summary>
        /// Types the folder into the box, clicks OK and waits for a message box.
        /// </summary>
        public void ClickOK(String folder) {
            this.Control<TextBox>("textBoxFolderPath").Text = folder;
            this.Control<Button>("buttonOK").PerformClick();
            DateTime end = DateTime.Now.AddSeconds(30);
            while (this.Messages.Count == 0 && DateTime.Now < end) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Records and closes each open message box.
        /// </summary>
        private void closeMessageBoxes(Object sender, EventArgs e) {
            foreach (Form form in new ArrayList(Application.OpenForms)) {
                if (form.GetType().Name == "MessageBoxForm") {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    this.Messages.Add((String)text.GetValue(form));
                    form.Close();
                }
            }
        }

        public void Dispose() {
            this.timer.Dispose();
            this.Window.Dispose();
        }
    }
}
