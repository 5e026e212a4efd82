using System.Data;

namespace TALLERIAGlobal
{
    /// <summary>
    /// 菜肴信息，由宿主程序加载
    /// </summary>
    public static class BillfareInfo
    {
        /// <summary>
        /// 菜肴表：id、cpname、composeFood、category 及各营养素含量
        /// </summary>
        public static DataTable DtBillfare { get; set; }
    }
}
