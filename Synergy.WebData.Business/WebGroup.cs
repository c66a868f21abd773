/*
 * Loads web group lists and looks up group pictures by department. GetEquipmentWebGroup builds a
 * stored procedure name from the department, an optional recipe prefix match and a catalog flag.
 * It fills the result into a table named after the group number and returns GetCurrentDataSet.
 * GetWebPicture is static and runs a one-row scalar query chosen by department, returning only the
 * file name from the stored picture path.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;

    public class WebGroup : ABusinessObject
    {
        #region construction
        public WebGroup()
            : base()
        {
            // This is the base name for result tables. GetEquipmentWebGroup appends the group
            // number, so group 3 fills table "Group3".
            TableName = "Group";
        }
        #endregion

        public DataSet GetEquipmentWebGroup(string department, int groupNumber, string groupCode, bool ViewInventory, string RecipeGroupPrefix, string RecipeGroupPrefixMatch)
        {
            // Stays empty unless ViewInventory is true, in which case "Catalog" is appended to the
            // procedure name.
            string lcEquipment = "";

            IDbDataParameter parameterTnChild = CreateParameter("@tnChild", groupNumber);
            IDbDataParameter parameterLcGroupCode = CreateParameter("@lcGroupCode", groupCode);

            if (ViewInventory)
                lcEquipment = "Catalog";

            //Use this filter for recipe tables
            if (RecipeGroupPrefixMatch == "")
            {
                // With department "Food" and no catalog view, the procedure is "FoodWebGroups" and
                // it receives only @tnChild and @lcGroupCode.
                FillDataSet(GetCurrentDataSet(), department + "WebGroups" + lcEquipment, TableName + groupNumber.ToString(), CommandType.StoredProcedure, new IDbDataParameter[] { parameterTnChild, parameterLcGroupCode });
            }
            else
            {

                // @lcPrefix carries RecipeGroupPrefix, while RecipeGroupPrefixMatch only forms
                // part of the procedure name. A null match string also reaches this branch and
                // adds nothing to the name.
                IDbDataParameter parameterPrefixMatch = CreateParameter("@lcPrefix", RecipeGroupPrefix);

                FillDataSet(GetCurrentDataSet(), department + "WebGroups" + RecipeGroupPrefixMatch + lcEquipment, TableName + groupNumber.ToString(), CommandType.StoredProcedure, new IDbDataParameter[] { parameterTnChild, parameterLcGroupCode, parameterPrefixMatch });
            }
            return GetCurrentDataSet();
        }

        public static string GetWebPicture(string department, string webCode)
        {
            string lcSql;
            // Matching is case-insensitive through ToUpper, and a null department throws here.
            // MISC, STAFF and any other department return an empty string without querying.
            switch (department.ToUpper())
            {

                case "FOOD":
                    lcSql = "SELECT TOP 1 rgp_pict FROM recigrps WHERE rgp_web = 1 AND web_code = @WebCode";
                    break;
                case "EQUIPMENT":
                    lcSql = "SELECT TOP 1 web_epict FROM equigrps WHERE egp_web = 1 AND web_code = @WebCode";
                    break;
                case "BEVERAGE":
                    lcSql = "SELECT TOP 1 bgp_pict FROM bevgrps WHERE bgp_web = 1 AND web_code = @WebCode";
                    break;
                case "MENU":
                    lcSql = "SELECT TOP 1 men_pict FROM menugrps WHERE men_web = 1 AND web_code = @WebCode";
                    break;
                case "MISC":
                    return "";
                case "STAFF":
                    return "";
                default:
                    return "";
            }

            Utility myUtility = new Utility();
            object oPicture = myUtility.ExecSqlScalar(lcSql, new IDbDataParameter[]{
           new System.Data.SqlClient.SqlParameter("@WebCode", webCode)
           });
            // A query that matches no row may give null rather than DBNull. Both are treated as no
            // picture found.
            if (oPicture != null && oPicture != System.DBNull.Value) { 
                // The cast assumes the picture column holds a string; any other type throws
                // InvalidCastException.
                string cPicture =  (string)oPicture;
                // Keeps only the text after the last backslash and trims it, so "C:\pics\soup.jpg
                // " becomes "soup.jpg". A value with no backslash is only trimmed.
                if (cPicture.Contains("\\"))
                {
                    return cPicture.Substring(cPicture.LastIndexOf('\\') + 1).Trim();
                }
                else
                {
                    return cPicture.Trim();
                }
            }
            return "";

        }

    }
}
