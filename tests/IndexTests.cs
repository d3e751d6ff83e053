/*
 * Checks a whole indexing run: each test builds a help/html/contents tree with a search folder and
 * tp*.html pages under a fresh temporary folder. It then drives the main window through
 * WindowDriver, or starts the program under Mono, and checks the message boxes and files left
 * behind. The expected search.json shows which pages are indexed, where each title and body come
 * from, and how the JSON is escaped.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace SearchIndexCreator.Tests {
    public class IndexTests {
        /// <summary>
        /// Writes a page, making its folders.
        /// </summary>
        private static void writePage(String path, String text) {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>
        /// Makes folder/help/html/contents with its search folder and one topic page.
        /// </summary>
        private static String makeHelp(String folder) {
            String contents = Path.Combine(folder, "help", "html", "contents");
            Directory.CreateDirectory(Path.Combine(contents, "search"));
            // Gives every test one page to index; tests that need other content overwrite it.
            writePage(Path.Combine(contents, "tp1.html"), "<html><body><h2>One</h2><div id=\"body\">Text</div></body></html>");
            return contents;
        }

        [Fact]
        public void OKWritesTheSearchIndex() {
            String folder = WindowDriver.NewFolder();
            String contents = makeHelp(folder);
            String pageA = Path.Combine(contents, "tp1.html");
            // Mixes a head title, entities, quotes, a backslash, scripts, an iframe and a run of
            // spaces, so one expected JSON checks all of them.
            writePage(pageA, "<html><head><title>no</title></head><body>\n"
                + "<h1 id=\"title\">Title &amp; \"A\"</h1>\n"
                + "<div id=\"body\"><p>Say \"hi\" to C:\\path</p>\n"
                + "<script src=\"a.js\"></script>\n"
                + "<script>document.write(\"script text\");</script>\n"
                + "<iframe src=\"ad.html\">iframe text</iframe>\n"
                + "<p>next   line</p></div>\n</body></html>\n");
            // The h3 comes first, yet the expected title is the h2 text.
            writePage(Path.Combine(contents, "sub", "tp2.html"), "<html><body><h3>Lower</h3><h2>Heading B</h2><div id=\"body\">B text</div></body></html>");
            // other.html does not match tp*, and tp3 and tp4 lie in toc and search folders; none
            // of the three is in the expected JSON.
            writePage(Path.Combine(contents, "other.html"), "<html><body><h2>Other</h2><div id=\"body\">x</div></body></html>");
            writePage(Path.Combine(contents, "toc", "tp3.html"), "<html><body><h2>TOC</h2><div id=\"body\">x</div></body></html>");
            writePage(Path.Combine(contents, "sub", "search", "tp4.html"), "<html><body><h2>Search</h2><div id=\"body\">x</div></body></html>");
            // Kept to show after the run that the topic page on disk was not rewritten.
            String pageABefore = File.ReadAllText(pageA);

            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(folder);
                // Comparing with a one-item array also checks that no second message box appeared.
                Assert.Equal(new[] { "The search index has been created." }, driver.Messages);
            }
            // The h1 is the title rather than the head title, and the body starts with it.
            // Entities are decoded, quotes and backslashes are escaped, script and iframe text is
            // dropped, and spaces are collapsed. Each entry after the first starts its line with a
            // comma.
            Assert.Equal("[\n"
                + "{\"tocID\":\"../contents/tp1\",\"body\":\"Title & \\\"A\\\" Say \\\"hi\\\" to C:\\\\path next line\",\"title\":\"Title & \\\"A\\\"\"}\n"
                + ",{\"tocID\":\"../contents/sub/tp2\",\"body\":\"Heading B B text\",\"title\":\"Heading B\"}\n"
                + "]", File.ReadAllText(Path.Combine(contents, "search", "search.json")));
            Assert.True(File.Exists(Path.Combine(folder, "help", "proof.txt")));
            Assert.False(Directory.Exists(Path.Combine(Environment.CurrentDirectory, "work")));
            Assert.Equal(pageABefore, File.ReadAllText(pageA));
        }

        [Fact]
        public void PageWithoutBodyIsIndexedByItsTitle() {
            String folder = WindowDriver.NewFolder();
            String contents = makeHelp(folder);
            writePage(Path.Combine(contents, "tp1.html"), "<html><body><h2>One</h2></body></html>");
            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(folder);
                Assert.Equal(new[] { "The search index has been created." }, driver.Messages);
            }
            // With no body div, the body is the title plus a trailing space, here "One ".
            Assert.Contains("{\"tocID\":\"../contents/tp1\",\"body\":\"One \",\"title\":\"One\"}", File.ReadAllText(Path.Combine(contents, "search", "search.json")));
        }

        [Fact]
        public void CommandLineFolderIsIndexed() {
            String folder = WindowDriver.NewFolder();
            String searchJSON = Path.Combine(makeHelp(folder), "search", "search.json");
            // proof.txt is written after the search JSON is complete.
            String proof = Path.Combine(folder, "help", "proof.txt");
            // The first argument is not a folder and the second is the help root; the test expects
            // the second to be indexed.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SearchIndexCreator.exe") + "\" not-a-folder \"" + folder + "\"");
            start.UseShellExecute = false;
            start.WorkingDirectory = folder;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start)) {
                // Waits in 100 ms steps, up to 600 times or about 60 seconds, for proof.txt; the
                // process is then killed whether the file appeared or not.
                for (Int32 i = 0; i < 600 && !File.Exists(proof); i++) {
                    Thread.Sleep(100);
                }
                process.Kill();
            }
            Assert.Contains("{\"tocID\":\"../contents/tp1\",\"body\":\"One Text\",\"title\":\"One\"}", File.ReadAllText(searchJSON));
        }

        [Fact]
        public void MissingSearchFolderShowsAnError() {
            String folder = WindowDriver.NewFolder();
            // Only the search folder is removed, so the contents folder and topic page are still
            // found and the failure comes at writing the JSON.
            Directory.Delete(Path.Combine(makeHelp(folder), "search"));
            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(folder);
                Assert.Equal(new[] { "The search JSON could not be created." }, driver.Messages);
            }
        }

        [Fact]
        public void UnwritableProofShowsAWarning() {
            String folder = WindowDriver.NewFolder();
            makeHelp(folder);
            // A folder named proof.txt blocks writing that file; the index is still expected to be
            // reported as created.
            Directory.CreateDirectory(Path.Combine(folder, "help", "proof.txt"));
            using (WindowDriver driver = new WindowDriver()) {
                driver.ClickOK(folder);
                Assert.Equal(new[] { "The search index has been created, but the proof file could not be written." }, driver.Messages);
            }
        }
    }
}
