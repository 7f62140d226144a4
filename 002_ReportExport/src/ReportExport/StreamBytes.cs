using System.IO;

namespace ReportExport
{
    /// <summary>
    /// Reads an embedded resource stream whole. The bytes are returned as they are: the key is not used here.
    /// </summary>
    internal static class StreamBytes
    {
        internal static byte[] ReadAll(long key, Stream stream)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
