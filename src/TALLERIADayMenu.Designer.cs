namespace BrataTo
{
    public class TALLERIADayMenu : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Menu day_WanJia;
        private Menu day_Wan;
        private Menu Day_WuJIa;
        private Menu day_Wu;
        private Menu day_ZaoJia;
        private Menu day_Zao;

        public TALLERIADayMenu()
        {
            InitializeComponent();
        }
        #region 公有属性
        /// <summary>
        /// 获取或设置早餐menu
        /// </summary>
        public Menu Day_ZaoCan
        {
            get { return day_Zao; }
            set { day_Zao = value; }
        }
        public Menu Day_ZaoJiaCan
        {
            get { return day_ZaoJia; }
            set { day_ZaoJia = value; }
        }
        public Menu Day_WuCan
        {
            get { return day_Wu; }
            set { day_Wu = value; }
        }
        public Menu Day_WuJiaCan
        {
            get { return Day_WuJIa; }
            set { Day_WuJIa = value; }
        }
        public Menu Day_WanCan
        {
            get { return day_Wan; }
            set { day_Wan = value; }
        }
        public Menu Day_WanJiaCan
        {
            get { return day_WanJia; }
            set { day_WanJia = value; }
        }
        #endregion 公有属性

        #region 公共方法
      
        public void RefreshControl()
        {
            int num = 0;
            foreach (Menu m in new Menu[] { day_Zao, day_ZaoJia, day_Wu, Day_WuJIa, day_Wan, day_WanJia })
            {
                m.dgvMenu.Dock = System.Windows.Forms.DockStyle.Top;
                if (m.dgvMenu.Visible)
                {
                    num = System.Array.IndexOf(new Menu[] { day_Zao, day_ZaoJia, day_Wu, Day_WuJIa, day_Wan, day_WanJia }, m);
                }
            }
            new Menu[] { day_Zao, day_ZaoJia, day_Wu, Day_WuJIa, day_Wan, day_WanJia }[num].dgvMenu.Dock = System.Windows.Forms.DockStyle.Fill;

        }
        #endregion 公共方法
        #region 组件设计器生成的代码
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
            this.day_WanJia = new BrataTo.Menu();
            this.day_Wan = new BrataTo.Menu();
            this.Day_WuJIa = new BrataTo.Menu();
            this.day_Wu = new BrataTo.Menu();
            this.day_ZaoJia = new BrataTo.Menu();
            this.day_Zao = new BrataTo.Menu();
            this.SuspendLayout();
            // 
            // day_WanJia
            // 
            this.day_WanJia.BackColor = System.Drawing.Color.White;
            this.day_WanJia.Dock = System.Windows.Forms.DockStyle.Top;
            this.day_WanJia.MenuName = "晚加餐";
            this.day_WanJia.Location = new System.Drawing.Point(0, 327);
            this.day_WanJia.Name = "day_WanJia";
            this.day_WanJia.Size = new System.Drawing.Size(581, 75);
            this.day_WanJia.TabIndex = 11;
            // 
            // day_Wan
            // 
            this.day_Wan.BackColor = System.Drawing.Color.White;
            this.day_Wan.Dock = System.Windows.Forms.DockStyle.Top;
            this.day_Wan.MenuName = "晚餐";
            this.day_Wan.Location = new System.Drawing.Point(0, 252);
            this.day_Wan.Name = "day_Wan";
            this.day_Wan.Size = new System.Drawing.Size(581, 75);
            this.day_Wan.TabIndex = 10;
            // 
            // Day_WuJIa
            // 
            this.Day_WuJIa.BackColor = System.Drawing.Color.White;
            this.Day_WuJIa.Dock = System.Windows.Forms.DockStyle.Top;
            this.Day_WuJIa.MenuName = "午加餐";
            this.Day_WuJIa.Location = new System.Drawing.Point(0, 177);
            this.Day_WuJIa.Name = "Day_WuJIa";
            this.Day_WuJIa.Size = new System.Drawing.Size(581, 75);
            this.Day_WuJIa.TabIndex = 9;
            // 
            // day_Wu
            // 
            this.day_Wu.BackColor = System.Drawing.Color.White;
            this.day_Wu.Dock = System.Windows.Forms.DockStyle.Top;
            this.day_Wu.MenuName = "午餐";
            this.day_Wu.Location = new System.Drawing.Point(0, 116);
            this.day_Wu.Name = "day_Wu";
            this.day_Wu.Size = new System.Drawing.Size(581, 61);
            this.day_Wu.TabIndex = 8;
            // 
            // day_ZaoJia
            // 
            this.day_ZaoJia.BackColor = System.Drawing.Color.White;
            this.day_ZaoJia.Dock = System.Windows.Forms.DockStyle.Top;
            this.day_ZaoJia.MenuName = "早加餐";
            this.day_ZaoJia.Location = new System.Drawing.Point(0, 58);
            this.day_ZaoJia.Name = "day_ZaoJia";
            this.day_ZaoJia.Size = new System.Drawing.Size(581, 58);
            this.day_ZaoJia.TabIndex = 7;
            // 
            // day_Zao
            // 
            this.day_Zao.BackColor = System.Drawing.Color.White;
            this.day_Zao.Dock = System.Windows.Forms.DockStyle.Top;
            this.day_Zao.MenuName = "早餐";
            this.day_Zao.Location = new System.Drawing.Point(0, 0);
            this.day_Zao.Name = "day_Zao";
            this.day_Zao.Size = new System.Drawing.Size(581, 58);
            this.day_Zao.TabIndex = 6;
            // 
            // TALLERIADayMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.day_WanJia);
            this.Controls.Add(this.day_Wan);
            this.Controls.Add(this.Day_WuJIa);
            this.Controls.Add(this.day_Wu);
            this.Controls.Add(this.day_ZaoJia);
            this.Controls.Add(this.day_Zao);
            this.DoubleBuffered = true;
            this.Name = "TALLERIADayMenu";
            this.Size = new System.Drawing.Size(581, 402);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
