// Stand-in for the DevComponents DotNetBar suite, which can't be had here: TreeGX (the diagram tree), shown as a WinForms TreeView with its nodes' markup reduced to text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Tree
{
    public enum eCellPartAlignment { NearCenter, FarTop }
    public enum eColorSchemePart { None, BarDockedBorder, ItemHotBackground2 }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { None, Solid }

    /// <summary>The look of a node.</summary>
    public class ElementStyle : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    /// <summary>A column of the tree.</summary>
    public class ColumnHeader : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Draws the lines between nodes.</summary>
    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    /// <summary>The link clicked in a node's markup.</summary>
    public class MarkupLinkClickEventArgs : EventArgs
    {
        public MarkupLinkClickEventArgs(string name, string href)
        {
            Name = name;
            HRef = href;
        }

        public string Name { get; }
        public string HRef { get; }
    }

    public delegate void MarkupLinkClickEventHandler(object sender, MarkupLinkClickEventArgs e);

    /// <summary>A node drop that a handler may cancel.</summary>
    public class TreeGXDragDropEventArgs : EventArgs
    {
        public TreeGXDragDropEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; }
        public bool Cancel { get; set; }
    }

    public delegate void TreeGXDragDropEventHandler(object sender, TreeGXDragDropEventArgs e);

    /// <summary>A node whose text may hold markup (bold, fonts, links); the TreeNode shows the plain text.</summary>
    public class Node : Component
    {
        private static readonly Regex Link = new Regex("<a\\s+href='([^']*)'(?:\\s+name='([^']*)')?", RegexOptions.IgnoreCase);
        internal readonly TreeNode TreeNode = new TreeNode();
        private string text = string.Empty;
        private ElementStyle style;

        public Node()
        {
            TreeNode.Tag = this;
            Nodes = new NodeCollection(TreeNode.Nodes);
        }

        public event MarkupLinkClickEventHandler MarkupLinkClick;

        public NodeCollection Nodes { get; }
        public object Tag { get; set; }
        /// <summary>
        /// Image is used only by PaintTo and TreeSize here and is never given to the TreeNode, so
        /// the tree on screen shows no picture for the node, unlike DotNetBar TreeGX, which draws
        /// the node's image.
        /// </summary>
        public Image Image { get; set; }
        public eCellPartAlignment CheckBoxAlignment { get; set; }
        /// <summary>
        /// CheckBoxVisible and CheckBoxAlignment are only stored in this stub and no check box
        /// appears, unlike DotNetBar, which draws a check box in the node.
        /// </summary>
        public bool CheckBoxVisible { get; set; }
        public ElementStyle StyleSelected { get; set; }

        /// <summary>A control shown in the node.</summary>
        public Control HostedControl { get; set; }

        public bool HasHostedControls
        {
            get { return HostedControl != null; }
        }

        public string Name
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        /// <summary>The node's text (markup allowed); the tree shows it without the tags.</summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                // Markup is reduced to plain text here, so bold, font and link tags show as
                // ordinary text, unlike DotNetBar, which renders the markup.
                TreeNode.Text = TextMarkup.PlainText(text, " ");
            }
        }

        public ElementStyle Style
        {
            get { return style; }
            set
            {
                // Only Font and TextColor reach the shown node; back colors, gradients, borders,
                // corners and padding are kept but never drawn, unlike DotNetBar, which paints the
                // whole style.
                style = value;
                TreeNode.NodeFont = value?.Font;
                TreeNode.ForeColor = value == null ? Color.Empty : value.TextColor;
            }
        }

        public int ImageIndex
        {
            get { return TreeNode.ImageIndex; }
            set { TreeNode.ImageIndex = value; }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value) TreeNode.Expand();
                else TreeNode.Collapse();
            }
        }

        /// <summary>Raises MarkupLinkClick for the first link in the text, if any.</summary>
        internal void OnClick()
        {
            // A click anywhere on the node raises MarkupLinkClick for the first link in the text,
            // unlike DotNetBar, which raises it only for the link actually clicked.
            Match m = Link.Match(text);
            if (m.Success) MarkupLinkClick?.Invoke(this, new MarkupLinkClickEventArgs(m.Groups[2].Value, m.Groups[1].Value));
        }
    }

    /// <summary>The child nodes of a node or the top nodes of the tree.</summary>
    public class NodeCollection : ItemList<Node>
    {
        private readonly TreeNodeCollection mirror;

        internal NodeCollection(TreeNodeCollection mirror)
        {
            this.mirror = mirror;
        }

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            mirror.Insert(index, item.TreeNode);
        }

        protected override void SetItem(int index, Node item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            mirror.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mirror.Clear();
        }
    }

    /// <summary>A tree of nodes that can be zoomed and painted onto any surface (for printing and export).</summary>
    public class TreeGX : TreeView, ISupportInitialize
    {
        private float zoom = 1f;
        private Font baseFont;

        public TreeGX()
        {
            Nodes = new NodeCollection(base.Nodes);
        }

        /// <summary>Raised before a dragged node is dropped (when DragDropEnabled).</summary>
        public event TreeGXDragDropEventHandler BeforeNodeDrop;

        public new NodeCollection Nodes { get; }
        public ItemList<ElementStyle> Styles { get; } = new ItemList<ElementStyle>();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public NodeConnector RootConnector { get; set; }
        public NodeConnector SelectedPathConnector { get; set; }
        public int CommandBackColorGradientAngle { get; set; }
        public eColorSchemePart CommandMouseOverBackColor2SchemePart { get; set; }
        public int CommandMouseOverBackColorGradientAngle { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public bool DragDropEnabled { get; set; }

        /// <summary>While set, the tree is not repainted.</summary>
        public bool SuspendPaint
        {
            // The getter reports whether the control is hidden, not the value last set, unlike
            // DotNetBar, where it returns that value.
            get { return !Visible; }
            set
            {
                if (value) BeginUpdate();
                else EndUpdate();
            }
        }

        /// <summary>The scale the tree is shown at (1 = 100%).</summary>
        public float Zoom
        {
            get { return zoom; }
            set
            {
                if (value <= 0) return;
                zoom = value;
                if (baseFont == null) baseFont = Font;
                Font = new Font(baseFont.FontFamily, baseFont.Size * value, baseFont.Style);
            }
        }

        /// <summary>The size the whole tree takes when painted.</summary>
        public Size TreeSize
        {
            get
            {
                Size size = Size.Empty;
                int y = 0;
                using (Graphics g = CreateGraphics())
                {
                    Measure(g, Nodes, 0, ref y, ref size);
                }
                return new Size(size.Width, y);
            }
        }

        /// <summary>Paints every node, indented by level, onto <paramref name="g"/>.</summary>
        public void PaintTo(Graphics g, bool background, Rectangle clip)
        {
            // The clip argument is ignored and the whole tree is always painted as plain text
            // rows; connectors and node styles are not drawn, unlike DotNetBar TreeGX.
            Size size = TreeSize;
            if (background)
            {
                using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, new Rectangle(Point.Empty, size));
            }
            int y = 0;
            Paint(g, Nodes, 0, ref y);
        }

        private void Measure(Graphics g, NodeCollection nodes, int level, ref int y, ref Size size)
        {
            foreach (Node n in nodes)
            {
                SizeF s = g.MeasureString(n.TreeNode.Text, n.TreeNode.NodeFont ?? Font);
                int h = Math.Max((int)s.Height, n.Image?.Height ?? 0) + 4;
                size.Width = Math.Max(size.Width, level * Indent + (n.Image?.Width ?? 0) + (int)s.Width + 8);
                y += h;
                Measure(g, n.Nodes, level + 1, ref y, ref size);
            }
        }

        private void Paint(Graphics g, NodeCollection nodes, int level, ref int y)
        {
            foreach (Node n in nodes)
            {
                Font font = n.TreeNode.NodeFont ?? Font;
                int x = level * Indent;
                if (n.Image != null)
                {
                    g.DrawImage(n.Image, x, y);
                    x += n.Image.Width + 4;
                }
                Color fore = n.TreeNode.ForeColor.IsEmpty ? ForeColor : n.TreeNode.ForeColor;
                using (Brush b = new SolidBrush(fore)) g.DrawString(n.TreeNode.Text, font, b, x, y);
                y += Math.Max((int)g.MeasureString(n.TreeNode.Text, font).Height, n.Image?.Height ?? 0) + 4;
                Paint(g, n.Nodes, level + 1, ref y);
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            (e.Node?.Tag as Node)?.OnClick();
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (DragDropEnabled) DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (DragDropEnabled && e.Data.GetDataPresent(typeof(TreeNode))) e.Effect = DragDropEffects.Move;
        }

        /// <summary>Moves the dropped node under the node it is dropped on, unless BeforeNodeDrop cancels.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            Node node = (e.Data.GetData(typeof(TreeNode)) as TreeNode)?.Tag as Node;
            Node target = GetNodeAt(PointToClient(new Point(e.X, e.Y)))?.Tag as Node;
            if (!DragDropEnabled || node == null || target == null || node == target) return;
            TreeGXDragDropEventArgs args = new TreeGXDragDropEventArgs(node);
            BeforeNodeDrop?.Invoke(this, args);
            if (args.Cancel) return;
            RemoveFromParent(Nodes, node);
            target.Nodes.Add(node);
        }

        private static bool RemoveFromParent(NodeCollection nodes, Node node)
        {
            if (nodes.Remove(node)) return true;
            foreach (Node n in nodes)
            {
                if (RemoveFromParent(n.Nodes, node)) return true;
            }
            return false;
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }
    }
}
