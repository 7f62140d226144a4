using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Database;
using EventClasses;
using ColumnHeader = EventClasses.ColumnHeader;
using FocusFAPInterfaces;
using Library;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The documents page of the production stock window: the project's documents (Prod_Documents), a line each with
    /// its file and what it is. The window's save does not take this page: a line is kept as soon as it is entered or
    /// removed. A file that is not there is refused; a document's Open link opens it.
    /// </summary>
    public class ProductionDocuments : UserControl
    {
        private readonly TreeRecorder mrDocuments = new TreeRecorder { Dock = DockStyle.Fill, Name = "mrDocuments", DataTable = "Prod_Documents" };
        private string _stockCode = "";
        private bool _saving;

        public ProductionDocuments()
        {
            this.Name = "ProductionDocuments";
            mrDocuments.ColumnHeaders = new[] {
                new ColumnHeader("Document", EditControl.FileSelector, 350, "FileName", FieldType.Text, ""),
                new ColumnHeader("Description", EditControl.TextBox, 300, "Description", FieldType.Text, ""),
                new ColumnHeader("", EditControl.LinkLabel, 60, "", FieldType.Text, "Open") };
            mrDocuments.LineValidating += mrDocuments_LineValidating;
            mrDocuments.LineValidated += (s, e) => SaveDocuments();
            mrDocuments.LineRemoved += (s, e) => SaveDocuments();
            mrDocuments.LinkClicked += (s, e) => SharedRoutines.OpenFile(FileOf(e.RowIndex));
            Controls.Add(mrDocuments);
        }

        /// <summary>The project whose documents are shown; setting it loads them.</summary>
        internal string StockCode
        {
            get { return _stockCode; }
            set
            {
                _stockCode = value ?? "";
                mrDocuments.HiddenHeaders = new[] {
                    new ColumnHeader("StockCode", FieldType.Text, _stockCode, true),
                    new ColumnHeader("CompanyRecNo", FieldType.Integer, DatabaseHandlers.CompanyCode, true) };
                mrDocuments.DataSource = new Production().getProjectDocuments(_stockCode);
                IsModified = false;
            }
        }

        /// <summary>Whether a document line was entered and not yet kept.</summary>
        internal bool IsModified { get; set; }

        private string FileOf(int row)
        {
            return Convert.ToString(mrDocuments.getRowValue(row, 0)).Trim();
        }

        /// <summary>Refuses a file that is not there, and a description before the line's file.</summary>
        private void mrDocuments_LineValidating(object sender, RecLine_CancelEvent e)
        {
            string file = e.ColumnIndex == 0 ? Convert.ToString(e.ColumnValue).Trim() : FileOf(e.RowIndex);
            if (file == "" ? e.ColumnIndex == 1 : !File.Exists(file))
            {
                ErrorLogger.ShowTip(file == "" ? "Please choose the document's file first." : string.Format("There is no document {0}.", file), mrDocuments);
                e.Cancel = true;
            }
        }

        /// <summary>Replaces the project's documents with the lines shown; a line without its file (or whose file was cleared) is removed.</summary>
        private void SaveDocuments()
        {
            if (_saving) return;
            _saving = true;
            mrDocuments.DeleteRows("FileName", "");
            _saving = false;
            List<QueryHandler> qhs = new List<QueryHandler>();
            mrDocuments.FillInsertHandlers(qhs, true);
            IsModified = !new DatabaseHandlers().ExecuteTransaction(qhs);
        }
    }
}
