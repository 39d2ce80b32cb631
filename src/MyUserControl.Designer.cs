namespace MySvgEditor
{
    partial class MyUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.contextMenuStripEditor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFindAgain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSelectWholeLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectOuterXml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSelectInnerXml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemToggleBookmark = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGotoPrevBookmark = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGotoNextBookmark = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAutoIdent = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStripEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1199, 747);
            this.splitContainer1.SplitterDistance = 580;
            this.splitContainer1.TabIndex = 0;
            // 
            // contextMenuStripEditor
            // 
            this.contextMenuStripEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemCut,
            this.toolStripMenuItemPaste,
            this.toolStripSeparator4,
            this.toolStripMenuItemFind,
            this.toolStripMenuItemFindAgain,
            this.toolStripMenuItemReplace,
            this.toolStripSeparator1,
            this.toolStripMenuItemSelectWholeLine,
            this.toolStripMenuItemSelectOuterXml,
            this.toolStripMenuItemSelectInnerXml,
            this.toolStripSeparator2,
            this.toolStripMenuItemToggleBookmark,
            this.toolStripMenuItemGotoPrevBookmark,
            this.toolStripMenuItemGotoNextBookmark,
            this.toolStripSeparator3,
            this.toolStripMenuItemAutoIdent});
            this.contextMenuStripEditor.Name = "contextMenuStripEditor";
            this.contextMenuStripEditor.Size = new System.Drawing.Size(250, 336);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            this.toolStripMenuItemCut.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemCut.Text = "Cut";
            this.toolStripMenuItemCut.Click += new System.EventHandler(this.toolStripMenuItemCut_Click);
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            this.toolStripMenuItemPaste.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemPaste.Text = "Paste";
            this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItemFind
            // 
            this.toolStripMenuItemFind.Name = "toolStripMenuItemFind";
            this.toolStripMenuItemFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItemFind.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemFind.Text = "Find";
            this.toolStripMenuItemFind.Click += new System.EventHandler(this.toolStripMenuItemFind_Click);
            // 
            // toolStripMenuItemFindAgain
            // 
            this.toolStripMenuItemFindAgain.Name = "toolStripMenuItemFindAgain";
            this.toolStripMenuItemFindAgain.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.toolStripMenuItemFindAgain.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemFindAgain.Text = "Find Again";
            this.toolStripMenuItemFindAgain.Click += new System.EventHandler(this.toolStripMenuItemFindAgain_Click);
            // 
            // toolStripMenuItemReplace
            // 
            this.toolStripMenuItemReplace.Name = "toolStripMenuItemReplace";
            this.toolStripMenuItemReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.toolStripMenuItemReplace.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemReplace.Text = "Replace";
            this.toolStripMenuItemReplace.Click += new System.EventHandler(this.toolStripMenuItemReplace_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItemSelectWholeLine
            // 
            this.toolStripMenuItemSelectWholeLine.Name = "toolStripMenuItemSelectWholeLine";
            this.toolStripMenuItemSelectWholeLine.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.toolStripMenuItemSelectWholeLine.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemSelectWholeLine.Text = "Select Whole Line";
            this.toolStripMenuItemSelectWholeLine.Click += new System.EventHandler(this.toolStripMenuItemSelectWholeLine_Click);
            // 
            // toolStripMenuItemSelectOuterXml
            // 
            this.toolStripMenuItemSelectOuterXml.Name = "toolStripMenuItemSelectOuterXml";
            this.toolStripMenuItemSelectOuterXml.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolStripMenuItemSelectOuterXml.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemSelectOuterXml.Text = "Select Outer Xml";
            this.toolStripMenuItemSelectOuterXml.Click += new System.EventHandler(this.toolStripMenuItemSelectOuterXml_Click);
            // 
            // toolStripMenuItemSelectInnerXml
            // 
            this.toolStripMenuItemSelectInnerXml.Name = "toolStripMenuItemSelectInnerXml";
            this.toolStripMenuItemSelectInnerXml.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.toolStripMenuItemSelectInnerXml.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemSelectInnerXml.Text = "Select Inner Xml";
            this.toolStripMenuItemSelectInnerXml.Click += new System.EventHandler(this.toolStripMenuItemSelectInnerXml_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItemToggleBookmark
            // 
            this.toolStripMenuItemToggleBookmark.Name = "toolStripMenuItemToggleBookmark";
            this.toolStripMenuItemToggleBookmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.toolStripMenuItemToggleBookmark.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemToggleBookmark.Text = "Toggle Bookmark";
            this.toolStripMenuItemToggleBookmark.Click += new System.EventHandler(this.toolStripMenuItemToggleBookmark_Click);
            // 
            // toolStripMenuItemGotoPrevBookmark
            // 
            this.toolStripMenuItemGotoPrevBookmark.Name = "toolStripMenuItemGotoPrevBookmark";
            this.toolStripMenuItemGotoPrevBookmark.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Tab)));
            this.toolStripMenuItemGotoPrevBookmark.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemGotoPrevBookmark.Text = "Prev Bookmark";
            this.toolStripMenuItemGotoPrevBookmark.Click += new System.EventHandler(this.toolStripMenuItemGotoPrevBookmark_Click);
            // 
            // toolStripMenuItemGotoNextBookmark
            // 
            this.toolStripMenuItemGotoNextBookmark.Name = "toolStripMenuItemGotoNextBookmark";
            this.toolStripMenuItemGotoNextBookmark.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Tab)));
            this.toolStripMenuItemGotoNextBookmark.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemGotoNextBookmark.Text = "Next Bookmark";
            this.toolStripMenuItemGotoNextBookmark.Click += new System.EventHandler(this.toolStripMenuItemGotoNextBookmark_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(246, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripMenuItemAutoIdent
            // 
            this.toolStripMenuItemAutoIdent.Name = "toolStripMenuItemAutoIdent";
            this.toolStripMenuItemAutoIdent.Size = new System.Drawing.Size(249, 22);
            this.toolStripMenuItemAutoIdent.Text = "Auto Ident";
            this.toolStripMenuItemAutoIdent.Visible = false;
            this.toolStripMenuItemAutoIdent.Click += new System.EventHandler(this.toolStripMenuItemAutoIdent_Click);
            // 
            // MyUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStripEditor;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MyUserControl";
            this.Size = new System.Drawing.Size(1199, 747);
            this.Load += new System.EventHandler(this.MyUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStripEditor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEditor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectWholeLine;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectOuterXml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelectInnerXml;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAutoIdent;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemToggleBookmark;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGotoPrevBookmark;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGotoNextBookmark;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFind;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReplace;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFindAgain;
    }
}
