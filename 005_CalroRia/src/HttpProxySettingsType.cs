namespace CalroRia
{
    /// <summary>
    /// How requests reach the appliance (the ProxyType setting).
    /// </summary>
    public enum HttpProxySettingsType
    {
        SystemProxy = 0,
        NoProxy = 1,
        CustomProxy = 2
    }
}
