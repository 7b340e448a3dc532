/*
 * Plain data holder for one row of a generated spreadsheet. Every value, sizes included, is kept
 * as a string.
 */
namespace _evvaRen.Models
{
    /// <summary>
    /// 生成表格的一行
    /// </summary>
    public class ExcleModel
    {
        public string Name { get; set; }

        public string FileName { get; set; }

        public string Length { get; set; }

        public string Width { get; set; }

        public string Height { get; set; }

        public string Xml { get; set; }
    }
}
