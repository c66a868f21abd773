/*
 * Declares a settable database key and a setter method, a way to get an mmDataAccessBase, and two
 * GetPickList overloads returning a DataSet, one also taking a where clause.
 */
using System.Data;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Business
{
    public interface ImmPickListBusinessObject
    {
        string DatabaseKey { get; set; }

        mmDataAccessBase GetDataAccessObject();

        DataSet GetPickList(string command, CommandType cmdType, IDbDataParameter[] parameters);

        DataSet GetPickList(string command, CommandType cmdType, string whereClause, IDbDataParameter[] parameters);

        void SetDatabaseKey(string databaseKey);

    }
}
