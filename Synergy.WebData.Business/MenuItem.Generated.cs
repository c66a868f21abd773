/*
 * Wraps the pfitems table as a business object: it keeps a typed entity bound to the current data
 * row, fills new items with defaults, and loads items through stored procedures or raw SQL.
 * Entity-returning queries go through the base GetEntity and GetEntityList helpers. The view
 * queries instead fill a named table in the shared DataSet, map each row to a light view object,
 * then hand the table to RemoveDataTable. GetDisplayViewsByMenu also prices every item through
 * Recipe for the menu's event code and marks stored prices that differ. When a parent Menu is
 * retrieved, HookParentRetrieved reloads that menu's items through GetByMenu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    // ----------------------------------------------------------------
    // MenuItem Business Object Class
    // ----------------------------------------------------------------
    public class MenuItem : ABusinessObjectGeneric< MenuItemEntity >
    {
        // Entity Object Member
        private MenuItemEntity _entity;

        /// <summary>
        /// The getter creates the entity only once but rebinds it to DataRow on every read, so it
        /// always reflects the current row. The setter writes the entity's row back into DataRow,
        /// or clears DataRow when given null.
        /// </summary>
        public override MenuItemEntity Entity
        {
            get
            {
                if( _entity == null ) { _entity = CreateEntityObject(); }

                // Without this rebind, a reused entity would keep pointing at the row from an
                // earlier read after DataRow changed.
                _entity.SetDataRow( DataRow );

                return _entity;
            }
            set
            {
                _entity = value;

                if( _entity != null ) { DataRow = _entity.GetDataRow(); }
                else DataRow = null;
            }
        }

        /// <summary>
        /// The cast expects BusinessRuleObj to hold a MenuItemRules, which CreateBusinessRuleObject
        /// and this setter supply.
        /// </summary>
        public virtual MenuItemRules Rules
        {
            get { return (MenuItemRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        /// <summary>
        /// The cast requires the object from GetDataAccessObject to be a MenuItemDataAccess,
        /// including one built by the factory in WCF mode.
        /// </summary>
        public virtual MenuItemDataAccess DataAccessObject
        {
            get { return (MenuItemDataAccess)GetDataAccessObject(); }
        }

        /// <summary>
        /// HookConstructor runs after the table and key are set, and it sets ForeignParentKeyField
        /// to menid. That ties this object to a parent by the menu key.
        /// </summary>
        public MenuItem() : base()
        {
            TableName                 = "Pfitems";
            PhysicalDbcObjectName     = "dbo.pfitems";
            PrimaryKey                = "pfi_pk";
            HookConstructor();
            EntityCentric             = true;
            RemoteDataAccessClass     = "MenuItemDataAccess";
        }

        /// <summary>
        /// In WCF mode the application factory builds the object from the given class name. In any
        /// other mode the name is ignored and a local MenuItemDataAccess is created.
        /// </summary>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            if ( mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF )
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }

            return new MenuItemDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new MenuItemRules( this );
        }


        /// <summary>
        /// Numbers start at 0, text at empty, the three flags at true and pfi_subpkg at "N", with
        /// the creation time from Utility.Now. pfi_edit and pfi_euser are not set here. Because
        /// IsActive starts true, a new item can be matched by GetByMenuAndMasterId.
        /// </summary>
        protected override void HookSetDefaultValues(MenuItemEntity entity)
        {
            entity.adv_deliv = 0;
            entity.cont_notes = "";
            entity.IsActive = true;
            entity.master_id = 0;
            entity.menid = 0;
            entity.page_break = "";
            entity.pfi_crat = 0;
            entity.pfi_create = Utility.Now;
            entity.pfi_cuser = "";
            entity.pfi_lcos = 0;
            entity.pfi_port = 0;
            entity.pfi_qy = 0;
            entity.pfi_rserv = 0;
            entity.pfi_runit = "";
            entity.pfi_ryield = 0;
            entity.pfi_scale = true;
            entity.pfi_serv = 0;
            entity.pfi_subpkg = "N";
            entity.pfi_ucos = 0;
            entity.pfi_unit = "";
            entity.pficode = "";
            entity.print_prop = true;
            entity.rec_tsel = 0;
            entity.recdesc = "";
            entity.sequence = 0;
        }

        protected override void HookConstructor()
        {
            ForeignParentKeyField = "menid";
        }



        // Custom methods

        public MenuItemEntity GetByPk(int menuItemPk)
        {
            // Returns the single entity read by the select-by-key procedure for the given pfi_pk.
            return GetEntity( "dbo.usp_pfitemsSelectByPK", CreateParameter("@pfi_pk", menuItemPk) );
        }

        public mmBindingList<MenuItemEntity> GetWeb()
        {
            // Neither this nor GetActiveWeb takes parameters; the row set is decided entirely by
            // the named procedure.
            return GetEntityList("dbo.usp_pfitemsSelectWeb");
        }

        public mmBindingList<MenuItemEntity> GetActiveWeb()
        {
            return GetEntityList("dbo.usp_pfitemsSelectActiveWeb");
        }

        public mmBindingList<MenuItemEntity> GetByMenu(int menuPk)
        {
            // Loads every item returned for the given menu key; HookParentRetrieved and
            // GetByMenuAndMasterId both go through this call.
            return GetEntityList("dbo.usp_pfitemsSelectByMenuPk", CreateParameter("@MenuPk", menuPk)); 
        }

        public MenuItemEntity GetByMenuAndMasterId( int menuPk, int masterId )
        {
            // Loads the whole menu, then returns the first active item with the given master_id in
            // the procedure's row order, or null if none matches.
            return GetByMenu( menuPk ).FirstOrDefault( i => ( i.master_id == masterId ) && ( i.IsActive ) );
        }

        public void DeleteByMenu(int menuPk)
        {
            // The menu key is passed to the procedure under the name @PackagePk.
            ExecNonQuery("dbo.usp_pfitemsDeleteByPackage", CreateParameter("@PackagePk", menuPk));
        } 
       
        public decimal GetNextSequence(int menuPackagePk)
        {
            // Returns the highest stored sequence for the package plus 10. For example, a max of
            // 30 gives 40, while a null max becomes 0 and gives 10.
            return ((decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_pfitemsGetMaxSequence", CreateParameter("@PackagePk", menuPackagePk)))).GetValueOrDefault() + 10;
        }

        public Tuple<decimal, decimal, decimal?> GetPfiServAndPfiQy(int menuItemPk)
        {
            // Runs raw SQL into a temporary "GetPair" table in the shared DataSet, so the column
            // names must match the pfitems table.
            FillDataSet(DataSet, "SELECT pfi_serv, pfi_qy, sequence FROM pfitems WHERE pfi_pk = @MenuItemPk", "GetPair", CommandType.Text, CreateParameter("@MenuItemPk", menuItemPk));

            decimal pfiServ = 0;
            decimal pfiQy = 0;


            // The default result is (0, 0, null), returned when no row matches or the table is
            // never created.
            Tuple<decimal, decimal, decimal?> retVal = new Tuple<decimal, decimal, decimal?>(pfiServ, pfiQy, null );
            if (DataSet.Tables.Contains("GetPair"))
            {
                var table = DataSet.Tables["GetPair"];
                if (table.Rows.Count > 0)
                {
                    var row = table.Rows[0];
                    // Null pfi_serv or pfi_qy become 0, but a null sequence stays null so callers
                    // can tell it apart from a stored 0.
                    retVal = new Tuple<decimal, decimal, decimal?>( row.Field<decimal?>("pfi_serv") ?? 0, row.Field<decimal?>("pfi_qy") ?? 0, row.Field<decimal?>("sequence") );
                }

                // DataTableCollection.Remove throws when the table can't be removed, so CanRemove
                // is checked first.
                if (DataSet.Tables.CanRemove(table))
                {
                    DataSet.Tables.Remove(table);
                }

                // If that was the last table, the DataSet is dropped entirely.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }

            }
            return retVal;
        }

        public List<MenuItemWebView> GetWebViews()
        {
            string tableName = "WebView";
            // The "WebView" table name is shared with GetWebViewsByMenu, and each call hands the
            // table to RemoveDataTable before returning.
            FillDataSet(DataSet, "dbo.usp_pfitemsSelectWebViews", tableName, CommandType.StoredProcedure);

            var retVal = new List<MenuItemWebView>();
            // An absent DataSet or table yields an empty list instead of an exception.
            if( ( DataSet != null ) && ( DataSet.Tables.Contains( tableName ) ) )
            {
                var table = DataSet.Tables[tableName];
                retVal.AddRange( table.Rows.Cast<DataRow>().Select( row => PopulateMenuItemWebView( row ) ) );
                RemoveDataTable( table );
            }

            return retVal;
        }

        public List<MenuItemWebView> GetWebViewsByMenu(int menuPk)
        {
            string tableName = "WebView";
            // Same mapping as GetWebViews, but only for one menu's items.
            FillDataSet(DataSet, "dbo.usp_pfitemsSelectWebViewsByMenu", tableName, CommandType.StoredProcedure, CreateParameter("@MenuPk", menuPk));

            var retVal = new List<MenuItemWebView>();
            if (( DataSet != null ) && ( DataSet.Tables.Contains( tableName ) ) )
            {
                var table = DataSet.Tables[tableName];
                retVal.AddRange( table.Rows.Cast<DataRow>().Select( row => PopulateMenuItemWebView( row ) ) );
                RemoveDataTable( table );
            }

            return retVal;
        }

        public List<MenuItemDisplayView> GetDisplayViewsByMenu(int menuPk)
        {
            string tableName = "Display";
            // Rows come back into the "Display" table and are mapped first; the price check below
            // works on the mapped objects.
            FillDataSet( DataSet, "dbo.usp_pfitemsSelectDisplayViewsByMenuPk", tableName, CommandType.StoredProcedure, CreateParameter("@MenuPk", menuPk) );

            var retVal = new List<MenuItemDisplayView>();
            if (( DataSet != null ) && ( DataSet.Tables.Contains( tableName ) ) )
            {
                var table = DataSet.Tables[tableName];
                retVal.AddRange( table.Rows.Cast<DataRow>().Select( row => PopulateMenuItemDisplayView( row ) ) );
                RemoveDataTable( table );
            }


            // Reads the menu's evt_code; a database null leaves selectedEventType as null.
            var selectedEventType = mmType.GetNullableDbValue(ExecScalar("SELECT evt_code FROM menus WHERE menid = @MenuPk", CreateParameter("@MenuPk", menuPk)))?.ToString();

            var recipe = new Recipe();
            foreach( var menuItemDisplayView in retVal )
            {
                // Prices each item by master_id (0 when null) for the event code. Passing false as
                // the last argument is kept as is.
                var pricePerPerson = recipe.GetPriceByEventTypeCode( menuItemDisplayView.master_id.GetValueOrDefault(), selectedEventType, false );

                // Any mismatch with the stored rec_tsel turns the row Yellow, otherwise the color
                // read from the row stays. For example, stored 12.50 against a price of 13.00 is
                // marked.
                if( pricePerPerson != menuItemDisplayView.rec_tsel )
                {
                    menuItemDisplayView.DisplayColor = "Yellow";
                }
            }

            return retVal;
        }

        protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // Reacts only to a Menu parent with a key. The key must unbox to int, otherwise the
            // cast throws.
            if ((bizObj is Menu) && (e.PrimaryKeyValue != null))
            {
                GetByMenu((int)e.PrimaryKeyValue);
            }
        }


        /// <summary>
        /// Copies one "Display" row into a view. Field&lt;int&gt; and Field&lt;bool&gt; throw on
        /// DBNull, so pfi_pk and print_prop must never be null, and a missing column throws too.
        /// </summary>
        static MenuItemDisplayView PopulateMenuItemDisplayView(System.Data.DataRow row)
        {
            return new MenuItemDisplayView
            {
                cont_notes = row.Field<string>("cont_notes"),
                DisplayColor = row.Field<string>("DisplayColor"),
                master_id = row.Field<int?>("master_id"),
                pfi_create = row.Field<DateTime?>("pfi_create"),
                pfi_cuser = row.Field<string>("pfi_cuser"),
                pfi_edit = row.Field<DateTime?>("pfi_edit"),
                pfi_euser = row.Field<string>("pfi_euser"),
                pfi_lcos = row.Field<decimal?>("pfi_lcos"),
                pfi_pk = row.Field<int>("pfi_pk"),
                pfi_port = row.Field<decimal?>("pfi_port"),
                pfi_runit = row.Field<string>("pfi_runit"),
                pfi_scale = row.Field<bool?>("pfi_scale"),
                pfi_serv = row.Field<decimal?>("pfi_serv"),
                pfi_subpkg = row.Field<string>("pfi_subpkg"),
                print_prop = row.Field<bool>("print_prop"),
                rec_tsel = row.Field<decimal?>("rec_tsel"),
                recdesc = row.Field<string>("recdesc")
            };
        }
        

        /// <summary>
        /// Copies one "WebView" row. HasOptions, IsActive, menid, sequence and pfi_pk use
        /// non-nullable types, so a DBNull in any of them throws.
        /// </summary>
        static MenuItemWebView PopulateMenuItemWebView(System.Data.DataRow row)
        {
            return new MenuItemWebView()
            {
                HasOptions       = row.Field<bool>("HasOptions"),
                IsActive         = row.Field<bool>("IsActive"),
                master_id        = row.Field<int?>("master_id"),
                menid            = row.Field<int>("menid"),
                recdesc          = row.Field<string>("recdesc"),
                rec_tsel         = row.Field<decimal?>("rec_tsel"),
                sequence         = row.Field<decimal>("sequence"),
                pfi_pk        = row.Field<int>("pfi_pk"), 
            };
        }
    }
}
