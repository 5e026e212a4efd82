using System.Drawing;
using System.Drawing.PieChart;
using System.Windows.Forms;
using Xunit;

namespace BrataTo.Tests
{
    public class ChartAndTextBoxTests
    {
        [Fact]
        public void PieShowsEachNutrientsEnergyAndKeepsItOnAZeroTotal()
        {
            UCPieChart pie = new UCPieChart();
            using (Dishes.Show(pie))
            {
                pie.Values = new decimal[] { 20, 10, 50 };
                pie.UpdateChart();
                PieChartControl chart = (PieChartControl)pie.Controls[0];
                Assert.Equal(new decimal[] { 20, 19, 50 }, chart.Values);
                Assert.StartsWith("蛋白质供能：80.00kcal\r\n所占比例：21.62%", chart.ToolTips[0]);
                Assert.StartsWith("脂肪供能：90.00kcal\r\n所占比例：24.32%", chart.ToolTips[1]);
                Assert.StartsWith("碳水化合物供能：200.00kcal\r\n所占比例：54.05%", chart.ToolTips[2]);
                string[] before = (string[])chart.ToolTips.Clone();
                pie.UpdateChart();
                Assert.Equal(new decimal[] { 20, 19, 50 }, chart.Values);
                Assert.Equal(new decimal[] { 20, 10, 50 }, pie.Values);

                pie.Values = new decimal[] { 0, 0, 0 };
                pie.UpdateChart();
                Assert.Equal(before, chart.ToolTips);
            }
        }

        [Fact]
        public void TextBoxLightsUpUnderTheMouse()
        {
            TALLERIATextBox box = new TALLERIATextBox();
            using (Form form = Dishes.Show(box))
            {
                TextBox other = new TextBox { Top = 100 };
                form.Controls.Add(other);
                other.Focus();
                Dishes.Raise(box, "OnMouseHover", System.EventArgs.Empty);
                Assert.True(box.Focused);
                Assert.Equal(Color.LightYellow, box.BackColor);
                Dishes.Raise(box, "OnMouseLeave", System.EventArgs.Empty);
                Assert.Equal(Color.White, box.BackColor);
            }
        }
    }
}
