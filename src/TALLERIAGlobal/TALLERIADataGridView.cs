namespace TALLERIAGlobal
{
    /// <summary>
    /// 数据表格控件
    /// </summary>
    public class TALLERIADataGridView : System.Windows.Forms.DataGridView
    {
    }
}
