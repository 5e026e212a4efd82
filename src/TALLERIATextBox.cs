/*
 * A text box that takes the keyboard focus and turns light yellow when the mouse rests over it,
 * then goes back to white when the mouse leaves; input method editing is switched on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TALLERIAGlobal;

namespace BrataTo
{
    /// <summary>
    /// 鼠标悬停时获得焦点并高亮背景的文本框
    /// </summary>
    public class TALLERIATextBox : System.Windows.Forms.TextBox
    {

        private System.ComponentModel.IContainer components;
      

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TALLERIATextBox
            // 
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MouseLeave += new System.EventHandler(this.TALLERIATextBox_MouseLeave);
            this.MouseHover += new System.EventHandler(this.TALLERIATextBox_MouseHover);
            this.ResumeLayout(false);

        }
        public TALLERIATextBox()
        {
            // 该调用是 Windows 窗体设计器所必需的
            InitializeComponent();

        }

      


        private void TALLERIATextBox_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Focusing on hover lets the user type without clicking; the colour is set after
                // Focus returns.
                this.Focus();
                this.BackColor = Color.LightYellow;
            }
            catch { }
        }

        private void TALLERIATextBox_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Always resets to White, not to whatever colour the box had before the hover.
                this.BackColor = Color.White;
            }
            catch { }
        }

    }
}
