namespace TextEditor
{
    partial class FindAndReplaceForm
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
            this.labelLookFor = new System.Windows.Forms.Label();
            this.textBoxLookFor = new System.Windows.Forms.TextBox();
            this.labelReplaceWith = new System.Windows.Forms.Label();
            this.textBoxReplaceWith = new System.Windows.Forms.TextBox();
            this.buttonFindNext = new System.Windows.Forms.Button();
            this.buttonFindPrevious = new System.Windows.Forms.Button();
            this.buttonReplace = new System.Windows.Forms.Button();
            this.buttonReplaceAll = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLookFor
            // 
            this.labelLookFor.Location = new System.Drawing.Point(8, 11);
            this.labelLookFor.Name = "labelLookFor";
            this.labelLookFor.Size = new System.Drawing.Size(80, 16);
            this.labelLookFor.Text = "Find what:";
            // 
            // textBoxLookFor
            // 
            this.textBoxLookFor.Location = new System.Drawing.Point(90, 8);
            this.textBoxLookFor.Name = "textBoxLookFor";
            this.textBoxLookFor.Size = new System.Drawing.Size(364, 20);
            this.textBoxLookFor.TabIndex = 0;
            // 
            // labelReplaceWith
            // 
            this.labelReplaceWith.Location = new System.Drawing.Point(8, 37);
            this.labelReplaceWith.Name = "labelReplaceWith";
            this.labelReplaceWith.Size = new System.Drawing.Size(80, 16);
            this.labelReplaceWith.Text = "Replace with:";
            // 
            // textBoxReplaceWith
            // 
            this.textBoxReplaceWith.Location = new System.Drawing.Point(90, 34);
            this.textBoxReplaceWith.Name = "textBoxReplaceWith";
            this.textBoxReplaceWith.Size = new System.Drawing.Size(364, 20);
            this.textBoxReplaceWith.TabIndex = 1;
            // 
            // buttonFindNext
            // 
            this.buttonFindNext.Location = new System.Drawing.Point(8, 64);
            this.buttonFindNext.Name = "buttonFindNext";
            this.buttonFindNext.Size = new System.Drawing.Size(86, 24);
            this.buttonFindNext.TabIndex = 2;
            this.buttonFindNext.Text = "Find Next";
            this.buttonFindNext.Click += new System.EventHandler(this.buttonFindNext_Click);
            // 
            // buttonFindPrevious
            // 
            this.buttonFindPrevious.Location = new System.Drawing.Point(98, 64);
            this.buttonFindPrevious.Name = "buttonFindPrevious";
            this.buttonFindPrevious.Size = new System.Drawing.Size(86, 24);
            this.buttonFindPrevious.TabIndex = 3;
            this.buttonFindPrevious.Text = "Find Previous";
            this.buttonFindPrevious.Click += new System.EventHandler(this.buttonFindPrevious_Click);
            // 
            // buttonReplace
            // 
            this.buttonReplace.Location = new System.Drawing.Point(188, 64);
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.Size = new System.Drawing.Size(86, 24);
            this.buttonReplace.TabIndex = 4;
            this.buttonReplace.Text = "Replace";
            this.buttonReplace.Click += new System.EventHandler(this.buttonReplace_Click);
            // 
            // buttonReplaceAll
            // 
            this.buttonReplaceAll.Location = new System.Drawing.Point(278, 64);
            this.buttonReplaceAll.Name = "buttonReplaceAll";
            this.buttonReplaceAll.Size = new System.Drawing.Size(86, 24);
            this.buttonReplaceAll.TabIndex = 5;
            this.buttonReplaceAll.Text = "Replace All";
            this.buttonReplaceAll.Click += new System.EventHandler(this.buttonReplaceAll_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(368, 64);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(86, 24);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FindAndReplaceForm
            // 
            this.AcceptButton = this.buttonFindNext;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(462, 96);
            this.Controls.Add(this.labelLookFor);
            this.Controls.Add(this.textBoxLookFor);
            this.Controls.Add(this.labelReplaceWith);
            this.Controls.Add(this.textBoxReplaceWith);
            this.Controls.Add(this.buttonFindNext);
            this.Controls.Add(this.buttonFindPrevious);
            this.Controls.Add(this.buttonReplace);
            this.Controls.Add(this.buttonReplaceAll);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FindAndReplaceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelLookFor;
        private System.Windows.Forms.TextBox textBoxLookFor;
        private System.Windows.Forms.Label labelReplaceWith;
        private System.Windows.Forms.TextBox textBoxReplaceWith;
        private System.Windows.Forms.Button buttonFindNext;
        private System.Windows.Forms.Button buttonFindPrevious;
        private System.Windows.Forms.Button buttonReplace;
        private System.Windows.Forms.Button buttonReplaceAll;
        private System.Windows.Forms.Button buttonClose;
    }
}
