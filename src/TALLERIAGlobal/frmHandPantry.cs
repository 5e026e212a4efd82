/*
 * Creates a screen-centred window that holds no controls.
 */
using System.Windows.Forms;

namespace TALLERIAGlobal
{
    /// <summary>
    /// 手工配餐窗体
    /// </summary>
    public partial class frmHandPantry : Form
    {
        public frmHandPantry()
        {
            InitializeComponent();
        }
    }
}
