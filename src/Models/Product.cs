/*
 * Flat settable record for one product: identity and codes, category and brand links, prices,
 * counters and status flags. It holds no logic and checks no values, so any consistency between
 * fields is up to callers.
 */
using System;

namespace _evvaRen.Models
{
    public class Product
    {
        public String Unit { get; set; }
        public String Provider { get; set; }
        public Int32 PublicCategoryId { get; set; }
        /// <summary>
        /// ShopPrice and SalePrice are doubles, while the cost, wholesale and retail prices further
        /// down are decimals, so mixing them in arithmetic needs an explicit conversion.
        /// </summary>
        public double ShopPrice { get; set; }
        public double SalePrice { get; set; }
        public Int32 Sort { get; set; }
        public Int32 ModelFlag { get; set; }
        public Int32 JoinOffer { get; set; }
        public Int32 ProductNumber { get; set; }
        public String KeyWord { get; set; }
        public String Color { get; set; }
        public Int32 Is3D { get; set; }
        public Int32 CommonCategory { get; set; }
        public String ProductId { get; set; }
        public String ProductCode { get; set; }
        public String ProductName { get; set; }
        public Int32 BrandId { get; set; }
        public Int32 CategoryId { get; set; }
        public String SeriesId { get; set; }
        public String Maker { get; set; }
        /// <summary>
        /// PublishTime, PostTime and LastModify are nullable, so an unset date reads null rather
        /// than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> PublishTime { get; set; }
        public String ShortName { get; set; }
        public String Intro { get; set; }
        /// <summary>
        /// Starts empty, so Detail reads an empty string rather than null on a new product, unlike
        /// every other string here.
        /// </summary>
        string detail=string.Empty;
        public String Detail
        {
            get { return detail; }
            set { detail = value; }
        }
        public String Model { get; set; }
        public String LableCode { get; set; }
        public String Specifications { get; set; }
        public Decimal CostPrice { get; set; }
        public Decimal WholesalePrice { get; set; }
        public Decimal RetailPrice { get; set; }
        public Int32 Views { get; set; }
        public Int32 Status { get; set; }
        public Int32 SortNo { get; set; }
        public String OrganId { get; set; }
        public String DeptId { get; set; }
        public String Author { get; set; }
        public Nullable<DateTime> PostTime { get; set; }
        public Nullable<DateTime> LastModify { get; set; }
        public Int32 IsPublic { get; set; }
        public Int32 TotalFavorite { get; set; }
        public Int32 IsDelete { get; set; }
        public String ImagePath { get; set; }
        public String ExpandAttrib { get; set; }
        public Int32 PropertyCategoryId { get; set; }
        public String ExtendField { get; set; }
        public Int32 Style { get; set; }
    }
}
