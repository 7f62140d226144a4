using System.Drawing;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Shows an address of several lines (lines may be separated by new lines or by ", ").</summary>
    public class AddressLabel : Label
    {
        private string _body = "";

        public AddressLabel()
        {
            AutoSize = false;
            Size = new Size(200, 80);
        }

        private string _title = "";

        /// <summary>A heading shown above the address lines (empty: none).</summary>
        public string AddressTitle
        {
            get { return _title; }
            set { _title = value ?? ""; ShowText(); }
        }

        private void ShowText()
        {
            string body = _body.Replace("\r\n", "\n").Replace("\n", "\r\n");
            Text = _title.Length == 0 ? body : _title + "\r\n" + body;
        }

        /// <summary>The address as stored.</summary>
        public string AddressBody
        {
            get { return _body; }
            set { _body = value ?? ""; ShowText(); }
        }
    }
}
