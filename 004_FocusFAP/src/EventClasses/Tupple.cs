using System;

namespace EventClasses
{
    /// <summary>
    /// A key with its display text, used as event data and as a list item (designer code sets Key, Text, Tag, Image).
    /// </summary>
    public partial class Tupple : EventArgs
    {
        public Tupple()
        {
        }

        public Tupple(object key, string text)
        {
            Code = key;
            Text = text;
        }

        public Tupple(object key, object text)
            : this(key, text == null ? null : text.ToString())
        {
        }

        private object _code;

        /// <summary>The value the item stands for (an account code, a record number...), as text.</summary>
        public string Key
        {
            get { return _code == null ? null : _code.ToString(); }
            set { _code = value; }
        }

        /// <summary>The value itself as the raiser passed it (a code, or an object such as a grid row or a screen); its text is Key.</summary>
        public object Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Text { get; set; }

        /// <summary>Key and Text under the names list items use elsewhere (value-list items).</summary>
        public object DataValue
        {
            get { return Key; }
            set { Key = value == null ? null : value.ToString(); }
        }

        public string DisplayText
        {
            get { return Text; }
            set { Text = value; }
        }

        public object Tag { get; set; }

        public System.Drawing.Image Image { get; set; }

        public override string ToString()
        {
            return Text ?? Key ?? "";
        }
    }
}
