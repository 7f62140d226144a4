using System.IO;

namespace Utilities
{
    /// <summary>A file whose content fills a FieldType.Binary field of a statement.</summary>
    public class BinaryFieldHandler
    {
        public BinaryFieldHandler(string fileName, string fieldName)
        {
            FileName = fileName;
            FieldName = fieldName;
        }

        public string FileName { get; private set; }

        public string FieldName { get; private set; }

        /// <summary>The file's bytes.</summary>
        public virtual byte[] GetBytes()
        {
            return File.ReadAllBytes(FileName);
        }
    }
}
