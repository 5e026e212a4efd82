using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace BrataTo.Tests
{
    public class DayWeekTests
    {
        static string Shown(DayMenu day)
        {
            string s = "";
            foreach (bool b in day.getSelectStature())
                s += b ? "1" : "0";
            return s;
        }

        static string ReadOnly(DayMenu day)
        {
            string s = "";
            foreach (Menu m in new[] { day.ZaoCan, day.ZaoJiaCan, day.WuCan, day.WuJiaCan, day.WanCan, day.WanJiaCan })
                s += m.dgvMenu.Columns[3].Visible ? "0" : "1";
            return s;
        }

        [Fact]
        public void DayHoldsSixMealsAndPassesTheirChangesOn()
        {
            Dishes.Load();
            DayMenu day = new DayMenu();
            int raised = 0;
            day.DeleteDayBillfare += delegate { raised++; };
            using (Dishes.Show(day))
            {
                Assert.Equal("早餐", day.ZaoCan.MenuName);
                Assert.Equal("晚加餐", day.WanJiaCan.MenuName);
                day.WuCan.SetBillfare("｛3：100｝");
                raised = 0;
                Dishes.Click(day.WuCan.dgvMenu, 0, 3);
                Assert.Equal(1, raised);

                day.WanCan.SetBillfare("｛3：100｝");
                day.ClearDayBillInfo();
                Assert.Equal(0, day.WanCan.dgvMenu.Rows.Count);

                day.CancelDelte();
                Assert.Equal("101010", Shown(day));
                Assert.Equal("101010", ReadOnly(day));
                Assert.Same(day.WanCan, day.GetBottomMenu());
                day.SetMeanVisbleTrue(5);
                day.SetMeanVisbleFalse(0);
                Assert.Equal("001011", Shown(day));
                Assert.Same(day.WanJiaCan, day.GetBottomMenu());
            }
        }

        [Theory]
        [InlineData("S", "101010", "101010")]
        [InlineData("7", "111111", "111111")]
        [InlineData("4", "111110", "111110")]
        [InlineData("D", "111011", "111011")]
        [InlineData("6", "101111", "101111")]
        [InlineData("1", "111010", "111010")]
        [InlineData("2", "101110", "101110")]
        [InlineData("3", "101011", "101011")]
        [InlineData("X", "111111", "000000")]
        public void PlanCodeChoosesTheMealsShownAndReadOnly(string code, string shown, string readOnly)
        {
            DayMenu day = new DayMenu();
            using (Dishes.Show(day))
            {
                day.CancelDelte(code);
                Assert.Equal(shown, Shown(day));
                Assert.Equal(readOnly, ReadOnly(day));
            }
        }

        [Fact]
        public void MealsMissingFromTheListAreHidden()
        {
            DayMenu day = new DayMenu();
            using (Dishes.Show(day))
            {
                SortedList sl = new SortedList { { "0", "早餐" }, { "2", "午餐" }, { "5", "晚加餐" } };
                day.CancelDelte(sl);
                Assert.Equal("101001", Shown(day));
                Assert.Equal("101001", ReadOnly(day));
            }
        }

        [Fact]
        public void WeekHoldsSevenDayTabs()
        {
            Dishes.Load();
            WeekMenuInfo week = new WeekMenuInfo();
            int raised = 0;
            week.DeleteWeekBillfare += delegate { raised++; };
            using (Dishes.Show(week))
            {
                DayMenu[] days = { week.DayOne, week.DayTwo, week.DayThree, week.DayFour, week.DayFive, week.DaySix, week.DaySeven };
                for (int i = 0; i < 7; i++)
                {
                    week.tabControl.SelectedIndex = i;
                    Assert.Same(days[i], week.SelectedDayMenu);
                }

                days[6].WuCan.SetBillfare("｛3：100｝");
                raised = 0;
                Dishes.Click(days[6].WuCan.dgvMenu, 0, 3);
                Assert.Equal(1, raised);

                days[2].WanCan.SetBillfare("｛3：100｝");
                week.ClearWeekBill();
                Assert.Equal(0, days[2].WanCan.dgvMenu.Rows.Count);

                week.CancelDelete("S7");
                foreach (DayMenu day in days)
                    Assert.Equal("111111", ReadOnly(day));

                week.tabControl.SelectedIndex = 3;
                week.SetMeanFalse(1);
                Assert.Equal("101111", Shown(days[3]));
                week.SetMeanTrue(1);
                Assert.Equal("111111", Shown(days[3]));

                week.CancelDelete();
                Assert.Equal("101010", Shown(days[3]));
            }
        }

        [Fact]
        public void TalleriaDayFillsWithTheLastVisibleMealsGrid()
        {
            TALLERIADayMenu day = new TALLERIADayMenu();
            using (Dishes.Show(day))
            {
                Assert.Equal("早餐", day.Day_ZaoCan.MenuName);
                Menu[] meals = { day.Day_ZaoCan, day.Day_ZaoJiaCan, day.Day_WuCan, day.Day_WuJiaCan, day.Day_WanCan, day.Day_WanJiaCan };
                day.Day_WanJiaCan.Visible = false;
                day.RefreshControl();
                for (int i = 0; i < 6; i++)
                    Assert.Equal(i == 4 ? DockStyle.Fill : DockStyle.Top, meals[i].dgvMenu.Dock);
            }
        }
    }
}
