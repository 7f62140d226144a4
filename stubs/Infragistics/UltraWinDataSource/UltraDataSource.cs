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
        public List<UltraDataColumn> Columns { get; } = new List<UltraDataColumn>();
        public List<UltraDataBand> ChildBands { get; } = new List<UltraDataBand>();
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
