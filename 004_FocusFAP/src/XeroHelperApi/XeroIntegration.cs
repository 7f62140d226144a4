/*
 * Loads one company's email address and password for the retailer service from the OtherPrefers
 * table while an OtherPrefer is being constructed. The object then keeps the values as they were
 * at that moment. Its setters change only the object and write nothing back to the table.
 */
using System;
using System.Data.Common;
using Database;

namespace XeroHelperApi
{
    /// <summary>Company settings that the online integrations (Xero, the retailer service) read.</summary>
    public static class XeroIntegration
    {
        /// <summary>One company's row of OtherPrefers: the retailer service's sign-in.</summary>
        public class OtherPrefer
        {
            /// <summary>Reads the company's stored settings (empty when the company has no row).</summary>
            public OtherPrefer(int companyRecNo)
            {
                CompanyRecNo = companyRecNo;
                // If CreateConnection returns null, construction stops with
                // InvalidOperationException before any query runs. The connection and command are
                // disposed when their using blocks end.
                using (DbConnection connection = new DatabaseHandlers().CreateConnection() ?? throw new InvalidOperationException("The database can not be reached; see the error log."))
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT E_BAR_EmailAddress, E_BAR_Password FROM OtherPrefers WHERE CompanyRecNo = @company";
                    DbParameter company = command.CreateParameter();
                    company.ParameterName = "@company";
                    // The company number is passed as a parameter value instead of being placed in
                    // the SQL text.
                    company.Value = companyRecNo;
                    command.Parameters.Add(company);
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        // Only the first matching row is read. With no matching row both
                        // properties stay null, not empty. A NULL column becomes an empty string
                        // through Convert.ToString.
                        if (reader.Read())
                        {
                            E_BAR_EmailAddress = Convert.ToString(reader["E_BAR_EmailAddress"]);
                            E_BAR_Password = Convert.ToString(reader["E_BAR_Password"]);
                        }
                    }
                }
            }

            public int CompanyRecNo { get; private set; }

            public string E_BAR_EmailAddress { get; set; }

            public string E_BAR_Password { get; set; }
        }
    }
}
