namespace TALLERIAGlobal
{
    /// <summary>
    /// 标签控件
    /// </summary>
    public class TALLERIALabel : System.Windows.Forms.Label
    {
    }
}
