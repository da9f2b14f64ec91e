/*
 * Token response shape where expires_in is text, so parse it before doing arithmetic.
 */
namespace ShareModel.Common
{
    public class PL_TokenGenerate
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public string expires_in { get; set; }
    }
}
