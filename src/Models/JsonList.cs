/*
 * Holds a list of items and a separate total count.
 */
using System.Collections.Generic;

namespace _evvaRen.Models
{
    public class JsonList<T>
    {
        public List<T> ReturnList { set; get; }
        public int TotalResults { set; get; }
    }
}
