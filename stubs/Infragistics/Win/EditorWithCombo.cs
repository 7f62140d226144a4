// Stand-in for the Infragistics WinForms control suite, which can't be had here: the embeddable combo editor used by tree nodes.
using System;

namespace Infragistics.Win
{
    public class DefaultEditorOwnerSettings
    {
        public ValueList ValueList { get; set; }
    }

    public class DefaultEditorOwner
    {
        public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
        public DefaultEditorOwnerSettings Settings { get; }
    }

    /// <summary>A drop-down editor over a value list; the tree shows it when a node that uses it is edited.</summary>
    public class EditorWithCombo
    {
        object value;

        public EditorWithCombo(DefaultEditorOwner owner) { Owner = owner; }

        public DefaultEditorOwner Owner { get; }
        public object Tag { get; set; }
        public ValueList ValueList { get { return Owner?.Settings?.ValueList; } }

        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChangeCommitted;

        /// <summary>Sets the value the user picked and raises SelectionChangeCommitted.</summary>
        internal void Commit(object picked)
        {
            Value = picked;
            SelectionChangeCommitted?.Invoke(this, EventArgs.Empty);
        }
    }
}
