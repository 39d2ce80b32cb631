/*
 * Exercises the editor's context menu on a shown MainForm. Each test puts text into the current
 * tab's editor and places a selection with Ui.Select (line, column, optional length, all counted
 * from 0). It then clicks menu items by their text and checks the editor text, the selected text,
 * the caret line, the clipboard or the message box text that Ui.Message captures. The clipboard is
 * shared by the whole process, so each test sets it or reads it only in a known order, and Ui.cs
 * turns off parallel test runs.
 */
using System.Linq;
using System.Windows.Forms;
using TextEditor;
using Xunit;

namespace MySvgEditor.Tests
{
    public class EditorMenuTests
    {
        const string Svg = "<html xmlns=\"http://www.w3.org/1999/xhtml\"><body>\n<svg xmlns=\"http://www.w3.org/2000/svg\">\n" +
            "<g id=\"g1\">\n<rect id=\"r1\" width=\"5\"/>\n<circle\n id=\"c1\" r=\"2\"/>\n</g>\n" +
            "<desc class=\"d\">x</desc>\n<!--\n<rect id=\"old\"/>\n-->\n</svg>\n</body></html>";

        /// <summary>
        /// Shows the form first, then replaces the text of the current tab's editor, and returns
        /// that tab's control.
        /// </summary>
        static MyUserControl Open(MainForm form, string text)
        {
            form.Show();
            form.Current.editor.Text = text;
            return form.Current;
        }

        /// <summary>
        /// Menu actions leave their result as the editor's selection, and this reads it back.
        /// </summary>
        static string Selected(MyUserControl control)
        {
            return control.editor.ActiveTextAreaControl.TextArea.SelectionManager.SelectedText;
        }

        [Fact]
        public void CopyAndCutNeedASelectionAndPasteInserts()
        {
            using (var form = new MainForm())
            {
                var control = Open(form, "one two");
                var menu = control.ContextMenuStrip;
                // With nothing selected, Copy and Cut change nothing: the clipboard keeps "start"
                // and the text keeps "one two".
                Clipboard.SetText("start");
                Ui.Click(menu, "Copy");
                Ui.Click(menu, "Cut");
                Assert.Equal("start", Clipboard.GetText());
                Assert.Equal("one two", control.editor.Text);

                Ui.Select(control.editor, 0, 4, 3);
                Ui.Click(menu, "Copy");
                Assert.Equal("two", Clipboard.GetText());
                Ui.Select(control.editor, 0, 0, 4);
                // Cutting columns 0 to 4 moves "one " to the clipboard and leaves "two".
                Ui.Click(menu, "Cut");
                Assert.Equal("one ", Clipboard.GetText());
                Assert.Equal("two", control.editor.Text);
                // Column 3 is the end of "two", so Paste appends and gives "twoone ".
                Ui.Select(control.editor, 0, 3);
                Ui.Click(menu, "Paste");
                Assert.Equal("twoone ", control.editor.Text);
            }
        }

        [Fact]
        public void FindReplaceAndFindAgainShareOneDialog()
        {
            using (var form = new MainForm())
            {
                var control = Open(form, "a rect\nb rect\nc rect\n");
                var menu = control.ContextMenuStrip;
                // Find opens the dialog with the replace box hidden.
                Ui.Click(menu, "Find");
                var dialog = Application.OpenForms.OfType<FindAndReplaceForm>().Single(f => f.Visible);
                Assert.False(dialog.Controls["textBoxReplaceWith"].Visible);
                // The searched text is upper case while the editor text is lower case, so the
                // asserts below show that matching ignores case.
                dialog.Controls["textBoxLookFor"].Text = "RECT";
                dialog.Close();
                Ui.Click(menu, "Find Again");
                Assert.Equal(0, control.editor.ActiveTextAreaControl.TextArea.Caret.Line);
                Ui.Click(menu, "Find Again");
                Assert.Equal(1, control.editor.ActiveTextAreaControl.TextArea.Caret.Line);
                Assert.Equal("rect", Selected(control));

                // Replace brings back the same dialog instance, now with the replace box shown.
                Ui.Click(menu, "Replace");
                Assert.Same(dialog, Application.OpenForms.OfType<FindAndReplaceForm>().Single(f => f.Visible));
                Assert.True(dialog.Controls["textBoxReplaceWith"].Visible);
                dialog.Controls["textBoxReplaceWith"].Text = "box";
                ((Button)dialog.Controls["buttonReplace"]).PerformClick();
                Assert.Equal("a rect\nb box\nc rect\n", control.editor.Text);
                Assert.Equal(2, control.editor.ActiveTextAreaControl.TextArea.Caret.Line);
                ((Button)dialog.Controls["buttonReplaceAll"]).PerformClick();
                Assert.Equal("a box\nb box\nc box\n", control.editor.Text);

                dialog.Controls["textBoxLookFor"].Text = "zzz";
                // A search text that is absent gives this exact message.
                Assert.Equal("Search text zzz?not found.", Ui.Message(form, () => Ui.Click(menu, "Find Again")));
                // Closing the dialog earlier did not end it, since Replace reused the instance, so
                // the test disposes it here.
                dialog.Dispose();
            }
        }

