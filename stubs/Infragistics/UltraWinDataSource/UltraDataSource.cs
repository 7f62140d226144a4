// Stand-in for the Infragistics WinForms control suite, which can't be had here: the design-time data source (bands and columns).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    /// <summary>A band of the data source: its columns and child bands.</summary>
    public class UltraDataBand
    {
        public UltraDataBand(string key) { Key = key; }
        public string Key { get; }
        public DataItemsCollection<UltraDataColumn> Columns { get; } = new DataItemsCollection<UltraDataColumn>();
        public DataItemsCollection<UltraDataBand> ChildBands { get; } = new DataItemsCollection<UltraDataBand>();
    }

    /// <summary>The columns or child bands of a band; the designer adds them as an object array.</summary>
    public class DataItemsCollection<T> : List<T> where T : class
    {
        /// <summary>Adds the items of the type this collection holds (others are skipped).</summary>
        public void AddRange(object[] items)
        {
            if (items == null) return;
            foreach (var i in items) if (i is T t) Add(t);
        }
    }

    /// <summary>Holds the band structure set in the designer.</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }
        public UltraDataBand Band { get; } = new UltraDataBand("Band 0");
        public void BeginInit() { }
        public void EndInit() { }
    }
}
