using System.Windows.Forms;

namespace TALLERIAGlobal
{
    /// <summary>
    /// 提示信息窗体，显示信息直到点击确定
    /// </summary>
    public partial class frmMessageBox : Form
    {
        public frmMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        public void ShowMessage(string message)
        {
            this.label1.Text = message;
            this.ShowDialog();
        }

        /// <summary>
        /// 以模式窗体显示提示信息
        /// </summary>
        public void ShowMoudleMessage(string message)
        {
            ShowMessage(message);
        }
    }
}
