namespace BrataTo.Example
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeView1;
        private BrataTo.WeekMenuInfo weekMenuInfo1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.weekMenuInfo1 = new BrataTo.WeekMenuInfo();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 560);
            this.treeView1.TabIndex = 0;
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // weekMenuInfo1
            // 
            this.weekMenuInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekMenuInfo1.Location = new System.Drawing.Point(180, 0);
            this.weekMenuInfo1.Name = "weekMenuInfo1";
            this.weekMenuInfo1.Size = new System.Drawing.Size(620, 560);
            this.weekMenuInfo1.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.weekMenuInfo1);
            this.Controls.Add(this.treeView1);
            this.Name = "MainForm";
            this.Text = "一周食谱";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
