/*
 * Builds a Word document by hand as a minimal Open XML package. The zip holds the content-types
 * part, the package relationship that points to word/document.xml, and a body of one paragraph per
 * table field. Each paragraph is a simple MERGEFIELD field whose shown text is the field name in «
 * », so the letter opens ready to merge. WriteEntry writes each part as text.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace Utilities
{
    public partial class MailMerge
    {
        /// <summary>
        /// Makes a new merge letter of the table: the user names the Word document (in the mail-merge folder), which is
        /// written with a merge field for each field of the table, one a line; gives its path ("" when cancelled).
        /// </summary>
        public static string DoNewMergeLetter(string @value)
        {
            string filter;
            // A null table name still gives the file name Letter.docx, and an empty string for the
            // field query.
            string file = SharedRoutines.getFileToSave(new[] { "docx" }, SharedRoutines.MailMergePath, "New merge letter", (@value ?? "Letter") + ".docx", out filter);
            if (string.IsNullOrEmpty(file)) return "";
            DataSet fields = new Database.DatabaseHandlers().getFieldNamesOnly(@value ?? "");
            StringBuilder body = new StringBuilder();
            // Only the first column of the first table is read as field names, and no rows give an
            // empty but valid body; SecurityElement.Escape turns a name such as A&B into A&amp;B
            // so the XML stays well formed.
            if (fields != null && fields.Tables.Count > 0)
                foreach (string field in fields.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()))
                    body.AppendFormat("<w:p><w:fldSimple w:instr=\" MERGEFIELD {0} \"><w:r><w:t>\u00ab{0}\u00bb</w:t></w:r></w:fldSimple></w:p>", SecurityElement.Escape(field));
            // ZipFile.Open in Create mode fails on an existing file, so a file of the same name is
            // deleted first.
            if (File.Exists(file)) File.Delete(file);
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                WriteEntry(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                WriteEntry(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                WriteEntry(zip, "word/document.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" +
                    body + "</w:body></w:document>");
            }
            return file;
        }

        private static void WriteEntry(ZipArchive zip, string name, string text)
        {
            // UTF8Encoding(false) writes no byte order mark; disposing the writer closes the
            // entry, which must happen before the next CreateEntry, since a zip being created
            // allows one open entry at a time.
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(text);
        }
    }
}
