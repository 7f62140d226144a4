// Stand-in for the onlyconnect HTML editor, which can't be had here: the text encodings a document is read and written in.
namespace onlyconnect
{
    public enum EncodingType
    {
        Default,
        ASCII,
        Unicode,
        UTF7,
        UTF8,
        BigEndianUnicode
    }
}
