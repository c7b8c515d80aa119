// Stands in for the RemObjects SDK: a binary value (bytes in a MemoryStream).
using System.IO;

namespace RemObjects.SDK.Types
{
    public class Binary : MemoryStream
    {
        public Binary()
        {
        }

        public Binary(byte[] aBuffer)
        {
            Write(aBuffer, 0, aBuffer.Length);
            Position = 0;
        }
    }
}
