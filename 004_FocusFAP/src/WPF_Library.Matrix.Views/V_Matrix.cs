using System.Xml;
using EventClasses;
using Utilities;

namespace WPF_Library.Matrix.Views
{
    /// <summary>
    /// The account matrix view (WPF in the product; a plain class here, as WPF does not run under Mono): it holds the
    /// AccountMatrix XML of the account its data provider loads, overwrites or clears, and gives it back when asked.
    /// </summary>
    public class V_Matrix
    {
        private const string Empty = "<AccountMatrix />";
        private IMatrixDataProvider _provider;

        /// <summary>The account whose matrix the view holds.</summary>
        public string AccountCode { get; private set; } = "";

        /// <summary>The matrix the view holds (AccountMatrix XML).</summary>
        public string MatrixXml { get; private set; } = Empty;

        /// <summary>Sets the host that supplies the matrix and record choices, and answers its requests.</summary>
        public void SetDataProvider(IMatrixDataProvider provider)
        {
            _provider = provider;
            provider.LoadEntryXmlRequested += (s, e) => Hold(e);
            provider.OverwriteEntryXmlRequested += (s, e) => Hold(e);
            provider.ClearEntryXmlRequested += (s, e) => MatrixXml = Empty;
            provider.ExtractEntryXmlRequested += (s, e) => e.Text = MatrixXml;
        }

        private void Hold(Tupple e)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(string.IsNullOrWhiteSpace(e.Text) ? Empty : e.Text);
            AccountCode = e.Code == null ? "" : e.Code.ToString();
            MatrixXml = doc.OuterXml;
        }
    }
}
