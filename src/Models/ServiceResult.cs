/*
 * Carries a numeric status, a JSON string, and error and info messages.
 */
namespace _evvaRen.Models
{
    public class ServiceResult
    {
        public int Status { get; set; }
        public string JSON { get; set; }
        public string ErrorMessage { get; set; }
        public string InfoMessage { get; set; }
    }
}
