using System;
using System.Linq;
using System.Text;

namespace NortaLor
{
    /// <summary>
    /// Provides data and formatting for the invoice label sheet report
    /// </summary>
    public class InvLabelSheetController : BaseSheetController
    {
        /// <summary>
        /// Initialises set-up of label sheet controller
        /// </summary>
        public InvLabelSheetController()
            : base()
        {
            //Initialise settings
            ReportTitle = "Label Sheet";   //Title displayed on PrintPreview
            // Plain concatenation, so SalesDocumentRoot must end with a path separator.
            ReportSourceName = Utilities.SharedRoutines.SalesDocumentRoot + Utilities.SharedRoutines.LabelSheetReportFile;
        }

        /// <summary>
        /// Get/set array of document numbers
        /// </summary>
        public string[] DocumentNumbers
        {
            // Kept as one ";"-joined string, so a number containing ";" comes back as two numbers.
            set
            {
                // Save value to variable
                RecordCode = string.Join(";", value);
            }
            get
            {
                // Blank entries are dropped, so {"101", " ", "102"} is stored as "101; ;102" and
                // read back as {"101", "102"}.
                if (RecordCode == null)
                    return null;

                // Split string
                string[] invList = RecordCode.Split(';');

                // return result and remove whitespaces and empty items
                return invList.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            }
        }

        /// <summary>
        /// Gets the formula used throughout the process of creating and exporting a report
        /// </summary>
        /// <returns>String representing the Formula used</returns>
        protected override string GetReportFormula()
        {
            // Numbers 101 and 102 give "({Invoice_Head.Inv_No} = 101 AND {Invoice_Head.DocType} =
            // 0 ) Or ({Invoice_Head.Inv_No} = 102 AND {Invoice_Head.DocType} = 0 )". Numbers go in
            // unquoted, and an empty list gives "".
            string[] invList = DocumentNumbers;
            StringBuilder formulaBuilder = new StringBuilder();

            // loop thorugh the document numbers and create the formula
            for (int i = 0; i < invList.Length; i++)
            {
                if (i > 0)
                    formulaBuilder.Append(" Or ");

                formulaBuilder
                    .Append("({Invoice_Head.Inv_No} = " + invList[i] + " AND {Invoice_Head.DocType} = 0 )");
            }

            return formulaBuilder.ToString();
        }
    }
}
