/*
 * Shows a week of menus as seven tab pages labelled Monday to Sunday, each holding one DayMenu
 * docked to fill it. Public methods broadcast the same call to all seven DayMenu objects in order
 * from the first to the seventh, and SelectedDayMenu picks the one on the current tab by its
 * index. Each day's DeleteDayBillfare event is routed through its own handler into the single
 * DeleteWeekBillfare event, so a caller subscribes once for the whole week. The day and tab
 * control properties return the fields that InitializeComponent creates and places on the pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TALLERIAGlobal;

namespace BrataTo
{
	/// <summary>
	/// Summary description for WeekMenuInfo.
	/// </summary>
	public class WeekMenuInfo : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
        private DayMenu dayMenu1;
		private System.Windows.Forms.TabPage tabPage2;
        private DayMenu dayMenu2;
		private System.Windows.Forms.TabPage tabPage3;
        private DayMenu dayMenu3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
        private DayMenu dayMenu4;
        private DayMenu dayMenu5;
        private DayMenu dayMenu6;
        private DayMenu dayMenu7;
        /// <summary>
        /// Raised when any of the seven days raises DeleteDayBillfare; the sender is this control
        /// and the event args are null, so handlers must not read e.
        /// </summary>
        public event System.EventHandler DeleteWeekBillfare;		

		public WeekMenuInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// The setter only swaps the field: the new DayMenu is not put on a tab page or subscribed
        /// to DeleteDayBillfare, yet every broadcast method and SelectedDayMenu then use it.
        /// </summary>
        public BrataTo.DayMenu DayOne
        {
            get
            {
                return this.dayMenu1;
            }
            set
            {
                this.dayMenu1 = value;
            }
        }

        public BrataTo.DayMenu DayTwo
        {
            get
            {
                return this.dayMenu2;
            }
            set
            {
                this.dayMenu2 = value;
            }
        }

        public BrataTo.DayMenu DayThree
        {
            get
            {
                return this.dayMenu3;
            }
            set
            {
                this.dayMenu3 = value;
            }
        }

        public BrataTo.DayMenu DayFour
        {
            get
            {
                return this.dayMenu4;
            }
            set
            {
                this.dayMenu4 = value;
            }
        }

        public BrataTo.DayMenu DayFive
        {
            get
            {
                return this.dayMenu5;
            }
            set
            {
                this.dayMenu5 = value;
            }
        }

        public BrataTo.DayMenu DaySix
        {
            get
            {
                return this.dayMenu6;
            }
            set
            {
                this.dayMenu6 = value;
            }
        }

        public BrataTo.DayMenu DaySeven
        {
            get
            {
                return this.dayMenu7;
            }
            set
            {
                this.dayMenu7 = value;
            }
        }

        /// <summary>
        /// Days are cleared from the first to the seventh; an exception from one day leaves the
        /// later days untouched.
        /// </summary>
        public void ClearWeekBill()
        {          
                this.dayMenu1.ClearDayBillInfo();
                this.dayMenu2.ClearDayBillInfo();
                this.dayMenu3.ClearDayBillInfo();
                this.dayMenu4.ClearDayBillInfo();
                this.dayMenu5.ClearDayBillInfo();
                this.dayMenu6.ClearDayBillInfo();
                this.dayMenu7.ClearDayBillInfo();

        }

        /// <summary>
        /// Each CancelDelete overload forwards to the DayMenu overload with the same arguments on
        /// all seven days.
        /// </summary>
        public void CancelDelete()
        {
            this.dayMenu1.CancelDelte();
            this.dayMenu2.CancelDelte();
            this.dayMenu3.CancelDelte();
            this.dayMenu4.CancelDelte();
            this.dayMenu5.CancelDelte();
            this.dayMenu6.CancelDelte();
            this.dayMenu7.CancelDelte();

        }

        /// <summary>
        /// The same SortedList instance goes to every day, so any change one day makes to it is
        /// visible to the days called after it.
        /// </summary>
        public void CancelDelete(SortedList sl)
        {
            this.dayMenu1.CancelDelte(sl);
            this.dayMenu2.CancelDelte(sl);
            this.dayMenu3.CancelDelte(sl);
            this.dayMenu4.CancelDelte(sl);
            this.dayMenu5.CancelDelte(sl);
            this.dayMenu6.CancelDelte(sl);
            this.dayMenu7.CancelDelte(sl);

        }
        public void CancelDelete(string pantryType)
        {
            // Drops the first character before forwarding, so "X12" becomes "12"; a null or empty
            // string throws here before any day is called.
            pantryType=pantryType.Substring(1,pantryType.Length-1);
            this.dayMenu1.CancelDelte(pantryType);
            this.dayMenu2.CancelDelte(pantryType);
            this.dayMenu3.CancelDelte(pantryType);
            this.dayMenu4.CancelDelte(pantryType);
            this.dayMenu5.CancelDelte(pantryType);
            this.dayMenu6.CancelDelte(pantryType);
            this.dayMenu7.CancelDelte(pantryType);

        }

        /// <summary>
        /// Passes the same number unchanged to every day.
        /// </summary>
        public void SetMeanTrue(int meannumber)
        {
            this.dayMenu1.SetMeanVisbleTrue(meannumber);
            this.dayMenu2.SetMeanVisbleTrue(meannumber);
            this.dayMenu3.SetMeanVisbleTrue(meannumber);
            this.dayMenu4.SetMeanVisbleTrue(meannumber);
            this.dayMenu5.SetMeanVisbleTrue(meannumber);
            this.dayMenu6.SetMeanVisbleTrue(meannumber);
            this.dayMenu7.SetMeanVisbleTrue(meannumber);

        }

        /// <summary>
        /// Passes the same number unchanged to every day.
        /// </summary>
        public void SetMeanFalse(int meannumber)
        {
            this.dayMenu1.SetMeanVisbleFalse(meannumber);
            this.dayMenu2.SetMeanVisbleFalse(meannumber);
            this.dayMenu3.SetMeanVisbleFalse(meannumber);
            this.dayMenu4.SetMeanVisbleFalse(meannumber);
            this.dayMenu5.SetMeanVisbleFalse(meannumber);
            this.dayMenu6.SetMeanVisbleFalse(meannumber);
            this.dayMenu7.SetMeanVisbleFalse(meannumber);

        }

        /// <summary>
        /// Tab index 0 to 6 maps to dayMenu1 to dayMenu7; any other index, such as -1 when no tab
        /// is selected, falls back to dayMenu1.
        /// </summary>
        public DayMenu SelectedDayMenu
        {
            get
            {   
                DayMenu returnValue = this.dayMenu1;
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        returnValue = this.dayMenu1;
                        break;
                    case 1:
                        returnValue = this.dayMenu2;
                        break;
                    case 2:
                        returnValue = this.dayMenu3;
                        break;
                    case 3:
                        returnValue = this.dayMenu4;
                        break;
                    case 4:
                        returnValue = this.dayMenu5;
                        break;
                    case 5:
                        returnValue = this.dayMenu6;
                        break;
                    case 6:
                        returnValue = this.dayMenu7;
                        break;
                }
                
                return returnValue;
            }
            set
            {
                switch (this.tabControl1.SelectedIndex)
                {

                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only when disposing is true; the child controls are disposed
			// through base.Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dayMenu1 = new BrataTo.DayMenu();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dayMenu2 = new BrataTo.DayMenu();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dayMenu3 = new BrataTo.DayMenu();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dayMenu4 = new BrataTo.DayMenu();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dayMenu5 = new BrataTo.DayMenu();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dayMenu6 = new BrataTo.DayMenu();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dayMenu7 = new BrataTo.DayMenu();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.HotTrack = true;
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 40);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(604, 522);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dayMenu1);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(596, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  星期一  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dayMenu1
            // 
            this.dayMenu1.AutoScroll = true;
            this.dayMenu1.BackColor = System.Drawing.Color.White;
            this.dayMenu1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu1.Location = new System.Drawing.Point(3, 3);
            this.dayMenu1.Name = "dayMenu1";
            this.dayMenu1.Size = new System.Drawing.Size(590, 468);
            this.dayMenu1.TabIndex = 0;
            this.dayMenu1.DeleteDayBillfare += new System.EventHandler(this.dayMenu1_DeleteDayBillfare);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dayMenu2);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(596, 344);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "  星期二  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dayMenu2
            // 
            this.dayMenu2.AutoScroll = true;
            this.dayMenu2.BackColor = System.Drawing.Color.White;
            this.dayMenu2.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu2.Location = new System.Drawing.Point(3, 3);
            this.dayMenu2.Name = "dayMenu2";
            this.dayMenu2.Size = new System.Drawing.Size(590, 338);
            this.dayMenu2.TabIndex = 0;
            this.dayMenu2.DeleteDayBillfare += new System.EventHandler(this.dayMenu2_DeleteDayBillfare);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dayMenu3);
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(596, 344);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "  星期三  ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dayMenu3
            // 
            this.dayMenu3.AutoScroll = true;
            this.dayMenu3.BackColor = System.Drawing.Color.White;
            this.dayMenu3.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu3.Location = new System.Drawing.Point(3, 3);
            this.dayMenu3.Name = "dayMenu3";
            this.dayMenu3.Size = new System.Drawing.Size(590, 338);
            this.dayMenu3.TabIndex = 0;
            this.dayMenu3.DeleteDayBillfare += new System.EventHandler(this.dayMenu3_DeleteDayBillfare);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dayMenu4);
            this.tabPage4.Location = new System.Drawing.Point(4, 44);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(596, 344);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "  星期四  ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dayMenu4
            // 
            this.dayMenu4.AutoScroll = true;
            this.dayMenu4.BackColor = System.Drawing.Color.White;
            this.dayMenu4.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu4.Location = new System.Drawing.Point(3, 3);
            this.dayMenu4.Name = "dayMenu4";
            this.dayMenu4.Size = new System.Drawing.Size(590, 338);
            this.dayMenu4.TabIndex = 0;
            this.dayMenu4.DeleteDayBillfare += new System.EventHandler(this.dayMenu4_DeleteDayBillfare);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dayMenu5);
            this.tabPage5.Location = new System.Drawing.Point(4, 44);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(596, 344);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "  星期五  ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dayMenu5
            // 
            this.dayMenu5.AutoScroll = true;
            this.dayMenu5.BackColor = System.Drawing.Color.White;
            this.dayMenu5.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu5.Location = new System.Drawing.Point(3, 3);
            this.dayMenu5.Name = "dayMenu5";
            this.dayMenu5.Size = new System.Drawing.Size(590, 338);
            this.dayMenu5.TabIndex = 0;
            this.dayMenu5.DeleteDayBillfare += new System.EventHandler(this.dayMenu5_DeleteDayBillfare);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dayMenu6);
            this.tabPage6.Location = new System.Drawing.Point(4, 44);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(596, 344);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "  星期六  ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dayMenu6
            // 
            this.dayMenu6.AutoScroll = true;
            this.dayMenu6.BackColor = System.Drawing.Color.White;
            this.dayMenu6.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu6.Location = new System.Drawing.Point(3, 3);
            this.dayMenu6.Name = "dayMenu6";
            this.dayMenu6.Size = new System.Drawing.Size(590, 338);
            this.dayMenu6.TabIndex = 0;
            this.dayMenu6.DeleteDayBillfare += new System.EventHandler(this.dayMenu6_DeleteDayBillfare);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dayMenu7);
            this.tabPage7.Location = new System.Drawing.Point(4, 44);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(596, 344);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "  星期日  ";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dayMenu7
            // 
            this.dayMenu7.AutoScroll = true;
            this.dayMenu7.BackColor = System.Drawing.Color.White;
            this.dayMenu7.Cursor = System.Windows.Forms.Cursors.Default;
            this.dayMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayMenu7.Location = new System.Drawing.Point(3, 3);
            this.dayMenu7.Name = "dayMenu7";
            this.dayMenu7.Size = new System.Drawing.Size(590, 338);
            this.dayMenu7.TabIndex = 0;
            this.dayMenu7.DeleteDayBillfare += new System.EventHandler(this.dayMenu7_DeleteDayBillfare);
            // 
            // WeekMenuInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WeekMenuInfo";
            this.Size = new System.Drawing.Size(604, 522);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Exposes the inner TabControl; the setter swaps only the field, and SelectedDayMenu then
        /// reads SelectedIndex from the new control.
        /// </summary>
        public System.Windows.Forms.TabControl tabControl
        {
            get
            {
                return this.tabControl1;
            }
            set
            {
                this.tabControl1 = value;
            }
        }

        /// <summary>
        /// All seven day handlers behave alike: the day's sender and args are dropped and
        /// DeleteWeekBillfare is raised only if it has subscribers.
        /// </summary>
        private void dayMenu1_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu2_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu3_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu4_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu5_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu6_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }

        private void dayMenu7_DeleteDayBillfare(object sender, EventArgs e)
        {
            if (null != DeleteWeekBillfare)
            {
                DeleteWeekBillfare(this,null);
            }
        }
		#endregion
	}
}
