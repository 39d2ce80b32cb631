/*
 * Drives MainForm end to end: the new-document template, opening a page, Save, Refresh, the Slide
 * Show and Reset items, and tab focus. Opening a page copies it, with the files it references,
 * into Root. The tests check that folder, the browser pane's text, and the page served at
 * localhost:8085/root/. Pages come from their own temporary folders, so runs never share source
 * files. The static constructor calls Program.Start once, before the first test of this class.
 */
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace MySvgEditor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// The folder that opened pages are copied into, files/root under the startup path.
        /// </summary>
        static readonly string Root = Path.Combine(Application.StartupPath, "files", "root");

        static MainFormTests()
        {
            Program.Start();
        }

        /// <summary>
        /// Each page gets a random folder with a "site" subfolder. That way "../openout.png"
        /// resolves into the random folder, outside the page's own folder.
        /// </summary>
        static string TempPage(string name, string text)
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "site");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), text);
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// A control's parent is its TabPage, whose Text is the file name, with "*" added while the
        /// document is modified.
        /// </summary>
        static TabPage Tab(MyUserControl control)
        {
            return (TabPage)control.Parent;
        }

        [Fact]
        public void NewDocumentHoldsTemplateAndEditsMarkTheTab()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var control = form.Current;
                var template = File.ReadAllText(Path.Combine(Application.StartupPath, "template.htm"));
                // A new document is template.htm with its "@content" placeholder removed, shown as
                // new.htm with HTML highlighting.
                Assert.Equal(template.Replace("@content", ""), control.editor.Text);
                Assert.Equal("HTML", control.editor.Document.HighlightingStrategy.Name);
                Assert.Equal("new.htm", Tab(control).Text);

                // Two edits still add a single "*", and SetModifiedFlag(false) removes it.
                control.editor.Document.Replace(0, 0, "a");
                control.editor.Document.Replace(0, 0, "b");
                Assert.Equal("new.htm*", Tab(control).Text);
                control.SetModifiedFlag(false);
                Assert.Equal("new.htm", Tab(control).Text);
            }
        }

        [Fact]
        public void OpenCopiesThePageAndWhatItReferencesAndPreviewsIt()
        {
            // The page references files through a link href, a url() inside a style attribute, img
            // src in double and single quotes, and object data.
            var page = TempPage("open.htm",
                "<html><head><link rel=\"stylesheet\" href=\"css/open.css\"/></head>\n" +
                "<body style=\"background: url('openbg.svg')\">\n" +
                "<img src=\"open.png\"/>\n" +
                "<img src='../openout.png'/>\n" +
                "<object data=\"openlogo.svg\"></object>\n" +
                "</body></html>");
            var folder = Path.GetDirectoryName(page);
            Directory.CreateDirectory(Path.Combine(folder, "css"));
            foreach (var name in new[] { "css/open.css", "openbg.svg", "open.png", "../openout.png", "openlogo.svg" })
                File.WriteAllText(Path.Combine(folder, name), name);

            using (var form = new MainForm())
            {
                form.Show();
                form.OpenDocument(page);
                var control = form.Current;
                Assert.Equal("open.htm", Tab(control).Text);
                Assert.Equal("HTML", control.editor.Document.HighlightingStrategy.Name);
                // Every referenced file below the page's folder is copied, but the one above it,
                // "../openout.png", is not.
                foreach (var name in new[] { "open.htm", "css/open.css", "openbg.svg", "open.png", "openlogo.svg" })
                    Assert.True(File.Exists(Path.Combine(Root, name)), name);
                Assert.False(File.Exists(Path.Combine(Root, "../openout.png")));
                // The browser pane and the served copy both hold the page text unchanged.
                Assert.Equal(File.ReadAllText(page), control.browser.Text);
                using (var client = new WebClient())
                    Assert.Equal(File.ReadAllText(page), client.DownloadString("http://localhost:8085/root/open.htm"));
            }
        }

        [Fact]
        public void SaveWritesTheFileAndClearsTheMarker()
        {
            var page = TempPage("save.htm", "<html></html>");
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenDocument(page);
                form.Current.editor.Document.Replace(0, 0, "<!-- saved -->");
                // Save writes to the opened path, not to the copy in Root, and clears the marker.
                Ui.Click(form.MainMenuStrip, "Save");
                Assert.Equal("<!-- saved --><html></html>", File.ReadAllText(page));
                Assert.Equal("save.htm", Tab(form.Current).Text);

                // With the folder gone, Save fails: a message box appears and the "*" stays.
                Directory.Delete(Path.GetDirectoryName(page), true);
                form.Current.editor.Document.Replace(0, 0, "x");
                Assert.NotNull(Ui.Message(form, () => Ui.Click(form.MainMenuStrip, "Save")));
                Assert.Equal("save.htm*", Tab(form.Current).Text);
            }
        }

        [Fact]
        public void RefreshWritesAndRenewsTheCopyAndKeepsTheMarker()
        {
            var page = TempPage("refresh.htm", "<html></html>");
            using (var form = new MainForm())
            {
                form.Show();
                form.OpenDocument(page);
                // Refreshing an unmodified document leaves the tab name without a marker.
                Ui.Click(form.MainMenuStrip, "Refresh");
                Assert.Equal("refresh.htm", Tab(form.Current).Text);

                form.Current.editor.Document.Replace(0, 0, "<!-- new -->");
                // After an edit, Refresh writes both the original page and the Root copy and
                // reloads the browser, yet unlike Save it keeps the "*".
                Ui.Click(form.MainMenuStrip, "Refresh");
                Assert.Equal("<!-- new --><html></html>", File.ReadAllText(page));
                Assert.Equal("<!-- new --><html></html>", File.ReadAllText(Path.Combine(Root, "refresh.htm")));
                Assert.Equal("<!-- new --><html></html>", form.Current.browser.Text);
                Assert.Equal("refresh.htm*", Tab(form.Current).Text);
            }
        }

        [Fact]
        public void SlideShowTogglesTheSourcePaneAndResetShowsIt()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // The editor's grandparent is the split whose Panel1 holds the source pane.
                var split = (SplitContainer)form.Current.editor.Parent.Parent;
                Ui.Click(form.MainMenuStrip, "Slide Show");
                Assert.True(split.Panel1Collapsed);
                Ui.Click(form.MainMenuStrip, "Slide Show");
                Assert.False(split.Panel1Collapsed);
                Ui.Click(form.MainMenuStrip, "Slide Show");
                // Reset shows the source pane again after Slide Show collapsed it.
                Ui.Click(form.MainMenuStrip, "Reset");
                Assert.False(split.Panel1Collapsed);
            }
        }

        [Fact]
        public void EnteringATabFocusesItsControl()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var first = form.Current;
                // New adds a tab that takes the focus, and DoEvents lets the focus messages run
                // before each check.
                Ui.Click(form.MainMenuStrip, "New");
                Application.DoEvents();
                Assert.False(first.ContainsFocus);
                ((TabControl)Tab(first).Parent).SelectedTab = Tab(first);
                Application.DoEvents();
                Assert.True(first.ContainsFocus);
            }
        }
    }
}
