namespace Solterix.Api.Util
{
    /// <summary>
    /// URL encoding for the appliance's plain HTTP addresses.
    /// </summary>
    public static class HttpUtility
    {
        public static string UrlEncode(string value)
        {
            return System.Web.HttpUtility.UrlEncode(value);
        }
    }
}
