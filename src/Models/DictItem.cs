namespace _evvaRen.Models
{
    /// <summary>
    /// 字典项
    /// </summary>
    public class DictItem
    {
        //字典项标识
        public string ItemId { get; set; }
        //字典标识
        public string DictId { get; set; }
        //名称
        public string ItemName { get; set; }
        //编码
        public string ItemCode { get; set; }
        //排序号
        public int SortNum { get; set; }
        //状态
        public string IsEnable { get; set; }
        //机构标识
        public string OrganId { get; set; }
    }
}
