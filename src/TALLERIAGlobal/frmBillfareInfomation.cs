/*
 * Lays out read-only text boxes, a grid and labels; nothing here fills them.
 */
using System.Windows.Forms;

namespace TALLERIAGlobal
{
    /// <summary>
    /// 菜肴详细信息窗体
    /// </summary>
    public partial class frmBillfareInfomation : Form
    {
        public frmBillfareInfomation()
        {
            InitializeComponent();
        }
    }
}
