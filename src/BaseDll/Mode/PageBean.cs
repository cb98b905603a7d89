namespace BaseDll.Mode
{
    /// <summary>
    /// 分页参数
    /// </summary>
    public class PageBean
    {
        /// <summary>
        /// 每页显示条数
        /// </summary>
        public int PageSize;

        /// <summary>
        /// 当前页码
        /// </summary>
        public int CurrentPage;
    }
}
