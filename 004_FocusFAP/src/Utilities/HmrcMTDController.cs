using System;
using System.Data;
using System.Linq;
using Database;

namespace Utilities
{
    /// <summary>
    /// A VAT return for the tax authority's Making Tax Digital service (its stand-in, stubs/HmrcMtd, here): the nine
    /// boxes worked from a tax summary's return table ("Return": Box, Amount) for the dates, sent for the VAT
    /// registration number and kept (HMRC_Submissions) with the receipt the service gives.
    /// </summary>
    public class HmrcMTDController
    {
        public HmrcMTDController(string title, DataSet returnData, DateTime periodFrom, DateTime periodTo, bool isTest, string vrn, string clientId, string clientSecret, string hmrcDeviceId)
        {
            Title = title ?? "";
            ReturnData = returnData;
            PeriodFrom = periodFrom.Date;
            PeriodTo = periodTo.Date;
            IsTest = isTest;
            VRN = vrn ?? "";
            ClientId = clientId ?? "";
            ClientSecret = clientSecret ?? "";
            DeviceId = hmrcDeviceId ?? "";
        }

        public string Title { get; private set; }
        public DataSet ReturnData { get; private set; }
        public DateTime PeriodFrom { get; private set; }
        public DateTime PeriodTo { get; private set; }
        public bool IsTest { get; private set; }
        public string VRN { get; private set; }
        public string ClientId { get; private set; }
        public string ClientSecret { get; private set; }
        public string DeviceId { get; private set; }

        /// <summary>A new organisation of the service's sandbox to submit test returns for.</summary>
        public static Focus.FAP.Interfaces.Models.HmrcTestUser CreateTestUser()
        {
            string[] user = HmrcMtd.VatService.CreateTestOrganisation();
            return new Focus.FAP.Interfaces.Models.HmrcTestUser { userId = user[0], password = user[1], vrn = user[2], userFullName = SharedRoutines.CompanyName, emailAddress = "" };
        }

        /// <summary>Boxes 1 to 9 of the return: those the tax summary gives, box 3 the sum of 1 and 2, box 5 the difference of 3 and 4.</summary>
        public decimal[] Boxes
        {
            get
            {
                decimal[] boxes = new decimal[9];
                DataTable t = ReturnData == null ? null : ReturnData.Tables.Cast<DataTable>().FirstOrDefault(x => x.Columns.Contains("Box") && x.Columns.Contains("Amount"));
                if (t != null)
                {
                    foreach (DataRow r in t.Rows)
                    {
                        int box = SharedRoutines.ToInteger(r["Box"]);
                        if (box >= 1 && box <= 9) { boxes[box - 1] += SharedRoutines.Round(SharedRoutines.ToDecimal(r["Amount"]), 2); }
                    }
                }
                boxes[2] = boxes[0] + boxes[1];
                boxes[4] = Math.Abs(boxes[2] - boxes[3]);
                return boxes;
            }
        }

        /// <summary>Sends the return; gives the service's receipt (form bundle number) and keeps the submission, or null (the reason told) when the service refuses it.</summary>
        public string Submit()
        {
            try
            {
                decimal[] boxes = Boxes;
                HmrcMtd.VatReturnReceipt receipt = HmrcMtd.VatService.SubmitReturn(VRN, PeriodFrom.ToString("yyMM") + PeriodTo.ToString("yyMM"), boxes);
                object[] values = new object[] { DatabaseHandlers.CompanyCode, Title, VRN, PeriodFrom, PeriodTo, receipt.ProcessingDate, IsTest, receipt.FormBundleNumber }
                    .Concat(boxes.Cast<object>()).ToArray();
                SharedRoutines.MainExecute("INSERT INTO [HMRC_Submissions] ([CompanyRecNo], [Ledger], [VRN], [PeriodFrom], [PeriodTo], [SubmittedOn], [IsTest], [Receipt], " +
                    "[Box1], [Box2], [Box3], [Box4], [Box5], [Box6], [Box7], [Box8], [Box9]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)", values);
                return receipt.FormBundleNumber;
            }
            catch (Exception ex)
            {
                ErrorLogger.Prompt(ex.Message);
                return null;
            }
        }
    }
}
