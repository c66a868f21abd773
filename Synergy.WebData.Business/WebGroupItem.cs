/*
 * Fetches web group pictures and the items in a web group for a department. GetWebGroupPicture
 * runs a department-specific query for the group's picture column and returns it in a table named
 * GroupPicture, or null for other departments. GetWebGroupItems gathers the code length, the pass
 * code, picture paths and a show-price flag from app settings. It then calls a stored procedure
 * whose name it assembles from the department and the view options.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;


    public class WebGroupItem : ABusinessObject
    {
        #region "Construction"

        public WebGroupItem()
            : base()
        {
            TableName = "WebGroupItems";
            // MissingSchemaAction.Add is the ADO.NET setting under which a fill adds any columns
            // and tables that are not yet in the schema.
            MissingSchema = MissingSchemaAction.Add;
        }

        #endregion

        public DataSet GetWebGroupPicture(string department, string groupCode)
        {
            IDbDataParameter parameterLcTheme = CreateParameter("@GroupCode", groupCode);
            // Department matching is case-insensitive through ToLower, and a null department
            // throws. Each branch aliases the picture column differently (egp_pict, rgp_pict,
            // bgp_pict), so callers must read the column that belongs to the department they asked
            // for.
            if (department.ToLower() == "equipment")
            {
                return GetDataSet("SELECT rtrim(web_epict) as egp_pict FROM equigrps WHERE WEB_CODE = @GroupCode", "GroupPicture", new IDbDataParameter[] { parameterLcTheme });
            }
            else if (department.ToLower() == "menu")
            {
                return GetDataSet("SELECT rtrim(rgp_pict) as rgp_pict FROM recigrps WHERE WEB_CODE = @GroupCode", "GroupPicture", new IDbDataParameter[] { parameterLcTheme });
            }
            else if (department.ToLower() == "beverage")
            {
                return GetDataSet("SELECT rtrim(bgp_pict) as bgp_pict FROM bevgrps WHERE WEB_CODE = @GroupCode", "GroupPicture", new IDbDataParameter[] { parameterLcTheme });
            }
            else
            {
                // Departments other than equipment, menu and beverage give null rather than an
                // empty DataSet, so callers must check for null.
                return null;
            }
        }

        public DataSet GetWebGroupItems(string department, string groupCode, bool viewInventory)
        {

            string lcPrimarySecondary = "";

            if (department.ToLower() == "menu")
            {
                //Is there a multiple secondaries setting for ordering/displaying?
                string secRecDesc = Utility.GetAppSetting("SecondaryRecDesc","", null).ToUpper();
                // The setting is upper-cased first, so "sec" or "Yes" also turn on the "Sec"
                // infix. Only the menu department reads this setting.
                if (secRecDesc == "SEC" || secRecDesc == "YES")
                {
                    lcPrimarySecondary = "Sec";
                }
            }

            // Passes the code's length, so code "0102" sends 4. A null groupCode throws here.
            IDbDataParameter parameterTnCodeLength = CreateParameter("@tnCodeLength", groupCode.Length);
            IDbDataParameter parameterTcPassCode = CreateParameter("@tcPassCode", groupCode);
            IDbDataParameter parameterTcPicturePathThumbnail = CreateParameter("@tcPicturePathThumbnail", Utility.GetAppSetting("PicturePathThumbnail", "bSyn_Images/Thumbnails/", null));
            IDbDataParameter parameterTcPicturePathLarge = CreateParameter("@tcPicturePathLarge", Utility.GetAppSetting("PicturePathLarge", "bSyn_Images/Large/", null));
            string lcViewInventory = "";
            IDbDataParameter parameterTcShowPrice;

            if (viewInventory)
            {
                lcViewInventory = "Catalog";
                // Catalog views honour the ShowPrice setting, with "Yes" as the fallback; other
                // views always send "Yes".
                parameterTcShowPrice = CreateParameter("@tcShowPrice", Utility.GetAppSetting("ShowPrice", "Yes", null));
            }
            else
            {
                parameterTcShowPrice = CreateParameter("@tcShowPrice", "Yes");
            }

            if (department.ToLower() == "equipment")
            { 
                // The department keeps the casing it was passed with, so "Equipment" with
                // inventory viewing calls "usp_ViewEquipmentWebItemsCatalog". The Sec infix is
                // always empty on this branch.
                return GetDataSet("usp_View" + department + lcPrimarySecondary + "WebItems" + lcViewInventory, CommandType.StoredProcedure, new IDbDataParameter[] { parameterTnCodeLength, parameterTcPassCode, parameterTcPicturePathThumbnail, parameterTcPicturePathLarge, parameterTcShowPrice });
            }
            else
            {
                // Other departments get no Catalog suffix, though @tcShowPrice still depends on
                // viewInventory. For example, "Menu" with the secondary setting calls
                // "ViewMenuSecWebItems".
                return GetDataSet("View" + department + lcPrimarySecondary + "WebItems", CommandType.StoredProcedure, new IDbDataParameter[] { parameterTnCodeLength, parameterTcPassCode, parameterTcPicturePathThumbnail, parameterTcPicturePathLarge, parameterTcShowPrice });
            }
      

        }
    }
}
