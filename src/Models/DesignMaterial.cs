/*
 * Flat, settable record describing one design material: sources and URLs, category and product
 * links, size ranges, prices, flags and serialized attribute text. No property checks or
 * transforms what is stored. Content, XmlContent, SpecialTexture, MixPaveSetting and
 * MaterialAttribute start as empty strings, and every other string starts null, so code reading a
 * fresh instance must allow for both.
 */
using System;

namespace _evvaRen.Models
{
    public class DesignMaterial
    {
        public String A3dSource { get; set; }
        public String Author { get; set; }
        public Int32 CategoryId { get; set; }
        public String Color { get; set; }
        /// <summary>
        /// Initialised to empty so Content can be measured or appended to on a new instance without
        /// a null check.
        /// </summary>
        private String content=string.Empty;
        public String Content
        {
            get { return content; }
            set { content = value; }
        }
        public String ContentUrl { get; set; }
        public String ContentCloudUrl { get; set; }
        public String ContentCDNUrl { get; set; }
        public Decimal CostPrice { get; set; }
        /// <summary>
        /// Depth, height and width defaults are strings while their min and max are doubles, so a
        /// default must be parsed before it can be compared with its range; nothing here keeps it
        /// inside that range.
        /// </summary>
        public String DepthDefault { get; set; }
        public double DepthMax { get; set; }
        public double DepthMin { get; set; }
        public String DeptId { get; set; }
        public String DesignCode { get; set; }
        public String ExpandAttrib { get; set; }
        public String ExtendField { get; set; }
        public Int32 FreeCategoryId { get; set; }
        public String HeightDefault { get; set; }
        public double HeightMax { get; set; }
        public double HeightMin { get; set; }
        public Int32 HoleLength { get; set; }
        public Int32 HoleWidth { get; set; }
        public String ImagePath { get; set; }
        /// <summary>
        /// Is3D is an Int32 while IsA3d is a String, so the two flags are read and compared in
        /// different ways.
        /// </summary>
        public Int32 Is3D { get; set; }
        public String IsA3d { get; set; }
        /// <summary>
        /// The Is* flags are plain Int32 values with no range check, so any number can be stored,
        /// not only 0 or 1.
        /// </summary>
        public Int32 IsDelete { get; set; }
        public Int32 IShasProduct { get; set; }
        public Int32 IsPublic { get; set; }
        public Int32 IsRelate { get; set; }
        public Int32 IsRender { get; set; }
        public Int32 IsShare { get; set; }
        public Int32 IsTop { get; set; }
        public Int32 IsUnit { get; set; }
        public String LightProperty { get; set; }
        public String MaterialCategory { get; set; }
        public String MaterialCategoryName { get; set; }
        public String MaterialId { get; set; }
        public String MaterialName { get; set; }
        public String MaterialType { get; set; }
        public Int32 ModelDepth { get; set; }
        public Int32 ModelFlag { get; set; }
        public String OrganId { get; set; }
        public String Parts { get; set; }
        public String PartsName { get; set; }
        /// <summary>
        /// Picture length, width and height are decimals while PICSize is free text; nothing keeps
        /// them in step.
        /// </summary>
        public Decimal PICHeight { get; set; }
        public Decimal PICLength { get; set; }
        public String PICSize { get; set; }
        public Decimal PICWidth { get; set; }
        public String PlaceHeight { get; set; }
        public String PlaceRule { get; set; }
        /// <summary>
        /// PostTime and ModifyTime are nullable, so an unset time reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> PostTime { get; set; }
        public String ProductId { get; set; }
        public String Property { get; set; }
        public String RawMaterialType { get; set; }
        public String ReplaceImg { get; set; }
        /// <summary>
        /// Cost, retail and wholesale prices are separate decimals with no ordering enforced
        /// between them.
        /// </summary>
        public Decimal RetailPrice { get; set; }
        public Int32 SortNumber { get; set; }
        public String UseArea { get; set; }
        public String UseCategory { get; set; }
        public String UseStage { get; set; }
        /// <summary>
        /// 组件带的XML信息
        /// </summary>
        private String xmlContent = string.Empty;
        /// <summary>
        /// Like Content, XmlContent starts empty rather than null.
        /// </summary>
        public String XmlContent
        {
            get { return xmlContent; }
            set { xmlContent = value; }
        }
        public String XmlContentUrl { get; set; }
        public String XmlContentCloudUrl { get; set; }
        public String XmlContentCDNUrl { get; set; }
        public Decimal WholesalePrice { get; set; }
        public String WidthDefault { get; set; }
        public double WidthMax { get; set; }
        public double WidthMin { get; set; }
        public String ModifyUserId { get; set; }
        public Nullable<DateTime> ModifyTime { get; set; }
        /// <summary>
        /// wccId, model and belongType have no initializer, so WCCId, Model and BelongType read
        /// null until set.
        /// </summary>
        private string wccId;
        public string WCCId
        {
            get { return wccId; }
            set { wccId = value; }
        }
        /// <summary>
        /// 特殊材质融合参数
        /// </summary>
        private string specialTexture = string.Empty;
        public string SpecialTexture
        {
            get { return specialTexture; }
            set { specialTexture = value; }
        }

        /// <summary>
        /// 铺贴参数：目前只有平铺和混缩
        /// </summary>
        private string mixPaveSetting = string.Empty;
        public string MixPaveSetting
        {
            get { return mixPaveSetting; }
            set { mixPaveSetting = value; }
        }
        private string materialAttribute="";
        /// <summary>
        /// 材质参数
        /// </summary>
        public string MaterialAttribute
        {
            get { return materialAttribute; }
            set { materialAttribute = value; }
        }

        private string model;
        /// <summary>
        /// 模型尺寸
        /// </summary>
        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        /// <summary>
        /// 放样类型
        /// </summary>
        private string belongType;
        public string BelongType
        {
            get { return belongType; }
            set { belongType = value; }
        }
    }
}
