/*
 * Reads the customers due for a QuickBooks export through a stored procedure and maps each result
 * row to a QuickBooksCustomerExportView. After the export, a second procedure marks them as
 * exported. Both calls run on a thread-pool task, so callers can await them without blocking. The
 * cost center passes straight through to the procedure.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Accounting exports: the customers to send to QuickBooks, and marking them as exported.
    /// </summary>
    public class Accounting : ABusinessObject
    {
        public Accounting()
            : base()
        {
            // Names the table that the base business object works on.
            TableName = "Accounting";
        }

        /// <summary>
        /// The customers not yet exported to QuickBooks, for the cost center given (all cost
        /// centers when it is empty).
        /// </summary>
        public Task<List<QuickBooksCustomerExportView>> GetQuickBooksCustomerExportViewsAsync(string costCenter)
        {
            return Task.Run(() =>
            {
                // A null cost center is sent as an empty string, so the procedure never receives a
                // null for it.
                DataSet dataSet = GetDataSet("dbo.usp_customerSelectForQuickBooksExport", CommandType.StoredProcedure,
                    CreateParameter("@CostCenter", costCenter ?? string.Empty));
                var list = new List<QuickBooksCustomerExportView>();
                // With no data set or no tables, the result is an empty list, never null.
                if (dataSet != null && dataSet.Tables.Count > 0)
                {
                    // Only the first table is read, one view per row, in the order the procedure
                    // returns them.
                    list.AddRange(dataSet.Tables[0].Rows.Cast<DataRow>().Select(PopulateQuickBooksCustomerExportView));
                }
                return list;
            });
        }

        /// <summary>
        /// Marks the customers of the last export as exported to QuickBooks.
        /// </summary>
        public Task MarkCustomersAsExportedAsync()
        {
            // The call takes no parameters, so the procedure alone decides which customers it
            // marks. Awaiting the task surfaces any error that ExecSproc throws.
            return Task.Run(() => ExecSproc("dbo.usp_customerMarkExportedToQuickBooks"));
        }

        /// <summary>
        /// Field&lt;string&gt; gives null for a database null. It throws when a column is missing
        /// or does not hold text, so every listed column, including Limit, must come back as a
        /// string column.
        /// </summary>
        private static QuickBooksCustomerExportView PopulateQuickBooksCustomerExportView(DataRow row)
        {
            return new QuickBooksCustomerExportView
            {
                    Cust = row.Field<string>("Cust"),
                    Name = row.Field<string>("Name"),
                    Baddr1 = row.Field<string>("Baddr1"),
                    Baddr2 = row.Field<string>("Baddr2"),
                    Baddr3 = row.Field<string>("Baddr3"),
                    Baddr4 = row.Field<string>("Baddr4"),
                    Baddr5 = row.Field<string>("Baddr5"),
                    Phone1 = row.Field<string>("Phone1"),
                    Phone2 = row.Field<string>("Phone2"),
                    FaxNum = row.Field<string>("FaxNum"),
                    Email = row.Field<string>("Email"),
                    Cont1 = row.Field<string>("Cont1"),
                    Cont2 = row.Field<string>("Cont2"),
                    Ctype = row.Field<string>("Ctype"),
                    Terms = row.Field<string>("Terms"),
                    Taxable = row.Field<string>("Taxable"),
                    Limit = row.Field<string>("Limit"),
                    Rep = row.Field<string>("Rep"),
                    NotePad = row.Field<string>("NotePad"),
                    Salutation = row.Field<string>("Salutation"),
                    CompanyName = row.Field<string>("CompanyName"),
                    FirstName = row.Field<string>("FirstName"),
                    MidInit = row.Field<string>("MidInit"),
                    LastName = row.Field<string>("LastName"),
                    CustFld1 = row.Field<string>("CustFld1"),
                    CustFld2 = row.Field<string>("CustFld2")
            };
        }
    }
}
