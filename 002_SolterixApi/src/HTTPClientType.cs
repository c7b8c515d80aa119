/*
 * Two HTTP client kinds; simple and basic are aliases for them.
 */
namespace Solterix.Api
{
    public enum HTTPClientType
    {
        IpHTTP = 0,
        WinInet = 1,
        simple = IpHTTP,
        basic = WinInet
    }
}
