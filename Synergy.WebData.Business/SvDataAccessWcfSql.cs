/*
 * Carries data access over a WCF service rather than a direct connection, and adds a date
 * normalization step around saving and filling. Before a save and after a fill,
 * ModifyDateTimeColumns switches DateTime columns from UnspecifiedLocal to Unspecified mode.
 * ExecSprocScalar builds the stored procedure command and sends it through the WCF helper with
 * DefaultDataAccessClass. GetSerializedCommand turns a command into a small XML document of its
 * text, type and parameters, with one layout for Oracle parameters and another for all others.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Globalization;
using System.Text;
using System.Web;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public sealed class SvDataAccessWcfSql : mmDataAccessWCFSql
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SvDataAccessWcfSql">SvDataAccessWcfSql</see> class.
        /// </summary>
        public SvDataAccessWcfSql(System.ServiceModel.WSHttpBinding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        { }
        /// <summary>
        /// The DefaultDataAccessClass set here is the class name that ExecSprocScalar passes to the
        /// service.
        /// </summary>
        public SvDataAccessWcfSql(System.ServiceModel.WSHttpBinding binding, System.ServiceModel.EndpointAddress remoteAddress, string dataAccessClass)
            : this(binding, remoteAddress)
        {
            DefaultDataAccessClass = dataAccessClass;
        }
        public SvDataAccessWcfSql(string endpointName)
            : base(endpointName)
        {

        }

        public override int SaveDataSet(DataSet ds, string tableName, string primaryKeyName, bool retrieveAutoIncrementPk, IDbDataAdapter dbAdapter)
        {
            // Columns are switched before the base save so the rows are sent in the adjusted mode.
            ModifyDateTimeColumns(ds, tableName);
            return base.SaveDataSet(ds, tableName, primaryKeyName, retrieveAutoIncrementPk, dbAdapter);
        }

        public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
        {
            base.FillDataSet(ds, dbAdapter, tableName, clearOnFill);
            // Runs after the fill because the table and its columns may only exist once the base
            // fill has created them.
            ModifyDateTimeColumns(ds, tableName);
        }

        public override object ExecSprocScalar(string sprocName, out System.Data.IDbCommand cmd, System.Data.IDbDataParameter[] dataParams)
        {
            // The configured command is handed back through cmd so the caller keeps a reference to
            // the command that was sent.
            cmd = ConfigureSproc(sprocName, dataParams);
            return mmWCFDataServiceHelper.ExecScalar(this, WCFDataProxy, DefaultDataAccessClass, cmd);
        }

        /// <summary>
        /// Modifies the date time columns.
        /// </summary>
        /// <param name="ds">The ds.</param>
        /// <param name="tableName">Name of the table.</param>
        public static void ModifyDateTimeColumns(DataSet ds, string tableName)
        {
            // A table name not in the set is ignored. Only DateTime columns in UnspecifiedLocal
            // mode change; Local and Utc columns keep their mode. Under UnspecifiedLocal, DataSet
            // serialization writes values with the local offset and shifts them when read in
            // another time zone, while Unspecified writes them without an offset.
            if (ds.Tables.Contains(tableName))
                foreach (DataColumn column in ds.Tables[tableName].Columns)
                {
                    if (column.DataType == typeof(System.DateTime) &&
                        column.DateTimeMode == DataSetDateTime.UnspecifiedLocal)
                        column.DateTimeMode = DataSetDateTime.Unspecified;
                }
        }

        /// <summary>
        /// Gets the serialized command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns></returns>
        public override string GetSerializedCommand(IDbCommand command)
        {
            StringBuilder sb = new StringBuilder();
            // Command text and type are HTML-encoded so characters such as < and & stay valid
            // inside the XML.
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n" +
            "<command>\r\n" +
            "  <text>" + HttpUtility.HtmlEncode(command.CommandText) + "</text>\r\n" +
            "  <type>" + HttpUtility.HtmlEncode(command.CommandType.ToString()) + "</type>\r\n" +
            "  <parameters>\r\n");

            foreach (IDbDataParameter parameter in command.Parameters)
            {
                OracleParameter oraParam = parameter as OracleParameter;
                if (oraParam == null)
                {
                    // Non-Oracle parameters also record their size, and the value becomes the
                    // element text.
                    sb.Append("    <parameter name=\"" + parameter.ParameterName + "\" datatype=\"" + parameter.DbType.ToString() + "\" direction=\"" + parameter.Direction.ToString() + "\" size=\"" + parameter.Size.ToString() + "\">");
                    if (parameter.Value != null && !(parameter.Value is DBNull && parameter.DbType == DbType.Decimal))
                    {
                        // Byte arrays are written as Base64, decimals with the invariant culture
                        // so 1.5 is written 1.5 and never 1,5, and all other values with ToString.
                        byte[] b = parameter.Value as byte[];
                        if (b != null)
                        {
                            sb.Append(HttpUtility.HtmlEncode(Convert.ToBase64String((byte[])parameter.Value)));
                        }
                        else if (parameter.DbType == DbType.Decimal)
                        {
                            sb.Append(HttpUtility.HtmlEncode(((decimal)parameter.Value).ToString(CultureInfo.InvariantCulture)));
                        }
                        else
                        {
                            sb.Append(HttpUtility.HtmlEncode(parameter.Value.ToString()));
                        }
                    }
                    else
                    {
                        // A null value, and a DBNull decimal, is written as the literal text [null].
                        // Any other DBNull is not null, so it falls through to ToString instead.
                        sb.Append(HttpUtility.HtmlEncode("[null]"));
                    }
                    sb.Append("</parameter>\r\n");
                }
                else
                {
                    // Oracle parameters record OracleType instead of size, and a null value leaves
                    // the element empty rather than writing [null].
                    sb.Append("    <parameter name=\"" + oraParam.ParameterName + "\" datatype=\"" + oraParam.DbType.ToString() + "\" oracletype=\"" + oraParam.OracleType.ToString() + "\" direction=\"" + oraParam.Direction.ToString() + "\">");
                    if (oraParam.Value != null)
                    {
                        string val = oraParam.Value.ToString();
                        sb.Append(HttpUtility.HtmlEncode(val));
                    }
                    sb.Append("</parameter>\r\n");
                }
            }
            sb.Append("  </parameters>\r\n");
            sb.Append("</command>\r\n");
            return sb.ToString();
        }
    }
}
