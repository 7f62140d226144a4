using System;
using System.Windows.Forms;

namespace Library
{
    /// <summary>Something dropped on a tree entry: the entry's key and the dropped data.</summary>
    public class NodeDragEventArgs : EventArgs
    {
        public NodeDragEventArgs(string key, IDataObject data)
        {
            Key = key;
            Data = data;
        }

        public string Key { get; }
        public IDataObject Data { get; }
    }
}
