namespace TALLERIAGlobal
{
    partial class frmBillfareInfomation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private TALLERIADataGridView talleriaDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private TALLERIALabel talleriaLabel218;
        private TALLERIALabel talleriaLabel216;
        private TALLERIALabel talleriaLabel214;
        private TALLERIALabel talleriaLabel212;
        private TALLERIALabel talleriaLabel210;
        private TALLERIALabel talleriaLabel208;
        private TALLERIALabel talleriaLabel206;
        private TALLERIALabel talleriaLabel204;
        private TALLERIALabel talleriaLabel188;
        private TALLERIALabel talleriaLabel186;
        private TALLERIALabel talleriaLabel184;
        private TALLERIALabel talleriaLabel182;
        private TALLERIALabel talleriaLabel180;
        private TALLERIALabel talleriaLabel178;
        private TALLERIALabel talleriaLabel176;
        private TALLERIALabel talleriaLabel174;
        private TALLERIALabel talleriaLabel172;
        private TALLERIALabel talleriaLabel170;
        private TALLERIALabel talleriaLabel168;
        private TALLERIALabel talleriaLabel166;
        private TALLERIALabel talleriaLabel238;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.talleriaDataGridView1 = new TALLERIAGlobal.TALLERIADataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.talleriaLabel218 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel216 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel214 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel212 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel210 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel208 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel206 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel204 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel188 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel186 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel184 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel182 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel180 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel178 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel176 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel174 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel172 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel170 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel168 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel166 = new TALLERIAGlobal.TALLERIALabel();
            this.talleriaLabel238 = new TALLERIAGlobal.TALLERIALabel();
            ((System.ComponentModel.ISupportInitialize)(this.talleriaDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(130, 21);
            this.textBox1.TabIndex = 0;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(148, 12);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(130, 21);
            this.textBox2.TabIndex = 1;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(284, 12);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(130, 21);
            this.textBox3.TabIndex = 2;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(420, 12);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(128, 21);
            this.textBox6.TabIndex = 3;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(12, 39);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(536, 21);
            this.textBox7.TabIndex = 4;
            // 
            // talleriaDataGridView1
            // 
            this.talleriaDataGridView1.AllowUserToAddRows = false;
            this.talleriaDataGridView1.AllowUserToDeleteRows = false;
            this.talleriaDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.talleriaDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.talleriaDataGridView1.Location = new System.Drawing.Point(12, 66);
            this.talleriaDataGridView1.Name = "talleriaDataGridView1";
            this.talleriaDataGridView1.ReadOnly = true;
            this.talleriaDataGridView1.RowHeadersVisible = false;
            this.talleriaDataGridView1.Size = new System.Drawing.Size(536, 150);
            this.talleriaDataGridView1.TabIndex = 5;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "原料名称";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "含量(克)";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "对应原料含量";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 180;
            // 
            // talleriaLabel218
            // 
            this.talleriaLabel218.Location = new System.Drawing.Point(12, 228);
            this.talleriaLabel218.Name = "talleriaLabel218";
            this.talleriaLabel218.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel218.TabIndex = 6;
            // 
            // talleriaLabel216
            // 
            this.talleriaLabel216.Location = new System.Drawing.Point(120, 228);
            this.talleriaLabel216.Name = "talleriaLabel216";
            this.talleriaLabel216.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel216.TabIndex = 7;
            // 
            // talleriaLabel214
            // 
            this.talleriaLabel214.Location = new System.Drawing.Point(228, 228);
            this.talleriaLabel214.Name = "talleriaLabel214";
            this.talleriaLabel214.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel214.TabIndex = 8;
            // 
            // talleriaLabel212
            // 
            this.talleriaLabel212.Location = new System.Drawing.Point(336, 228);
            this.talleriaLabel212.Name = "talleriaLabel212";
            this.talleriaLabel212.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel212.TabIndex = 9;
            // 
            // talleriaLabel210
            // 
            this.talleriaLabel210.Location = new System.Drawing.Point(444, 228);
            this.talleriaLabel210.Name = "talleriaLabel210";
            this.talleriaLabel210.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel210.TabIndex = 10;
            // 
            // talleriaLabel208
            // 
            this.talleriaLabel208.Location = new System.Drawing.Point(12, 254);
            this.talleriaLabel208.Name = "talleriaLabel208";
            this.talleriaLabel208.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel208.TabIndex = 11;
            // 
            // talleriaLabel206
            // 
            this.talleriaLabel206.Location = new System.Drawing.Point(120, 254);
            this.talleriaLabel206.Name = "talleriaLabel206";
            this.talleriaLabel206.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel206.TabIndex = 12;
            // 
            // talleriaLabel204
            // 
            this.talleriaLabel204.Location = new System.Drawing.Point(228, 254);
            this.talleriaLabel204.Name = "talleriaLabel204";
            this.talleriaLabel204.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel204.TabIndex = 13;
            // 
            // talleriaLabel188
            // 
            this.talleriaLabel188.Location = new System.Drawing.Point(336, 254);
            this.talleriaLabel188.Name = "talleriaLabel188";
            this.talleriaLabel188.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel188.TabIndex = 14;
            // 
            // talleriaLabel186
            // 
            this.talleriaLabel186.Location = new System.Drawing.Point(444, 254);
            this.talleriaLabel186.Name = "talleriaLabel186";
            this.talleriaLabel186.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel186.TabIndex = 15;
            // 
            // talleriaLabel184
            // 
            this.talleriaLabel184.Location = new System.Drawing.Point(12, 280);
            this.talleriaLabel184.Name = "talleriaLabel184";
            this.talleriaLabel184.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel184.TabIndex = 16;
            // 
            // talleriaLabel182
            // 
            this.talleriaLabel182.Location = new System.Drawing.Point(120, 280);
            this.talleriaLabel182.Name = "talleriaLabel182";
            this.talleriaLabel182.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel182.TabIndex = 17;
            // 
            // talleriaLabel180
            // 
            this.talleriaLabel180.Location = new System.Drawing.Point(228, 280);
            this.talleriaLabel180.Name = "talleriaLabel180";
            this.talleriaLabel180.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel180.TabIndex = 18;
            // 
            // talleriaLabel178
            // 
            this.talleriaLabel178.Location = new System.Drawing.Point(336, 280);
            this.talleriaLabel178.Name = "talleriaLabel178";
            this.talleriaLabel178.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel178.TabIndex = 19;
            // 
            // talleriaLabel176
            // 
            this.talleriaLabel176.Location = new System.Drawing.Point(444, 280);
            this.talleriaLabel176.Name = "talleriaLabel176";
            this.talleriaLabel176.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel176.TabIndex = 20;
            // 
            // talleriaLabel174
            // 
            this.talleriaLabel174.Location = new System.Drawing.Point(12, 306);
            this.talleriaLabel174.Name = "talleriaLabel174";
            this.talleriaLabel174.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel174.TabIndex = 21;
            // 
            // talleriaLabel172
            // 
            this.talleriaLabel172.Location = new System.Drawing.Point(120, 306);
            this.talleriaLabel172.Name = "talleriaLabel172";
            this.talleriaLabel172.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel172.TabIndex = 22;
            // 
            // talleriaLabel170
            // 
            this.talleriaLabel170.Location = new System.Drawing.Point(228, 306);
            this.talleriaLabel170.Name = "talleriaLabel170";
            this.talleriaLabel170.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel170.TabIndex = 23;
            // 
            // talleriaLabel168
            // 
            this.talleriaLabel168.Location = new System.Drawing.Point(336, 306);
            this.talleriaLabel168.Name = "talleriaLabel168";
            this.talleriaLabel168.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel168.TabIndex = 24;
            // 
            // talleriaLabel166
            // 
            this.talleriaLabel166.Location = new System.Drawing.Point(444, 306);
            this.talleriaLabel166.Name = "talleriaLabel166";
            this.talleriaLabel166.Size = new System.Drawing.Size(100, 20);
            this.talleriaLabel166.TabIndex = 25;
            // 
            // talleriaLabel238
            // 
            this.talleriaLabel238.Location = new System.Drawing.Point(12, 336);
            this.talleriaLabel238.Name = "talleriaLabel238";
            this.talleriaLabel238.Size = new System.Drawing.Size(536, 20);
            this.talleriaLabel238.TabIndex = 26;
            // 
            // frmBillfareInfomation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 366);
            this.Controls.Add(this.talleriaLabel238);
            this.Controls.Add(this.talleriaLabel166);
            this.Controls.Add(this.talleriaLabel168);
            this.Controls.Add(this.talleriaLabel170);
            this.Controls.Add(this.talleriaLabel172);
            this.Controls.Add(this.talleriaLabel174);
            this.Controls.Add(this.talleriaLabel176);
            this.Controls.Add(this.talleriaLabel178);
            this.Controls.Add(this.talleriaLabel180);
            this.Controls.Add(this.talleriaLabel182);
            this.Controls.Add(this.talleriaLabel184);
            this.Controls.Add(this.talleriaLabel186);
            this.Controls.Add(this.talleriaLabel188);
            this.Controls.Add(this.talleriaLabel204);
            this.Controls.Add(this.talleriaLabel206);
            this.Controls.Add(this.talleriaLabel208);
            this.Controls.Add(this.talleriaLabel210);
            this.Controls.Add(this.talleriaLabel212);
            this.Controls.Add(this.talleriaLabel214);
            this.Controls.Add(this.talleriaLabel216);
            this.Controls.Add(this.talleriaLabel218);
            this.Controls.Add(this.talleriaDataGridView1);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBillfareInfomation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "菜肴详细信息";
            ((System.ComponentModel.ISupportInitialize)(this.talleriaDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
