// Stand-in for ICSharpCode.TextEditor's document, bookmarks and highlighting choice, kept in the
// text of the TextBox that shows it. The highlighting is only named, never drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Document
{
    public enum LineViewerStyle { None, FullRow }

    public enum BracketMatchingStyle { Before, After }

    public enum DocumentSelectionMode { Normal, Additive }

    public class DefaultDocument
    {
        private readonly TextBox textBox;

        internal DefaultDocument(TextBox textBox)
        {
            this.textBox = textBox;
            textBox.TextChanged += (sender, e) => DocumentChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on every change of the text, an assignment to Text included.
        /// </summary>
        public event EventHandler DocumentChanged;

        public DefaultHighlightingStrategy HighlightingStrategy { get; set; } = HighlightingStrategyFactory.CreateHighlightingStrategyForFile("");
        public BookmarkManager BookmarkManager { get; } = new BookmarkManager();
        public TextEditorProperties TextEditorProperties { get; } = new TextEditorProperties();

        public TextLocation OffsetToPosition(int offset)
        {
            var before = textBox.Text.Substring(0, offset);
            var lineStart = before.LastIndexOf('\n') + 1;
            return new TextLocation(offset - lineStart, before.Split('\n').Length - 1);
        }

        public int PositionToOffset(TextLocation position)
        {
            var text = textBox.Text;
            int offset = 0;
            for (int line = 0; line < position.Line; line++)
            {
                offset = text.IndexOf('\n', offset) + 1;
                if (offset == 0)
                    return text.Length;
            }
            return Math.Min(offset + position.Column, text.Length);
        }

        public void Replace(int offset, int length, string text)
        {
            textBox.Select(offset, length);
            textBox.SelectedText = text;
        }
    }

    public class TextEditorProperties
    {
        public DocumentSelectionMode DocumentSelectionMode { get; set; }
    }

    public class Bookmark
    {
        internal Bookmark(int lineNumber)
        {
            LineNumber = lineNumber;
        }

        public int LineNumber { get; }
    }

    public class BookmarkManager
    {
        public List<Bookmark> Marks { get; } = new List<Bookmark>();
    }

    public class DefaultHighlightingStrategy
    {
        internal DefaultHighlightingStrategy(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public static class HighlightingStrategyFactory
    {
        public static DefaultHighlightingStrategy CreateHighlightingStrategyForFile(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".htm":
                case ".html":
                    return new DefaultHighlightingStrategy("HTML");
                case ".xml":
                case ".svg":
                    return new DefaultHighlightingStrategy("XML");
                default:
                    return new DefaultHighlightingStrategy("Default");
            }
        }
    }
}
