/*
 * Draws a three-slice pie of protein, fat and carbohydrate amounts through a PieChartControl that
 * fills the control, and gives each slice a tooltip with its energy in kcal, its share of the
 * total and a recommended range. Callers set Values and then call UpdateChart, which pushes
 * margins, angle, values, displacements, colors, texts and tooltips to the chart in one pass;
 * setting Values alone changes nothing on screen. The arrays share one slice order: index 0
 * protein, 1 fat, 2 carbohydrate.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BrataTo
{
	/// <summary>
	/// UCPieChart 的摘要说明。
	/// </summary>
	public class UCPieChart : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;

        private System.Drawing.PieChart.PieChartControl m_panelDrawing;

        /// <summary>
        /// UpdateChart reads indexes 0 to 2, so any array set through Values needs at least three
        /// items.
        /// </summary>
        private decimal[] values = new decimal[] { 0, 0, 0 };

        /// <summary>
        /// Only the protein slice is set apart from the others.
        /// </summary>
        private float[] Displacements = new float[] { 0.1f, 0f, 0f };
        private string[] Texts = new string[] { "蛋白质", "脂肪", "碳水化合物" };
        private string[] ToolTips = new string[] { "", "", "" };
        /// <summary>
        /// Builds a new array on every read; alpha 122 makes each slice partly transparent.
        /// </summary>
        private System.Drawing.Color[] Colors
        {
            get
            {
                ArrayList o = new ArrayList();
                o.Add(System.Drawing.Color.FromArgb(122, Color.LightCoral));
                o.Add(System.Drawing.Color.FromArgb(122, Color.LimeGreen));
                o.Add(System.Drawing.Color.FromArgb(122, Color.Yellow));
                return (Color[])o.ToArray(typeof(Color));
            }

        }

		public UCPieChart()
		{
			InitializeComponent();
		}

        public decimal[] Values
        {
            get
            {
                return values;
            }
            set
            {
                values = value;
            }
        }

        private void SetValues()
        {
            this.m_panelDrawing.Values = Values;
        }

        private void SetPieDisplacements()
        {
            this.m_panelDrawing.SliceRelativeDisplacements = Displacements;
        }

        private void SetColors()
        {
             this.m_panelDrawing.Colors = Colors;
        }



        private void SetTexts()
        {
            this.m_panelDrawing.Texts = this.Texts;
        }

        private void SetToolTips()          
        {
            this.m_panelDrawing.ToolTips = this.ToolTips;       
        }

        /// <summary>
        /// Must run after Values is set; the tooltip texts are rebuilt from the current values on
        /// each call.
        /// </summary>
        public void UpdateChart()
        {

            this.m_panelDrawing.LeftMargin = 5;
            this.m_panelDrawing.TopMargin = 5;
            this.m_panelDrawing.RightMargin = 5;
            this.m_panelDrawing.BottomMargin = 5;
            this.m_panelDrawing.InitialAngle = -30;
            this.m_panelDrawing.SliceRelativeHeight = 0.25f;
            // Keeps the unscaled fat amount so the energy figures below use it, while the chart
            // draws a copy with the 1.9-scaled value; the caller's array stays as it was given.
            decimal fat = values[1];
            decimal[] given = values;
            values = (decimal[])values.Clone();
            values[1] = values[1] * 1.9m;
            SetValues();
            values = given;
            SetPieDisplacements();
            SetColors();
            SetTexts();
            // Protein and carbohydrate count 4 kcal per unit and fat 9; for values {10, 5, 20}
            // this gives 40 + 45 + 80 = 165, and the protein share is 100 × 40 / 165 ≈ 24.24%.
            decimal totalkcal = (values[0] * 4) + (fat * 9) + (values[2] * 4);
            // At a total of zero or below, the division is skipped and the tooltips keep their
            // earlier text.
            if (totalkcal > 0)
            {
                ToolTips[0] = "蛋白质供能：" + (values[0] * 4).ToString("N") + "kcal\r\n所占比例：" + ((100 * values[0] * 4)/ totalkcal).ToString("N") + "%\r\n推荐比例：10%到15%";
                ToolTips[1] = "脂肪供能：" + (fat * 9).ToString("N") + "kcal\r\n所占比例：" + ((100 * fat * 9) / totalkcal).ToString("N") + "%\r\n推荐比例：20%到30%";
                ToolTips[2] = "碳水化合物供能：" + (values[2] * 4).ToString("N") + "kcal\r\n所占比例：" + ((100 * values[2] * 4) / totalkcal).ToString("N") + "%\r\n推荐比例：50%到65%";

            }
            SetToolTips();
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Any exception raised while disposing is caught and discarded.
			try 
			{ 

				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );

			} 
			catch 
			{
			}
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.m_panelDrawing = new System.Drawing.PieChart.PieChartControl();
            this.SuspendLayout();
            // 
            // m_panelDrawing
            // 
            this.m_panelDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelDrawing.Location = new System.Drawing.Point(0, 0);
            this.m_panelDrawing.Name = "m_panelDrawing";
            this.m_panelDrawing.Size = new System.Drawing.Size(200, 150);
            this.m_panelDrawing.TabIndex = 0;
            this.m_panelDrawing.ToolTips = null;
            // 
            // UCPieChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.m_panelDrawing);
            this.Name = "UCPieChart";
            this.Size = new System.Drawing.Size(200, 150);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
