/*
 * Settable record linking a product id and code to one price, with separate cost and retail prices
 * and free-text extra data; no values are checked.
 */
using System;

namespace _evvaRen.Models
{
    public class ProductIdToPrice
    {
        public Int32 ProductSerial { get; set; }
        public String RecordId { get; set; }
        public String ProductId { get; set; }
        public String Code { get; set; }
        public Decimal Price { get; set; }
        public String ExpandData { get; set; }
        public Decimal CostPrice { get; set; }
        public Decimal RetailPrice { get; set; }
        public String ProductLevel { get; set; }
        public String DefaultShare { get; set; }
    }
}
