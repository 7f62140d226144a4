/*
 * Holds one chapter's ID, index, title, PDF file and price. Setting any of the four editable
 * values calls an optional synchronizer callback with the chapter. ID can only be set inside the
 * class and never triggers the callback.
 */
using System;

namespace NortaLor
{
    public class ChapterUnit
    {
        private Action<ChapterUnit> _synchronizer;
        private double _price;
        private int _index;
        private string _title;
        private string _pdfFile;

        public ChapterUnit(string id, int index, string title, string pdfFile, double price, Action<ChapterUnit> synchronizer = null)
        {
            ID = id;
            Index = index;
            Title = title;
            PdfFile = pdfFile;
            Price = price;
            // This is assigned after the property setters above run, so a synchronizer passed in
            // is not called while the constructor fills in the values.
            _synchronizer = synchronizer;
        }

        /// <summary>
        /// Gets or sets the action invoked whenever the price, PDF file, title or index of the chapter changes.
        /// </summary>
        public Action<ChapterUnit> Synchronizer
        {
            get { return _synchronizer; }
            set { _synchronizer = value; }
        }

        #region Properties
        /// <summary>
        /// Gets ID of the chapter.
        /// </summary>
        public String ID { get; private set; }
        
        public double Price
        {
            get { return _price; }
            // The callback runs on every set, even when the new value equals the old one.
            set { _price = value; if (_synchronizer != null) { _synchronizer(this); } }
        }

        public string PdfFile
        {
            get { return _pdfFile; }
            set { _pdfFile = value; if (_synchronizer != null) { _synchronizer(this); } }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; if (_synchronizer != null) { _synchronizer(this); } }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; if (_synchronizer != null) { _synchronizer(this); } }
        }

        #endregion

        public override string ToString()
        {
            // For example, index 2, title Intro, price 9.5 and file a.pdf give "2. Intro [9.5]
            // [a.pdf]". The price is formatted with the current culture.
            return string.Format("{0}. {1} [{2}] [{3}]", Index, Title, Price, PdfFile);
        } 
    }
}
