using System;
using System.Data;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>The FileTransfer routines the screens call.</summary>
    public partial class FileTransfer
    {
        public FileTransfer(object export)
        {
        }

        public FileTransfer(object pub_eRefactOf_UKTSall, object publishing, string @value)
        {
        }

        public FileTransfer(object directBatch, object tabDelimited, string @value, object @value2)
        {
        }

        public DataSet DataSource { get; set; }

        public string Delimiter { get; set; }

        public event EventHandler EndProgress;

        public bool ExecuteImport(object files, object none = default)
        {
            throw new NotImplementedException("Rights_RoyaltyIN");
        }

        public object HeaderFields { get; set; }

        public bool HeaderIncluded { get; set; }

        public event EventHandler<EventClasses.AlertEvent> MessageAlert;
        public event EventHandler<EventClasses.TransferCancelEvent> Progressed;
        public bool QuotesIncluded { get; set; }

        public bool RenameAfterImport { get; set; }

        public event EventHandler StartProgress;
        public string TransferFile { get; set; }
    }
}
