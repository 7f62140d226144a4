// Stand-in for the Infragistics WinForms control suite, which can't be had here: tabbed MDI manager (one tab per MDI child).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>The tab of one MDI child form.</summary>
    public class MdiTab
    {
        internal MdiTab(Form form) { Form = form; }
        public Form Form { get; }
        public string Text { get { return Form.Text; } }
        public string Key { get; set; }
        public void Close() { Form.Close(); }
    }

    public class MdiTabEventArgs : EventArgs
    {
        public MdiTabEventArgs(MdiTab tab) { Tab = tab; }
        public MdiTab Tab { get; }
    }

    public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);

    /// <summary>Tracks the MDI children of its parent form: raises InitializeTab once per child and TabActivated when one is activated.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly Dictionary<Form, MdiTab> tabs = new Dictionary<Form, MdiTab>();
        Form parent;

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.MdiChildActivate -= OnChildActivate;
                parent = value;
                if (parent != null) parent.MdiChildActivate += OnChildActivate;
            }
        }

        public MdiTab ActiveTab { get { var f = parent?.ActiveMdiChild; return f != null && tabs.TryGetValue(f, out var t) ? t : null; } }

        public event MdiTabEventHandler InitializeTab;
        public event MdiTabEventHandler TabActivated;

        void OnChildActivate(object sender, EventArgs e)
        {
            var f = parent.ActiveMdiChild;
            if (f == null) return;
            if (!tabs.TryGetValue(f, out var tab))
            {
                tabs[f] = tab = new MdiTab(f);
                f.FormClosed += (s, a) => tabs.Remove(f);
                InitializeTab?.Invoke(this, new MdiTabEventArgs(tab));
            }
            TabActivated?.Invoke(this, new MdiTabEventArgs(tab));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
