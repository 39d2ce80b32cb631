// Stand-in for ICSharpCode.TextEditor, which no registry here serves: a small working editor on a
// multiline WinForms TextBox, with only the members that MySvgEditor calls. It does no colouring.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public struct TextLocation
    {
        public TextLocation(int column, int line)
        {
            Column = column;
            Line = line;
        }

        public int Column { get; }
        public int Line { get; }
    }

    public class TextEditorControl : UserControl
    {
        public TextEditorControl()
        {
            ActiveTextAreaControl.Dock = DockStyle.Fill;
            Controls.Add(ActiveTextAreaControl);
        }

        public TextAreaControl ActiveTextAreaControl { get; } = new TextAreaControl();
        public DefaultDocument Document => ActiveTextAreaControl.TextArea.Document;
        public string FileName { get; set; }
        /// <summary>
        /// These four settings are only stored, and nothing in this stub reads them. The real
        /// editor draws end-of-line markers, the vertical ruler, the line highlight and bracket
        /// matching from them.
        /// </summary>
        public bool ShowEOLMarkers { get; set; }
        public bool ShowVRuler { get; set; }
        public LineViewerStyle LineViewerStyle { get; set; }
        public BracketMatchingStyle BracketMatchingStyle { get; set; }

        public bool IsReadOnly
        {
            get { return ActiveTextAreaControl.TextArea.ReadOnly; }
            set { ActiveTextAreaControl.TextArea.ReadOnly = value; }
        }

        public override string Text
        {
            get { return ActiveTextAreaControl.TextArea.Text; }
            set { ActiveTextAreaControl.TextArea.Text = value; }
        }

        public bool IsIconBarVisible
        {
            get { return ActiveTextAreaControl.IconBarVisible; }
            set
            {
                ActiveTextAreaControl.IconBarVisible = value;
                ActiveTextAreaControl.Invalidate(true);
            }
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }
    }

    /// <summary>
    /// The text area with the icon bar on its left, where a dot marks each bookmarked line.
    /// </summary>
    public class TextAreaControl : Panel
    {
        private readonly Panel iconBar = new Panel { Dock = DockStyle.Left, Width = 16, Visible = false };
        private bool iconBarVisible;

        public TextAreaControl()
        {
            TextArea.Dock = DockStyle.Fill;
            Controls.Add(TextArea);
            Controls.Add(iconBar);
            TextArea.TextChanged += (sender, e) => iconBar.Invalidate();
            iconBar.Paint += (sender, e) =>
            {
                foreach (var mark in TextArea.Document.BookmarkManager.Marks)
                {
                    var offset = TextArea.Document.PositionToOffset(new TextLocation(0, mark.LineNumber));
                    e.Graphics.FillEllipse(Brushes.SteelBlue, 2, TextArea.GetPositionFromCharIndex(offset).Y + 2, 11, 11);
                }
            };
        }

        public TextArea TextArea { get; } = new TextArea();

        internal bool IconBarVisible
        {
            get { return iconBarVisible; }
            set { iconBarVisible = iconBar.Visible = value; }
        }
    }

    public class TextArea : TextBox
    {
        public TextArea()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            HideSelection = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10);
            // An empty menu keeps Mono's own TextBox menu away; the owner's strip is shown instead.
            ContextMenu = new ContextMenu();
            Document = new DefaultDocument(this);
            SelectionManager = new SelectionManager(this);
            Caret = new Caret(this);
        }

        public DefaultDocument Document { get; }
        public SelectionManager SelectionManager { get; }
        public Caret Caret { get; }
        public bool AutoClearSelection { get; set; }

        private ContextMenuStrip OwnerMenu()
        {
            for (var control = Parent; control != null; control = control.Parent)
            {
                if (control.ContextMenuStrip != null)
                    return control.ContextMenuStrip;
            }
            return null;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Mono's TextBox selects all its text on the first focus; an editor keeps the caret.
            int start = SelectionStart, length = SelectionLength;
            base.OnGotFocus(e);
            Select(start, length);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
                OwnerMenu()?.Show(this, e.Location);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Ctrl+Tab and Ctrl+Shift+Tab reach the shortcuts instead of moving the focus.
            return (keyData & Keys.KeyCode) == Keys.Tab || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Mono's TextBox keeps its owner's menu keys: a key that is an item's shortcut clicks that item.
            var menu = OwnerMenu();
            var item = menu == null ? null : menu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Enabled && i.ShortcutKeys == e.KeyData);
            if (item != null)
            {
                item.PerformClick();
                e.Handled = e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }
    }

    public class Caret
    {
        private readonly TextArea textArea;

        internal Caret(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public int Offset => textArea.SelectionStart + textArea.SelectionLength;

        public int Line
        {
            get { return textArea.Document.OffsetToPosition(Offset).Line; }
            // Setting the line here puts the caret at column 0 of that line with an empty
            // selection, whereas the real caret keeps its column.
            set { textArea.Select(textArea.Document.PositionToOffset(new TextLocation(0, value)), 0); }
        }

        public void UpdateCaretPosition()
        {
            textArea.ScrollToCaret();
            textArea.Parent.Invalidate(true);
        }
    }

    public class SelectionManager
    {
        private readonly TextArea textArea;

        internal SelectionManager(TextArea textArea)
        {
            this.textArea = textArea;
        }

        public bool HasSomethingSelected => textArea.SelectionLength > 0;
        public string SelectedText => textArea.SelectedText;

        public void ClearSelection()
        {
            textArea.SelectionLength = 0;
        }

        public void SetSelection(TextLocation startPosition, TextLocation endPosition)
        {
            int start = textArea.Document.PositionToOffset(startPosition);
            textArea.Select(start, textArea.Document.PositionToOffset(endPosition) - start);
        }
    }
}
