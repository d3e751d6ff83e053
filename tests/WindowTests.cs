/*
 * Checks how the main window answers Cancel, and OK with folders that lead to no topic pages; each
 * OK test asserts the one message box shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SearchIndexCreator.Tests {
    public class WindowTests {
        [Fact]
        public void CancelClosesTheWindow() {
            using (WindowDriver driver = new WindowDriver()) {
                Assert.True(driver.Window.Visible);
                // Cancel is expected to dispose the window, not only hide it.
                driver.Control<Button>("Cancel").PerformClick();
                Assert.True(driver.Window.IsDisposed);
            }
        }

        [Fact]
        public void OKWithAMissingFolderShowsAnError() {
            using (WindowDriver driver = new WindowDriver()) {
                // A name under a fresh empty folder, so the path surely does not exist.
                driver.ClickOK(Path.Combine(WindowDriver.NewFolder(), "missing"));
                Assert.Equal(new[] { "The folder does not exist." }, driver.Messages);
            }
        }

        [Fact]
        public void OKWithoutAContentsFolderShowsAnError() {
            String folder = WindowDriver.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "help", "other"));
            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(folder);
                Assert.Equal(new[] { "No contents folder was found." }, driver.Messages);
            }
        }

        [Fact]
        public void OKWithoutTopicPagesShowsAnError() {
            // The contents folder itself is given, not its parent, so the expected error is about
            // topic pages: index.html does not match tp*.html.
            String contents = Path.Combine(WindowDriver.NewFolder(), "contents");
            Directory.CreateDirectory(Path.Combine(contents, "search"));
            File.WriteAllText(Path.Combine(contents, "index.html"), "<html></html>");
            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(contents);
                Assert.Equal(new[] { "No topic file (tp*.html) was found." }, driver.Messages);
            }
        }
    }
}
