/*
 * Extends the SQL data access class with a configurable command timeout, a default schema action
 * for fills, and a script runner that splits on GO lines. FillDataSet makes sure the select
 * command has a connection and the current timeout before filling, then records the select command
 * through SaveSelectCommand. ExecSqlScript runs every batch of a script inside one transaction and
 * commits only after all of them succeed.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.Text.RegularExpressions;
    using MiraLix.MM.Main.Data;

    /// <summary>
    /// Custom data access class that sets the command timeout property.
    /// </summary>
    public class svDataAccessSql : mmDataAccessSql
    {
        /// <summary>
        /// Left at its default of 0, which matches no MissingSchemaAction member, FillDataSet uses
        /// AddWithKey; any other value is applied as set.
        /// </summary>
        public MissingSchemaAction MissingSchema;

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>The database.</value>
        public string DataBase
        {
            get
            {
                // Both properties return an empty string rather than throw when no connection
                // exists yet.
                return Connection == null ? string.Empty : Connection.Database;
            }
        }

        /// <summary>
        /// Gets the server.
        /// </summary>
        /// <value>The server.</value>
        public string Server
        {
            get
            {
                return Connection == null ? string.Empty : Connection.DataSource;
            }
        }

        public svDataAccessSql()
        {
            // Reads the CommandTimeout app setting with "30" as the default; a value that is not
            // an integer, such as "abc", leaves the inherited timeout unchanged.
            if (int.TryParse(Utility.GetAppSetting("CommandTimeout", "30"), out int cmdTimeout))
            {
                CommandTimeout = cmdTimeout;
            }
        }

        /// <summary>
        /// Fills the data set.
        /// </summary>
        /// <param name="ds">The ds.</param>
        /// <param name="dbAdapter">The db adapter.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="clearOnFill">if set to <c>true</c> [clear on fill].</param>
        public override void FillDataSet(DataSet ds, IDbDataAdapter dbAdapter, string tableName, bool clearOnFill)
        {
            // A connection already on the select command is kept; otherwise the shared Connection
            // is created once and reused by later fills.
            if (dbAdapter.SelectCommand.Connection == null)
            {
                if (Connection == null)
                {
                    Connection = CreateSqlConnection();
                }

                dbAdapter.SelectCommand.Connection = Connection;
            }
            // The timeout is copied onto the command on every fill, so a changed CommandTimeout
            // applies to the next fill.
            dbAdapter.SelectCommand.CommandTimeout = CommandTimeout;

            if (MissingSchema == 0)
            {
                dbAdapter.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
            }
            else
            {
                dbAdapter.MissingSchemaAction = MissingSchema;
            }

            if (ParameterTranslation)
            {
                TranslateParameters(dbAdapter.SelectCommand);
            }

            // The cast requires a SqlDataAdapter; any other adapter throws InvalidCastException
            // here.
            System.Data.SqlClient.SqlDataAdapter a = (System.Data.SqlClient.SqlDataAdapter)dbAdapter;

            // Clear the table
            if (clearOnFill)
            {
                // Clearing first keeps the fill from merging new rows into the old ones; a table
                // not yet in the set is skipped.
                DataTable dt = ds.Tables[tableName];
                if (dt != null)
                {
                    dt.Clear();
                }
            }

            // Fill the data set
            if (!MiraLix.MM.Main.mmString.Empty(tableName))
            {
                try
                {
                    a.Fill(ds, tableName);
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // With no table name the adapter fills using its default table names.
                try
                {
                    a.Fill(ds);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            // Reached only after a successful fill, because any exception above is rethrown.
            SaveSelectCommand(ds, tableName, dbAdapter);
        }


        /// <summary>
        /// Execs the SQL script.
        /// </summary>
        /// <param name="script">The script.</param>
        /// <exception cref="ApplicationException"></exception>
        public override void ExecSqlScript(string script)
        {
            // Example: "CREATE TABLE T (A int)\nGO\nINSERT T VALUES (1)" splits into two batches,
            // because GO must stand alone on its line, ignoring case and surrounding whitespace.
            Regex re = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            string[] scriptlets = re.Split(script);

            IDbConnection conn = OpenConnection();
            IDbTransaction trans = conn.BeginTransaction();
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;

                foreach (string scriptlet in scriptlets)
                {
                    // Empty batches, such as the one left when the script ends with GO, are
                    // skipped.
                    if (scriptlet.Length > 0)
                    {
                        cmd.CommandText = scriptlet;
                        cmd.CommandType = CommandType.Text;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // The first failing batch rolls back everything run so far and is
                            // rethrown with its text, so the caller can see which batch failed.
                            trans.Rollback();
                            throw new ApplicationException("Error in : " + scriptlet, ex);
                        }
                    }
                }
            }
            trans.Commit();
        }
    }
}
