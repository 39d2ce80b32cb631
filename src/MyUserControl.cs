/*
 * Shows an editable text editor in the left panel of a split container and a CefSharp browser in
 * the right panel. Opening or refreshing a file copies it, plus the local files it names through
 * src, href or quoted .svg names, into files/root under the startup folder, then loads it in the
 * browser from localhost:8085/root/. The unsaved state is kept as a trailing "*" on the Text of
 * the editor's fourth ancestor, so the control must be hosted before any text change reaches
 * SetModifiedFlag. Context menu handlers run editor actions through DoEditAction, copy the XML
 * element at the caret to the clipboard, and pass find and replace to one shared form.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Actions;
using TextEditor;
using CefSharp;
using CefSharp.WinForms;

namespace MySvgEditor
{
    public partial class MyUserControl : UserControl
    {
        public ChromiumWebBrowser browser;
        public TextEditorControl editor;
        /// <summary>
        /// Used as the editor's first file name and as the fallback name that picks the
        /// highlighting in Highlight.
        /// </summary>
        public string defaultNewFileName = "new.htm";
        /// <summary>
        /// One instance is shared by Find, Replace and Find Again, so the last search text in
        /// LookFor stays available to Find Again.
        /// </summary>
        private FindAndReplaceForm _findForm = new FindAndReplaceForm();// a single Form

        public MyUserControl()
        {
            InitializeComponent();
            
            editor = new TextEditorControl();
            editor.Dock = DockStyle.Fill;
            editor.FileName = defaultNewFileName;
            editor.IsReadOnly = false;
            // A missing template.htm makes this read throw, and the control is not built.
            editor.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "template.htm")).Replace("@content", "");
            editor.ShowEOLMarkers = false;
            editor.ShowVRuler = false;
            editor.LineViewerStyle = LineViewerStyle.FullRow;
            editor.BracketMatchingStyle = ICSharpCode.TextEditor.Document.BracketMatchingStyle.After;
            // This subscription comes after the template text is assigned, so that assignment
            // cannot reach SetModifiedFlag, which needs the control to be hosted four levels deep.
            editor.Document.DocumentChanged += (sender, e) => SetModifiedFlag(true);
            splitContainer1.Panel1.Controls.Add(editor);

            browser = new ChromiumWebBrowser("");
            splitContainer1.Panel2.Controls.Add(browser);
            splitContainer1.Panel2.Resize += Panel2_Resize;
            var browserSettings = new BrowserSettings();
            browserSettings.FileAccessFromFileUrls = CefState.Enabled;
            browserSettings.UniversalAccessFromFileUrls = CefState.Enabled;
            browser.BrowserSettings = browserSettings;
            browser.IsBrowserInitializedChanged += BrowserInitializedChanged;
        }

        public bool IsModified()
        {
            // The ancestor chain is editor, Panel1, splitContainer1, this control, and then its
            // host, whose caption carries the marker; an unhosted control makes this lookup throw.
            return editor.Parent.Parent.Parent.Parent.Text.EndsWith("*");
        }

        public void SetModifiedFlag(bool flag)
        {
            // Acting only when the state differs keeps repeated calls from stacking markers. For
            // example, true turns "page.svg" into "page.svg*", and a second true leaves it
            // unchanged.
            if (IsModified() != flag)
            {
                var control = editor.Parent.Parent.Parent.Parent;
                if(IsModified())
                    control.Text = control.Text.Substring(0, control.Text.Length - 1);
                else
                    control.Text = control.Text + "*";
            }
        }


        public void ShowDevTools()
        {
            browser.ShowDevTools();
        }

        public void SlideShow()
        {
            // Collapsing Panel1 hides the editor so the browser fills the control; a second call
            // shows the editor again.
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        public void Reset()
        {
            splitContainer1.Panel1Collapsed = false;
        }

        public void CreateEnterEvent()
        {

            // The cast inside the handler requires the host to be a TabPage, and each call adds
            // one more handler.
            var control = editor.Parent.Parent.Parent.Parent;
            control.Enter += (sender, e) =>
            {
                var tabPage = (TabPage)sender;
                // BeginInvoke defers the focus until the Enter event has finished, then focuses
                // the tab page's first child control.
                tabPage.BeginInvoke(new Action<TabPage>((p) => p.Controls[0].Focus()), tabPage);
            };
        }

        private void MyUserControl_Load(object sender, EventArgs e)
        {
        }

        private void BrowserInitializedChanged(object sender, EventArgs e)
        {
        }

        private void Panel2_Resize(object sender, EventArgs e)
        {
            // Sizes the browser to the panel on each resize; the anchor then keeps it stretched
            // with the panel.
            browser.Width = splitContainer1.Panel2.Width;
            browser.Height = splitContainer1.Panel2.Height;
            browser.Left = 0;
            browser.Top = 0;

            browser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public void Highlight()
        {
            var highlightFileName = defaultNewFileName;

            // With the default name "new.htm", both branches pass the same name; they differ only
            // when defaultNewFileName has been changed.
            if (editor.Text.ToLower().IndexOf("<html") >= 0)
                highlightFileName = "new.htm";
            // The factory chooses the highlighting from the file name's extension.
            editor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategyForFile(highlightFileName);
        }

        public void ShowContent(string FileName = "")
        {
            // An empty name leaves the editor and browser unchanged.
            if (FileName == "")
            {
                return;
            }

            editor.FileName = FileName;
            editor.Text = File.ReadAllText(FileName);
            // Assigning Text raises DocumentChanged, which sets "*", so the flag is cleared only
            // after the text is loaded.
            SetModifiedFlag(false);
            editor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategyForFile(FileName);

            // The copy overwrites any earlier file of the same name in files/root.
            File.Copy(FileName, Path.Combine(Application.StartupPath, "files/root" , Path.GetFileName(FileName)), true);
            CopyExternalFiles(editor.Text, Path.GetDirectoryName(FileName));

            browser.Load("http://localhost:8085/root/" + Path.GetFileName(FileName));
        }

        public string SaveContent(string FileName = "")
        {
            // The file name is set even when the write then fails.
            editor.FileName = FileName;
            try
            {
                File.WriteAllText(FileName, editor.Text);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Returns the error message on failure and an empty string on success; the
                // modified flag is cleared only on success.
                return ex.Message;
            }
            SetModifiedFlag(false);
            return "";
        }

        public void RefreshContent()
        {
            try
            {
                string text = editor.Text;
                bool flag = IsModified();

                // Refreshing writes the current text to the editor's file on disk before copying
                // it. For the default relative name "new.htm", GetDirectoryName gives "", which
                // CopyExternalFiles replaces with the startup folder.
                File.WriteAllText(editor.FileName, editor.Text);
                File.Copy(editor.FileName, Path.Combine(Application.StartupPath, "files/root", Path.GetFileName(editor.FileName)), true);
                CopyExternalFiles(editor.Text, Path.GetDirectoryName(editor.FileName));
                browser.Load("http://localhost:8085/root/" + Path.GetFileName(editor.FileName));

                // Reassigning Text raises DocumentChanged, so the flag saved before the write is
                // restored afterward, and the "*" stays as it was before the refresh.
                editor.Text = text;
                SetModifiedFlag(flag);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void CopyExternalFiles(string content, string sourceDirectory)
        {
            try
            {
                // An empty directory comes from a file name that has no folder part.
                if (sourceDirectory == "") sourceDirectory = Application.StartupPath;

                var targetPath = Path.Combine(Application.StartupPath, @"files/root");
                // The first pass finds tags that have a quoted src attribute; GetAttributeValue
                // then pulls the value out of the matched tag.
                var filenameMatches = Regex.Matches(content, @"<.+?src=[""'](.+?)[""'].*?>", RegexOptions.IgnoreCase);
                for (int i = 0; i < filenameMatches.Count; i++)
                {
                    if (filenameMatches[i].Value == "")
                    {
                    }
                    else
                    {
                        var filename = GetAttributeValue(filenameMatches[i].Value, "src");
                        if (filename == "") continue;

                        filename = filename.Replace('/', '\\');
                        // Both checks keep the source inside its folder and the copy inside
                        // files/root, so a value such as "../x.js" is skipped.
                        if (!IsInsideFolder(sourceDirectory, Path.Combine(sourceDirectory, filename))) continue;
                        if (!IsInsideFolder(targetPath, Path.Combine(targetPath, filename))) continue;
                        if (!File.Exists(Path.Combine(sourceDirectory, filename))) continue;

                        // Subfolders are kept, so "img/a.png" is copied to files/root\img\a.png
                        // and its folder is created if it is missing.
                        var dest = Path.GetDirectoryName(Path.Combine(targetPath, filename));
                        if (Directory.Exists(dest) == false)
                            Directory.CreateDirectory(dest);
                        File.Copy(Path.Combine(sourceDirectory, filename), Path.Combine(dest, Path.GetFileName(filename)), true);
                    }
                }

                // The second pass does the same for href values, such as stylesheets and links.
                filenameMatches = Regex.Matches(content, @"<.+?href=[""'](.+?)[""'].*?>", RegexOptions.IgnoreCase);
                for (int i = 0; i < filenameMatches.Count; i++)
                {
                    if (filenameMatches[i].Value == "")
                    {
                    }
                    else
                    {
                        var filename = GetAttributeValue(filenameMatches[i].Value, "href");
                        if (filename == "") continue;

                        if (!IsInsideFolder(sourceDirectory, Path.Combine(sourceDirectory, filename))) continue;
                        if (!IsInsideFolder(targetPath, Path.Combine(targetPath, filename))) continue;

                        if (!File.Exists(Path.Combine(sourceDirectory, filename))) continue;

                        var dest = Path.GetDirectoryName(Path.Combine(targetPath, filename));
                        if (Directory.Exists(dest) == false)
                            Directory.CreateDirectory(dest);
                        File.Copy(Path.Combine(sourceDirectory, filename), Path.Combine(dest, Path.GetFileName(filename)), true);
                    }
                }

                // The third pass catches bare .svg names that follow a quote or "(", such as
                // url(icon.svg), where the match is "(icon.svg".
                filenameMatches = Regex.Matches(content, "[\"(']([0-9A-Za-z_])*\\.svg", RegexOptions.IgnoreCase);
                for (int i = 0; i < filenameMatches.Count; i++)
                {
                    if (filenameMatches[i].Value == "")
                    {
                    }
                    else
                    {
                        // Dropping the first character removes the opening quote or parenthesis,
                        // which leaves "icon.svg". These names hold only letters, digits and
                        // underscores, so they cannot climb out of the folder.
                        var filename = filenameMatches[i].Value.Substring(1);
                        if (filename == "") continue;

                        if (!File.Exists(Path.Combine(sourceDirectory, filename))) continue;

                        var dest = Path.GetDirectoryName(Path.Combine(targetPath, filename));
                        if (Directory.Exists(dest) == false)
                            Directory.CreateDirectory(dest);
                        File.Copy(Path.Combine(sourceDirectory, filename), Path.Combine(dest, Path.GetFileName(filename)), true);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            // Trimming and then adding exactly one separator makes "C:\app\files\root2\x" fail
            // against the base "C:\app\files\root", because a bare prefix test would otherwise
            // accept it.
            var root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            try
            {
                // The comparison ignores case, as Windows paths do.
                return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException)
            {
                // A web address or a query string is no path, and Windows refuses it; it is skipped.
                return false;
            }
        }

        /// <summary>
        /// The attribute must be preceded by a space. For the tag &lt;img class='a'
        /// src='b.png'&gt;, single quotes become double quotes, " src=" is found, the value starts
        /// one character after it, past the quote, and runs to the next quote, which gives "b.png".
        /// </summary>
        private string GetAttributeValue(string content, string AttributeName)
        {
            var d = content.Replace('\'', '"');
            AttributeName = " " + AttributeName + "=";
            int p = d.IndexOf(AttributeName, 0, StringComparison.InvariantCultureIgnoreCase);
            int p2 = d.IndexOf("\"", p + AttributeName.Length + 1);

            // When the attribute is missing, p is -1, and the method returns "" whatever p2 holds.
            if (p < 0 || p2 <= p)
                return "";

            return d.Substring(p + AttributeName.Length + 1, p2 - (p + AttributeName.Length + 1));
        }

        /// <summary>
        /// A null editor or action does nothing.
        /// </summary>
        private void DoEditAction(TextEditorControl editor, IEditAction action)
        {
            if (editor != null && action != null)
            {
                TextArea ctl = editor.ActiveTextAreaControl.TextArea;
                // BeginUpdate and EndUpdate batch the repaint. The finally block ends the update
                // and refreshes the caret even when the action throws.
                editor.BeginUpdate();
                try
                {
                    lock (editor.Document)
                    {
                        action.Execute(ctl);
                        // After the action, the selection is cleared only when the text area
                        // auto-clears selections and the document uses normal, not rectangular,
                        // selection.
                        if (ctl.SelectionManager.HasSomethingSelected && ctl.AutoClearSelection)
                        {
                            if (ctl.Document.TextEditorProperties.DocumentSelectionMode == DocumentSelectionMode.Normal)
                            {
                                ctl.SelectionManager.ClearSelection();
                            }
                        }
                    }
                }
                finally
                {
                    editor.EndUpdate();
                    ctl.Caret.UpdateCaretPosition();
                }
            }
        }

        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            // Copy and Cut run only with a selection; Paste runs whether or not text is selected.
            if (HaveSelection())
            {
                DoEditAction(editor, new ICSharpCode.TextEditor.Actions.Copy());
            }
        }

        private void toolStripMenuItemCut_Click(object sender, EventArgs e)
        {
            if (HaveSelection())
            {
                DoEditAction(editor, new ICSharpCode.TextEditor.Actions.Cut());
            }
        }

        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            DoEditAction(editor, new ICSharpCode.TextEditor.Actions.Paste());
        }

        private void toolStripMenuItemToggleBookmark_Click(object sender, EventArgs e)
        {
            if (editor != null)
            {
                DoEditAction(editor, new ToggleBookmark());
                // The icon bar is shown only while at least one bookmark exists.
                editor.IsIconBarVisible = editor.Document.BookmarkManager.Marks.Count > 0;
            }
        }

        private void toolStripMenuItemGotoPrevBookmark_Click(object sender, EventArgs e)
        {
            // The predicate accepts every bookmark, so navigation visits all of them.
            DoEditAction(editor, new GotoPrevBookmark(bookmark => true));
        }

        private void toolStripMenuItemGotoNextBookmark_Click(object sender, EventArgs e)
        {
            DoEditAction(editor, new GotoNextBookmark(bookmark => true));
        }

        private void toolStripMenuItemSelectWholeLine_Click(object sender, EventArgs e)
        {
            TextArea ctl = editor.ActiveTextAreaControl.TextArea;
            // The selection runs from column 0 of the caret line to column 0 of the next line, so
            // it includes the line break.
            ctl.SelectionManager.SetSelection(new TextLocation(0, ctl.Caret.Line), new TextLocation(0, ctl.Caret.Line + 1));
        }

        private void toolStripMenuItemSelectOuterXml_Click(object sender, EventArgs e)
        {
            GetXmlAtCaret(true);
        }

        private void toolStripMenuItemSelectInnerXml_Click(object sender, EventArgs e)
        {
            GetXmlAtCaret(false);
        }

        /// <summary>
        /// Reads the tag name and id from the caret line, joining the next line when either is
        /// missing. It then finds the element by XPath in the whole text parsed as XML and copies
        /// its outer or inner markup, pretty-printed, to the clipboard.
        /// </summary>
        private void GetXmlAtCaret(bool getOutXml = true)
        {
            TextArea ctl = editor.ActiveTextAreaControl.TextArea;

            var lines = editor.Text.Split('\n');
            // Double quotes become single quotes, so only the "id='" form has to be searched.
            var firstLine = lines[ctl.Caret.Line].Trim().Replace('"', '\'');

            // Only select something that looks like a Tag starts with "<" and contains " " (space)
            // add next line if needed
            int p2 = firstLine.IndexOf("id='", StringComparison.InvariantCultureIgnoreCase);
            if (!firstLine.StartsWith("<"))
            {
                System.Windows.Forms.MessageBox.Show("No Tag found at caret position !!");
                return;
            }

            int p = firstLine.IndexOf(" ");
            // A tag name that stands alone, such as "<rect" with its attributes on the next line,
            // has no space, so the next line is appended.
            if (p <= 0 && (ctl.Caret.Line + 1) < lines.Count())
                firstLine = firstLine + " " + lines[ctl.Caret.Line + 1].Trim().Replace('"', '\'');

            p = firstLine.IndexOf(" ");
            if (p <= 0)
            {
                System.Windows.Forms.MessageBox.Show("No Tag found at caret position !!");
                return;
            }

            if (p2 <= 0 && (ctl.Caret.Line + 1) < lines.Count())
                firstLine = firstLine + " " + lines[ctl.Caret.Line + 1].Trim().Replace('"', '\'');
            p2 = firstLine.IndexOf("id='", StringComparison.InvariantCultureIgnoreCase);
            if (p2 <= 0)
            {
                System.Windows.Forms.MessageBox.Show("No Tag ID found at caret position !!");
                return;
            }

            // The id ends at the next single quote. For "<rect id='r1' x='0'/>", the tag name is
            // "rect" and the id is "r1", which gives the XPath //rect[@id="r1"].
            int p3 = firstLine.IndexOf("'", p2 + ("id='".Length), StringComparison.InvariantCultureIgnoreCase);
            if (p3 <= p2)
            {
                System.Windows.Forms.MessageBox.Show("No Tag ID found at caret position !!");
                return;
            }

            var tagName = firstLine.Substring(1, p - 1);
            var tagID = firstLine.Substring(p2 + ("id='".Length), p3 - (p2 + ("id='".Length)));
            var doc = new XmlDocument();
            // The default namespace declaration is renamed so that the unprefixed XPath name below
            // matches the elements. The whole text must be well-formed XML, else the parser's
            // message is shown.
            XmlNode root;
            try
            {
                doc.LoadXml(editor.Text.Replace(" xmlns=\"", " whocares=\""));
                root = doc.SelectSingleNode(@"//" + tagName + "[@id=\"" + tagID + "\"]");
            }
            catch (XmlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            catch (System.Xml.XPath.XPathException)
            {
                // A line that starts "</g>" or "<!--" gives no tag name.
                System.Windows.Forms.MessageBox.Show("No Tag found at caret position !!");
                return;
            }
            if (root == null)
            {
                System.Windows.Forms.MessageBox.Show("No data found !!");
                return;
            }

            if (getOutXml)
                System.Windows.Forms.Clipboard.SetText(Globals.PrettyXml(root.OuterXml) + Environment.NewLine);
            else
                System.Windows.Forms.Clipboard.SetText(Globals.PrettyXml(root.InnerXml) + Environment.NewLine);

            System.Windows.Forms.MessageBox.Show("The searched result was copied into Clipboard !!");
        }

        private void toolStripMenuItemAutoIdent_Click(object sender, EventArgs e)
        {
        }

        private bool HaveSelection()
        {
            // A null editor counts as having no selection.
            return (editor != null && editor.ActiveTextAreaControl.TextArea.SelectionManager.HasSomethingSelected);
        }

        private void toolStripMenuItemFind_Click(object sender, EventArgs e)
        {
            if (editor == null)
                return;

            // The second argument picks find mode (false) or replace mode (true) in the shared
            // form.
            _findForm.ShowFor(editor, false);
        }

        private void toolStripMenuItemReplace_Click(object sender, EventArgs e)
        {
            if (editor == null)
                return;

            _findForm.ShowFor(editor, true);
        }

        private void toolStripMenuItemFindAgain_Click(object sender, EventArgs e)
        {
            // Searches again for the form's current LookFor text; the formatted string includes
            // that text for the not-found case.
            _findForm.FindNext(true, false, string.Format("Search text {0}?not found.", _findForm.LookFor));
        }
    }
}
