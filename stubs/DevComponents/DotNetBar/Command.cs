// Stand-in for the DevComponents DotNetBar suite, which can't be had here: Command, run by the items bound to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// An action shared by several items. Clicking a bound item raises <see cref="Executed"/> with that item as
    /// sender (its CommandParameter readable through <see cref="ICommandSource"/>); Checked and Enabled are
    /// passed on to the bound items.
    /// </summary>
    public class Command : Component
    {
        private bool isChecked;
        private bool enabled = true;
        internal readonly List<BaseItem> Sources = new List<BaseItem>();

        public Command()
        {
        }

        public Command(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event EventHandler Executed;

        public string Name { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                foreach (BaseItem item in Sources)
                {
                    if (item is ButtonItem b) b.Checked = value;
                }
            }
        }

        private bool visible = true;

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (BaseItem item in Sources) item.Visible = value;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (BaseItem item in Sources) item.Enabled = value;
            }
        }

        /// <summary>Runs the command from code; the command itself is the sender.</summary>
        public void Execute()
        {
            Execute(this);
        }

        /// <summary>Runs the command on behalf of <paramref name="source"/>.</summary>
        public void Execute(object source)
        {
            if (enabled) Executed?.Invoke(source, EventArgs.Empty);
        }
    }
}
