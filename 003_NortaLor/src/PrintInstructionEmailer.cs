/*
 * Collects file names through AddFileName. ProcessFiles then opens an email form for the
 * constructor's address, passing the text Print Instruction, all collected files and a fixed
 * message.
 */
using System.Collections.Generic;
using Utilities;

namespace NortaLor
{
    public class PrintInstructionEmailer : IFileAggregator
    {
        #region Fields
        string _emailAddress;
        readonly List<string> _fileNameList = new List<string>();

        #endregion
        #region Constructor

        public PrintInstructionEmailer( string emailAddress)
        {
            _emailAddress = emailAddress;
            // This is the default prefix, which the public setter can replace.
            MergedFilePrefix = "CustomsLetter_";
        }
        #endregion
        #region Properties
        public string MergedFilePrefix
        {
            get;
            set;
        }
        #endregion

        #region Methods
        public void AddFileName(string fileName)
        {
            // Names are kept in call order, and duplicates are kept.
            _fileNameList.Add(fileName);
        }

        public void ProcessFiles()
        {
            SharedDialogs.ShowEmailForm(_emailAddress, "Print Instruction", _fileNameList.ToArray(), "Please see the attached print instruction.");
        }
        #endregion
    }
}
