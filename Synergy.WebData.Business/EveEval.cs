/*
 * Event-evaluation data access built on StaffBusinessObject. Each method wraps its arguments in
 * named parameters and runs a stored procedure. It returns the whole DataSet, a single named
 * table, or nothing for the update. Most calls pass the event ID and a caller-built where-clause
 * string. The statistics query takes only the where-clause.
 */
using System.Data;
namespace Synergy.WebData.Business
{
    public class EveEval : StaffBusinessObject
    {
        #region Constructor
        /// <summary>
        /// Sets the base object's table name to "eveeval" and its primary key column to "eveid".
        /// </summary>
        public EveEval()   
        {
            TableName = "eveeval";
            this.PrimaryKey = "eveid" ;
        }


        #endregion
        #region Public Methods
        /// <summary>
        /// Returns every table the "EventEval" procedure produces, with the event ID and
        /// where-clause as parameters.
        /// </summary>
        public DataSet GetEventEvalDataSet(int eventID, string whereClause)
        {
            IDbDataParameter param1 = CreateParameter("@EventID", eventID);
            IDbDataParameter param2 = CreateParameter("@WhereClause", whereClause);

            return GetDataSet("EventEval", CommandType.StoredProcedure, param1, param2);
        }
        public DataSet GetEveEvalQuestionsDataSet(int eventID, string whereClause)
        {
            IDbDataParameter param1 = CreateParameter("@EventID", eventID);
            IDbDataParameter param2 = CreateParameter("@WhereClause", whereClause);

            return GetDataSet("EveEvalQuestions", CommandType.StoredProcedure, param1, param2);
        }

        public DataTable GetEveEvalQuestionsDataTable(int eventID, string whereClause)
        {
            IDbDataParameter param1 = CreateParameter("@EventID", eventID);
            IDbDataParameter param2 = CreateParameter("@WhereClause", whereClause);

            // The same string names the loaded table and selects it. DataSet.Tables[string]
            // returns null when no table has that name, so the two must match.
            DataTable table = GetDataSet("EveEvalQuestions", "EveEvalQuestions", CommandType.StoredProcedure, param1, param2).Tables["EveEvalQuestions"];

            return table;
        }

        public DataTable GetEveEvalStatisticsDataTable(string whereClause)
        {
            // Only @WhereClause is sent. This procedure call receives no event ID.
            IDbDataParameter param2 = CreateParameter("@WhereClause", whereClause);

            DataTable table = GetDataSet("EveEvalStatistics", "EveEvalStatistics", CommandType.StoredProcedure, param2).Tables["EveEvalStatistics"];

            return table;
        }

        public void SetEveEvalQuestion(int eventID, string whereClause, string field1, string value1, string field2, string value2, string field3, string value3)
        {
            IDbDataParameter param1 = CreateParameter("@EventID", eventID);
            IDbDataParameter param2 = CreateParameter("@WhereClause", whereClause);
            IDbDataParameter param3 = CreateParameter("@Field1", field1);
            IDbDataParameter param4 = CreateParameter("@Value1", value1);
            IDbDataParameter param5 = CreateParameter("@Field2", field2);
            IDbDataParameter param6 = CreateParameter("@Value2", value2);
            IDbDataParameter param7 = CreateParameter("@Field3", field3);
            IDbDataParameter param8 = CreateParameter("@Value3", value3);


            ExecSproc("upd_EveEvalQuestion", param1, param2, param3, param4, param5, param6, param7, param8);
        }



        #endregion
    } 
}
