namespace BrataTo
{
    partial class DayMenu
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Menu menu6;
        private Menu menu5;
        private Menu menu4;
        private Menu menu3;
        private Menu menu2;
        private Menu menu1;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.menu6 = new BrataTo.Menu();
            this.menu5 = new BrataTo.Menu();
            this.menu4 = new BrataTo.Menu();
            this.menu3 = new BrataTo.Menu();
            this.menu2 = new BrataTo.Menu();
            this.menu1 = new BrataTo.Menu();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DarkGray;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(588, 3);
            this.label1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 500);
            this.label2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(1, 499);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(589, 1);
            this.label3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(589, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 499);
            this.label4.TabIndex = 3;
            // 
            // menu6
            // 
            this.menu6.BackColor = System.Drawing.Color.White;
            this.menu6.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu6.DtBill = null;
            this.menu6.Location = new System.Drawing.Point(1, 403);
            this.menu6.MenuName = "晚加餐";
            this.menu6.Name = "menu6";
            this.menu6.Size = new System.Drawing.Size(588, 80);
            this.menu6.TabIndex = 17;
            this.menu6.DeleteBillfare += new System.EventHandler(this.menu6_DeleteBillfare);
            // 
            // menu5
            // 
            this.menu5.BackColor = System.Drawing.Color.White;
            this.menu5.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu5.DtBill = null;
            this.menu5.Location = new System.Drawing.Point(1, 323);
            this.menu5.MenuName = "晚餐";
            this.menu5.Name = "menu5";
            this.menu5.Size = new System.Drawing.Size(588, 80);
            this.menu5.TabIndex = 16;
            this.menu5.DeleteBillfare += new System.EventHandler(this.menu5_DeleteBillfare);
            // 
            // menu4
            // 
            this.menu4.BackColor = System.Drawing.Color.White;
            this.menu4.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu4.DtBill = null;
            this.menu4.Location = new System.Drawing.Point(1, 243);
            this.menu4.MenuName = "午加餐";
            this.menu4.Name = "menu4";
            this.menu4.Size = new System.Drawing.Size(588, 80);
            this.menu4.TabIndex = 15;
            this.menu4.DeleteBillfare += new System.EventHandler(this.menu4_DeleteBillfare);
            // 
            // menu3
            // 
            this.menu3.BackColor = System.Drawing.Color.White;
            this.menu3.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu3.DtBill = null;
            this.menu3.Location = new System.Drawing.Point(1, 163);
            this.menu3.MenuName = "午餐";
            this.menu3.Name = "menu3";
            this.menu3.Size = new System.Drawing.Size(588, 80);
            this.menu3.TabIndex = 14;
            this.menu3.DeleteBillfare += new System.EventHandler(this.menu3_DeleteBillfare);
            // 
            // menu2
            // 
            this.menu2.BackColor = System.Drawing.Color.White;
            this.menu2.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu2.DtBill = null;
            this.menu2.Location = new System.Drawing.Point(1, 83);
            this.menu2.MenuName = "早加餐";
            this.menu2.Name = "menu2";
            this.menu2.Size = new System.Drawing.Size(588, 80);
            this.menu2.TabIndex = 13;
            this.menu2.DeleteBillfare += new System.EventHandler(this.menu2_DeleteBillfare);
            // 
            // menu1
            // 
            this.menu1.BackColor = System.Drawing.Color.White;
            this.menu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu1.DtBill = null;
            this.menu1.Location = new System.Drawing.Point(1, 3);
            this.menu1.MenuName = "早餐";
            this.menu1.Name = "menu1";
            this.menu1.Size = new System.Drawing.Size(588, 80);
            this.menu1.TabIndex = 12;
            this.menu1.DeleteBillfare += new System.EventHandler(this.menu1_DeleteBillfare);
            // 
            // DayMenu
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.menu6);
            this.Controls.Add(this.menu5);
            this.Controls.Add(this.menu4);
            this.Controls.Add(this.menu3);
            this.Controls.Add(this.menu2);
            this.Controls.Add(this.menu1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "DayMenu";
            this.Size = new System.Drawing.Size(590, 500);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DayMenu_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DayMenu_DragEnter);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
