/*
 * Record of four values: a tag id, a module, a subject id and a category id.
 */
using System;

namespace _evvaRen.Models
{
    public class CategoryTag
    {
        public String TagId { get; set; }
        public String Module { get; set; }
        public String SubjectId { get; set; }
        public Int32 CategoryId { get; set; }
    }
}
