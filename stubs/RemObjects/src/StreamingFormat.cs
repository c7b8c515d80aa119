// Stands in for the RemObjects SDK: how a value is streamed (the stand-in's format keeps every string as UTF-8 text).
namespace RemObjects.SDK
{
    public enum StreamingFormat
    {
        Default = 0,
        Utf8String = 1,
        UTF8String = Utf8String,
        WideString = 2,
        AnsiString = 3,
        Standard = 4
    }
}
