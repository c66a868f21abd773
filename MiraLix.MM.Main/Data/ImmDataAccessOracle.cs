/*
 * Declares internal factory methods returning ADO.NET interface types, plus one returning a named
 * System.Data.OracleClient ref cursor parameter.
 */
using System.Data;
using System.Data.OracleClient;

namespace MiraLix.MM.Main.Data
{
    internal interface ImmDataAccessOracle 
    {
        IDataAdapter CreateDataAdapter(string command, IDbConnection connection);
        IDbCommand CreateCommand(string cmdText);
        IDbConnection CreateConnection();
        IDbDataParameter CreateParameter();
        IDbCommand CreateInsertCommand();

        OracleParameter CreateRefCursorParameter(string paramName);
    }
}