        [Fact]
        public void SelectWholeLineTakesTheLineBreak()
        {
            using (var form = new MainForm())
            {
                var control = Open(form, "first\nsecond\nthird");
                // The caret sits in the middle of "second", and the selection grows to the whole
                // line with its "\n".
                Ui.Select(control.editor, 1, 3);
                Ui.Click(control.ContextMenuStrip, "Select Whole Line");
                Assert.Equal("second\n", Selected(control));
            }
        }

        [Fact]
        public void SelectXmlCopiesTheElementAtTheCaretIndented()
        {
            using (var form = new MainForm())
            {
                var control = Open(form, Svg);
                var menu = control.ContextMenuStrip;
                // The caret is at the start of the line that opens g1. The copy is reformatted
                // with two-space indents and self-closing tags written as " />". Line endings are
                // normalised because the copy may use "\r\n".
                Ui.Select(control.editor, 2, 0);
                Assert.Equal("The searched result was copied into Clipboard !!", Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml")));
                Assert.Equal("<g id=\"g1\">\n  <rect id=\"r1\" width=\"5\" />\n  <circle id=\"c1\" r=\"2\" />\n</g>\n", Clipboard.GetText().Replace("\r\n", "\n"));
                // Inner Xml copies only the children, without the g wrapper or any indent.
                Ui.Message(form, () => Ui.Click(menu, "Select Inner Xml"));
                Assert.Equal("<rect id=\"r1\" width=\"5\" />\n<circle id=\"c1\" r=\"2\" />\n", Clipboard.GetText().Replace("\r\n", "\n"));
                // The id of <circle stands on the next line.
                Ui.Select(control.editor, 4, 0);
                Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml"));
                Assert.Equal("<circle id=\"c1\" r=\"2\" />\n", Clipboard.GetText().Replace("\r\n", "\n"));
            }
        }

        [Fact]
        public void SelectXmlTellsWhatIsMissing()
        {
            using (var form = new MainForm())
            {
                var control = Open(form, Svg);
                var menu = control.ContextMenuStrip;
                // None of the failures below copy anything, and the last assert checks that "kept"
                // survives.
                Clipboard.SetText("kept");
                Ui.Select(control.editor, 10, 0);
                Assert.Equal("No Tag found at caret position !!", Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml")));
                Ui.Select(control.editor, 7, 0);
                Assert.Equal("No Tag ID found at caret position !!", Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml")));
                Ui.Select(control.editor, 9, 0);
                Assert.Equal("No data found !!", Ui.Message(form, () => Ui.Click(menu, "Select Inner Xml")));
                Ui.Select(control.editor, 8, 0);
                Assert.Equal("No Tag found at caret position !!", Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml")));
                // The unclosed <br> breaks the outer element, and the message only has to name
                // 'br' in quotes.
                control.editor.Text = "<html><body>\n<p id=\"p1\">a<br>b</p>\n</body></html>";
                Ui.Select(control.editor, 1, 0);
                Assert.Contains("'br'", Ui.Message(form, () => Ui.Click(menu, "Select Outer Xml")));
                Assert.Equal("kept", Clipboard.GetText());
            }
        }

        [Fact]
        public void BookmarksToggleAndWrapRound()
        {
            using (var form = new MainForm())
            {
                // Five one-digit lines, each holding its own line number.
                var control = Open(form, "0\n1\n2\n3\n4");
                var menu = control.ContextMenuStrip;
                var caret = control.editor.ActiveTextAreaControl.TextArea.Caret;
                Ui.Select(control.editor, 1, 0);
                // The first bookmark makes the icon bar visible.
                Ui.Click(menu, "Toggle Bookmark");
                Assert.True(control.editor.IsIconBarVisible);
                Ui.Select(control.editor, 3, 0);
                Ui.Click(menu, "Toggle Bookmark");

                Ui.Select(control.editor, 2, 0);
                Ui.Click(menu, "Next Bookmark");
                Assert.Equal(3, caret.Line);
                Ui.Click(menu, "Next Bookmark");
                Assert.Equal(1, caret.Line);
                Ui.Select(control.editor, 2, 0);
                Ui.Click(menu, "Prev Bookmark");
                Assert.Equal(1, caret.Line);
                Ui.Click(menu, "Prev Bookmark");
                Assert.Equal(3, caret.Line);

                Ui.Click(menu, "Toggle Bookmark");
                Assert.True(control.editor.IsIconBarVisible);
                Ui.Select(control.editor, 1, 0);
                Ui.Click(menu, "Toggle Bookmark");
                Assert.False(control.editor.IsIconBarVisible);
                Ui.Click(menu, "Next Bookmark");
                Assert.Equal(1, caret.Line);
            }
        }
    }
}
