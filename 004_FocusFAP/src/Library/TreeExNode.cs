using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventClasses;
using InputPrompt;

namespace Library
{
    /// <summary>
    /// One entry of a <see cref="TreeViewEx"/>: a caption (<see cref="Text"/>) with a value edited by the kind of
    /// field <see cref="NodeType"/> names (a group, check box, text, drop-down of <see cref="Items"/>, finder over
    /// <see cref="SourceTable"/>, link...), and the entries below it.
    /// </summary>
    public class TreeExNode
    {
        public TreeExNode() { }

        public TreeExNode(string key, string text) : this(key, text, EntryType.Label) { }

        public TreeExNode(string key, string text, EntryType nodeType)
        {
            Key = key;
            Text = text;
            NodeType = nodeType;
        }

        /// <summary>An entry with an image, or a drop-down whose items come from a DataSet/DataTable (code, text) or Tupples.</summary>
        public TreeExNode(string key, string text, EntryType nodeType, object itemsOrImage) : this(key, text, nodeType)
        {
            if (itemsOrImage is Image image) Image_Left = image;
            else Items = TreeRecorder.ToTupples(itemsOrImage).ToArray();
        }

        public string Key { get; set; } = "";
        public string Text { get; set; } = "";
        /// <summary>The entry's value (for a check box "True"/"False", for a drop-down the chosen key).</summary>
        public string Value { get; set; } = "";
        public EntryType NodeType { get; set; } = EntryType.Label;
        public Tupple[] Items { get; set; } = new Tupple[0];
        public FinderPadType FinderType { get; set; }
        public string SourceTable { get; set; }
        public string[] SourceFields { get; set; }
        public string SourceFilter { get; set; }
        public FocusFAPInterfaces.FileSelectorType FileSelectionMode { get; set; }
        public string FileType { get; set; } = "*";
        public Image Image_Left { get; set; }
        public Image Image_Right { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Bold { get; set; }
        public bool Visible { get; set; } = true;
        public CheckState CheckedState { get; set; } = CheckState.Unchecked;
        public TreeExNode[] Nodes { get; set; } = new TreeExNode[0];

        public EntryKind Kind => EntryTypeKinds.KindOf(NodeType);

        public override string ToString() => Text;
    }
}
