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
            Key = key == null ? null : key.ToString();
            Text = text;
        }

        public Tupple(object key, object text)
            : this(key, text == null ? null : text.ToString())
        {
        }

        /// <summary>The value the item stands for (an account code, a record number...), as text.</summary>
        public string Key { get; set; }

        /// <summary>Same as Key: callers read the code of the chosen record through either name.</summary>
        public string Code
        {
            get { return Key; }
            set { Key = value; }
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
