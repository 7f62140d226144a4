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

        /// <summary>The address as stored.</summary>
        public string AddressBody
        {
            get { return _body; }
            set { _body = value ?? ""; Text = _body.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
        }
    }
}
