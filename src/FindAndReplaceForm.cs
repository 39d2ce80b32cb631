using System;
using System.Windows.Forms;
using ICSharpCode.TextEditor;

namespace TextEditor
{
    public partial class FindAndReplaceForm : Form
    {
        private TextEditorControl _editor;

        public FindAndReplaceForm()
        {
            InitializeComponent();
        }

        public string LookFor
        {
            get { return textBoxLookFor.Text; }
        }

        public void ShowFor(TextEditorControl editor, bool replaceMode)
        {
            _editor = editor;
            Owner = editor.FindForm();
            Text = replaceMode ? "Replace" : "Find";
            labelReplaceWith.Visible = textBoxReplaceWith.Visible = replaceMode;
            buttonReplace.Visible = buttonReplaceAll.Visible = replaceMode;
            Show();
            BringToFront();
            textBoxLookFor.SelectAll();
            textBoxLookFor.Focus();
        }

        /// <summary>
        /// Selects the next (or previous) match of the search text from the caret, wrapping round.
        /// F3 with no search text shows the dialog instead.
        /// </summary>
        public bool FindNext(bool viaF3, bool searchBackward, string messageIfNotFound)
        {
            if (_editor == null)
                return false;
            if (LookFor == "")
            {
                if (viaF3)
                    ShowFor(_editor, false);
                return false;
            }

            TextArea ctl = _editor.ActiveTextAreaControl.TextArea;
            var text = _editor.Text;
            int index;
            if (searchBackward)
            {
                // The match must end before the current selection starts.
                int before = ctl.Caret.Offset - ctl.SelectionManager.SelectedText.Length - 1;
                index = before < 0 ? -1 : text.LastIndexOf(LookFor, before, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                    index = text.LastIndexOf(LookFor, StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                index = text.IndexOf(LookFor, ctl.Caret.Offset, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                    index = text.IndexOf(LookFor, StringComparison.OrdinalIgnoreCase);
            }

            if (index < 0)
            {
                MessageBox.Show(messageIfNotFound);
                return false;
            }
            ctl.SelectionManager.SetSelection(_editor.Document.OffsetToPosition(index), _editor.Document.OffsetToPosition(index + LookFor.Length));
            ctl.Caret.UpdateCaretPosition();
            return true;
        }

        private string NotFoundMessage()
        {
            return string.Format("Search text {0} not found.", LookFor);
        }

        private void buttonFindNext_Click(object sender, EventArgs e)
        {
            FindNext(false, false, NotFoundMessage());
        }

        private void buttonFindPrevious_Click(object sender, EventArgs e)
        {
            FindNext(false, true, NotFoundMessage());
        }

        private void buttonReplace_Click(object sender, EventArgs e)
        {
            TextArea ctl = _editor.ActiveTextAreaControl.TextArea;
            if (LookFor != "" && string.Equals(ctl.SelectionManager.SelectedText, LookFor, StringComparison.OrdinalIgnoreCase))
            {
                // The caret ends up after the replacement, so the search goes on from there.
                int start = ctl.Caret.Offset - LookFor.Length;
                _editor.Document.Replace(start, LookFor.Length, textBoxReplaceWith.Text);
                var after = _editor.Document.OffsetToPosition(start + textBoxReplaceWith.Text.Length);
                ctl.SelectionManager.SetSelection(after, after);
            }
            FindNext(false, false, NotFoundMessage());
        }

        private void buttonReplaceAll_Click(object sender, EventArgs e)
        {
            if (LookFor == "")
                return;

            int count = 0;
            for (int i = _editor.Text.IndexOf(LookFor, StringComparison.OrdinalIgnoreCase); i >= 0;
                i = _editor.Text.IndexOf(LookFor, i + textBoxReplaceWith.Text.Length, StringComparison.OrdinalIgnoreCase))
            {
                _editor.Document.Replace(i, LookFor.Length, textBoxReplaceWith.Text);
                count++;
            }
            if (count == 0)
                MessageBox.Show(NotFoundMessage());
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing only hides the one instance, so the search text survives for Find Again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
