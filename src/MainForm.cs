using System;
using System.IO;
using System.Windows.Forms;

namespace MySvgEditor
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            NewDocument();
        }

        /// <summary>
        /// The control of the selected tab.
        /// </summary>
        public MyUserControl Current
        {
            get { return (MyUserControl)tabControl1.SelectedTab.Controls[0]; }
        }

        private MyUserControl AddTab(string title)
        {
            // The editor's fourth ancestor must be this tab: IsModified reads the "*" from its text.
            var control = new MyUserControl();
            var tabPage = new TabPage(title ?? control.defaultNewFileName);
            tabControl1.TabPages.Add(tabPage);
            // Under Mono the preview follows its panel only if the control has the tab's size
            // before it joins the tab.
            control.Size = tabPage.ClientSize;
            control.Dock = DockStyle.Fill;
            tabPage.Controls.Add(control);
            control.CreateEnterEvent();
            tabControl1.SelectedTab = tabPage;
            return control;
        }

        private void NewDocument()
        {
            AddTab(null).Highlight();
        }

        public void OpenDocument(string fileName)
        {
            AddTab(Path.GetFileName(fileName)).ShowContent(fileName);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                OpenDocument(openFileDialog1.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var control = Current;
            var fileName = control.editor.FileName;
            // A tab that never had a file asks for one first.
            if (fileName == control.defaultNewFileName)
            {
                if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                    return;
                fileName = saveFileDialog1.FileName;
                tabControl1.SelectedTab.Text = Path.GetFileName(fileName);
            }
            control.SaveContent(fileName);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Current.RefreshContent();
        }

        private void slideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Current.SlideShow();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Current.Reset();
        }

        private void developerToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Current.ShowDevTools();
        }
    }
}
