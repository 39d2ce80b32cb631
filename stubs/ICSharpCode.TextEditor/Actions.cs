// Stand-in for ICSharpCode.TextEditor's edit actions: the clipboard ones and the bookmark ones.
using System;
using System.Linq;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor.Actions
{
    public interface IEditAction
    {
        void Execute(TextArea textArea);
    }

    public class Copy : IEditAction
    {
        public void Execute(TextArea textArea)
        {
            textArea.Copy();
        }
    }

    public class Cut : IEditAction
    {
        public void Execute(TextArea textArea)
        {
            textArea.Cut();
        }
    }

    public class Paste : IEditAction
    {
        public void Execute(TextArea textArea)
        {
            textArea.Paste();
        }
    }

    public class ToggleBookmark : IEditAction
    {
        public void Execute(TextArea textArea)
        {
            var marks = textArea.Document.BookmarkManager.Marks;
            int line = textArea.Caret.Line;
            if (marks.RemoveAll(mark => mark.LineNumber == line) == 0)
                marks.Add(new Bookmark(line));
        }
    }

    /// <summary>
    /// Moves the caret to the next bookmarked line that the predicate accepts, wrapping round.
    /// </summary>
    public class GotoNextBookmark : IEditAction
    {
        private readonly Predicate<Bookmark> predicate;
        // -1 walks the lines backwards: negated line numbers ascend in the opposite order.
        protected int direction = 1;

        public GotoNextBookmark(Predicate<Bookmark> predicate)
        {
            this.predicate = predicate;
        }

        public void Execute(TextArea textArea)
        {
            int caret = textArea.Caret.Line * direction;
            var lines = textArea.Document.BookmarkManager.Marks.Where(mark => predicate(mark))
                .Select(mark => mark.LineNumber * direction).OrderBy(line => line).ToList();
            if (lines.Count > 0)
                textArea.Caret.Line = lines.Where(line => line > caret).DefaultIfEmpty(lines[0]).First() * direction;
        }
    }

    public class GotoPrevBookmark : GotoNextBookmark
    {
        public GotoPrevBookmark(Predicate<Bookmark> predicate) : base(predicate)
        {
            direction = -1;
        }
    }
}
