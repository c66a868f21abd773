using System.Data;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Business object that reads pick lists (the rows a list or combo box offers) from any
    /// database key.
    /// </summary>
    public class mmPickListBusinessObject : mmBusinessObject, ImmPickListBusinessObject
    {
        public virtual DataSet GetPickList(string command, CommandType cmdType, IDbDataParameter[] parameters)
        {
            return GetDataSet(command, cmdType, parameters);
        }

        /// <summary>The where clause (without WHERE) is appended to the command text.</summary>
        public virtual DataSet GetPickList(string command, CommandType cmdType, string whereClause, IDbDataParameter[] parameters)
        {
            return GetPickList(mmString.Empty(whereClause) ? command : command + " WHERE " + whereClause, cmdType, parameters);
        }

        public virtual void SetDatabaseKey(string databaseKey)
        {
            DatabaseKey = databaseKey;
        }
    }
}
