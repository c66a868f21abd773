using System;
using System.Data;
using System.IO;
using MiraLix.MM;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main
{
    /// <summary>
    /// Provides miscellaneous functions and properties to Runtime and IDE Data Binding Strategies
    /// </summary>
    public class mmBindingStrategyCommon
    {
        #region Implementation
        /// <summary>
        /// Gets three items needed for data binding: DataTable name, DataView name, and Column/Field name
        /// </summary>
        /// <param name="bizObj">Business object being bound</param>
        /// <param name="member">Data member being bound</param>
        /// <param name="dataTableName">Variable that holds DataTable name of DataSource</param>
        /// <param name="dataViewName">Variable that holds DataView name of DataSource</param>
        /// <param name="memberName">Variable that holds Column/Field name of DataSource</param>
        public static void GetBindingSource(mmBusinessObject bizObj, string member, out string dataTableName, out string dataViewName, out string memberName)
        {
            dataTableName = "";
            dataViewName = "";
            memberName = "";

            if (member != null && member.Length > 0)
            {
                switch (mmString.Occurs('.', member))
                {
                    case 0:
                        // Two-piece binding specification:  dataTable

                        if (bizObj != null)
                            dataTableName = bizObj.TableName;
                        memberName = GetBindingSourceMember(member);
                        break;
                    case 1:
                        // Three-piece binding specification:  dataTable.Column

                        dataTableName = Path.GetFileNameWithoutExtension(member);
                        memberName = GetBindingSourceMember(member);
                        break;
                    case 2:
                        // Four-piece binding specification:  dataBase.dataTable.dataView.Column

                        int dataTableBeginPos = member.IndexOf('.');
                        int dataColToView = member.LastIndexOf('.');
                        dataTableName = member.Substring(0, dataTableBeginPos);
                        dataViewName = member.Substring(dataTableBeginPos + 1, dataColToView - dataTableBeginPos - 1);
                        memberName = GetBindingSourceMember(member);
                        break;
                }
            }
        }

        /// <summary>
        /// Gets three items needed for data binding: DataTable name, DataView name, and Column/Field name
        /// </summary>
        /// <param name="bizObj">Business object being bound</param>
        /// <param name="member">Data member being bound</param>
        /// <param name="dataTableName">Variable that holds DataTable name of DataSource</param>
        /// <param name="dataViewName">Variable that holds DataView name of DataSource</param>
        public static void GetBindingSource(mmBusinessObject bizObj, string member, out string dataTableName, out string dataViewName)
        {
            // Pass data table name deduced from business object
            GetBindingSource(member, out dataTableName, out dataViewName);
            if (dataTableName == "" && dataViewName == "")
            { dataTableName = bizObj.TableName; };
        }

        /// <summary>
        /// Gets three items needed for data binding: DataTable name, DataView name, and Column/Field name
        /// </summary>
        /// <param name="member">Data member being bound</param>
        /// <param name="dataTableName">Variable that holds DataTable name of DataSource</param>
        /// <param name="dataViewName">Variable that holds DataView name of DataSource</param>
        public static void GetBindingSource(string member, out string dataTableName, out string dataViewName)
        {
            dataTableName = "";
            dataViewName = "";

            if (member != null && member.Length > 0)
            {
                switch (mmString.Occurs('.', member))
                {
                    case 0:
                        // Single-piece member name: default view of default table
                        dataTableName = member;
                        break;
                    case 1:
                        // Two-piece binding spec:  dataTable.View
                        dataTableName = Path.GetFileNameWithoutExtension(member);
                        dataViewName = mmString.JustExt(member);
                        break;
                    case 2:
                        // Three-piece binding specification:  dataBase.dataTable.dataView,  aka, dataView

                        int dataTableBeginPos = member.IndexOf('.') + 1;
                        int dataColToView = member.LastIndexOf('.') - dataTableBeginPos;
                        dataTableName = member.Substring(0, dataTableBeginPos-1);
                        dataViewName = member.Substring(dataTableBeginPos, dataColToView);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the member name from the various binding syntaxes used in a half-dozen alternative schemes
        /// </summary>
        /// <param name="member">Data member being bound</param>
        /// <returns>Column/Field name of DataSource</returns>
        public static string GetBindingSourceMember(string member)
        {
            string memberName = "";
            if (member != null && member != "") {
				if (member.IndexOf('.') < 0) {
					memberName = member;
				}
				else {
					memberName = mmString.JustExt(member);
				}
			}
            return memberName;
        }
        #endregion Implementation
    }

    public class mmDateTime
    {
        /// <summary>
        /// The time of day is dropped, and the Kind of the result is Unspecified.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, 1);
        }

        public static DateTime GetLastDayOfMonth(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, DateTime.DaysInMonth(dateTime.Year, dateTime.Month));
        }

        public static DateTime GetFirstDayOfQuarter(DateTime dateTime)
        {
            int quarter = GetQuarter(dateTime);
            // For quarter 2, the first month is 3*2-2 = 4, which is April.
            return new DateTime(dateTime.Year, (3 * quarter) - 2, 1);
        }

        public static DateTime GetLastDayOfQuarter(DateTime dateTime)
        {
            int quarter = GetQuarter(dateTime);
            // The last month of quarter q is 3q. For quarter 1 that is March, with 31 days.
            int month = 3 * quarter;
            return new DateTime(dateTime.Year, month, DateTime.DaysInMonth(dateTime.Year, month));
        }

        public static int GetQuarter(DateTime dateTime)
        {
            // Month 5 gives (5-1)/3+1 = 2, using integer division.
            return (dateTime.Month - 1) / 3 + 1;
        }

    }
}
