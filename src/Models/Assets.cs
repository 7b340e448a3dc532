namespace _evvaRen.Models
{
    /// <summary>
    /// Quota figures for a department. The values are decimal even though they are counts. The
    /// Surplus fields are the amounts remaining out of each matching Count.
    /// </summary>
    public class Assets
    {
        public string DeptId { set; get; }
        /// <summary>
        /// 模型数
        /// </summary>
        public decimal ModelCount { set; get; }
        /// <summary>
        /// 剩余模型数
        /// </summary>
        public decimal ModelSurplus { set; get; }
        /// <summary>
        /// 图片数
        /// </summary>
        public decimal ChartletCount { set; get; }
        /// <summary>
        /// 剩余图片数
        /// </summary>
        public decimal ChartletSurplus { set; get; }
    }
}
