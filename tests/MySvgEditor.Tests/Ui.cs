using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MySvgEditor.Tests
{
    static class Ui
    {
        /// <summary>
        /// A menu item by its text, in a strip or one level below it.
        /// </summary>
        public static ToolStripMenuItem Item(ToolStrip strip, string text)
        {
            return strip.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>())).First(i => i.Text == text);
        }

        public static void Click(ToolStrip strip, string text)
        {
            Item(strip, text).PerformClick();
        }

        /// <summary>
        /// Runs the action and returns the text of the message box it showed, closing it and any
        /// other form that opened meanwhile.
        /// </summary>
        public static string Message(Form own, Action action)
        {
            string message = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (var form in Application.OpenForms.OfType<Form>().Where(f => f != own).ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        message = (string)text.GetValue(form);
                    form.Close();
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return message;
        }

        public static void Select(TextEditorControl editor, int line, int column, int length = 0)
        {
            editor.ActiveTextAreaControl.TextArea.SelectionManager.SetSelection(new TextLocation(column, line), new TextLocation(column + length, line));
        }
    }
}
