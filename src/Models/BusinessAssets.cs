/*
 * Generic envelope pairing a success flag and error text with a typed result.
 */
namespace _evvaRen.Models
{
    public class BusinessAssets<T>
    {
        public bool success { set; get; }
        public T result { set; get; }
        public string error { set; get; }
        public bool unAuthorizedRequest { set; get; }
    }
}
