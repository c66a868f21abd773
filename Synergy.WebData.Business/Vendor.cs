/*
 * Loads and edits vendor records in the dbo.vendors table through an entity-centric business
 * object. Database work goes to a VendorDataAccess instance, and rules go to VendorRules. The
 * constructor fixes the table name, the physical name and the ven_code key before anything else
 * runs. New entities get blank defaults from HookSetDefaultValues. Lookups call stored procedures
 * that return a single entity or an entity list, or they fill the shared DataSet. In the DataSet
 * case the rows are copied into plain view objects and the temporary table is then removed, so the
 * DataSet does not keep it.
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
    public class Vendor : ABusinessObjectGeneric<VendorEntity>
    {
        /// <summary>
        /// Cached wrapper reused across reads of Entity; each get re-points it at the current
        /// DataRow rather than rebuilding it.
        /// </summary>
        private VendorEntity _entity;

        #region Properties

        public override VendorEntity Entity
        {
            get
            {
                // Built on the first read, or on the first read after Entity was set to null, and
                // reused after that.
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Re-attached on every read, so the returned entity reflects whatever DataRow
                // holds now, even if DataRow changed since the last read.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Keeps DataRow in step with the assigned entity. Assigning null also clears
                // DataRow, and the next get then builds a fresh entity over a null row.
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                }
                else
                {
                    DataRow = null;
                }
            }
        }

        public virtual VendorRules Rules 
        { 
            // The cast holds for the object made by CreateBusinessRuleObject. A rule object of
            // another type assigned through the base class would make this getter throw
            // InvalidCastException.
            get { return (VendorRules)BusinessRuleObj; }
            set { BusinessRuleObj = (mmBusinessRule)value; }
        }

        public virtual VendorDataAccess DataAccessObject 
        { 
            // The cast succeeds when CreateDataAccessObject produced a VendorDataAccess, which the
            // non-WCF path returns.
            get { return (VendorDataAccess)GetDataAccessObject(); }
        }

        #endregion Properties
        
        #region Constructor

        public Vendor() 
        {
            base.TableName = "Vendors";
            base.PhysicalDbcObjectName = "dbo.vendors";
            // ven_code is the same column that GetByPk, and the update, delete and select-by-PK
            // commands in VendorDataAccess, pass as @ven_code.
            base.PrimaryKey = "ven_code";
            // Runs after the table settings above but before EntityCentric and
            // RemoteDataAccessClass are set, so an override sees the former values but not the
            // latter.
            HookConstructor();
            EntityCentric = true;
            // The string is the name of the VendorDataAccess class.
            RemoteDataAccessClass = "VendorDataAccess";
        }

        #endregion Constructor

        #region Template Methods

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the given class name. Otherwise the
            // name is ignored and a local VendorDataAccess is created directly.
            return mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF ? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName) : new VendorDataAccess();
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new VendorRules(this);
        }

        protected override void HookSetDefaultValues(VendorEntity entity)
        {
			// Text columns start as empty strings, numeric ones at 0, IsActive as true and
			// ven_1099 as false, and ven_create and ven_date take Utility.Now. The insert command
			// also sends cont_start, cont_end, ven_edit, ven_euser, ven_lpd and photoFk, but these
			// are not set here and keep the entity's initial values.
			entity.adres1 = "";
			entity.adres2 = "";
			entity.city = "";
			entity.cont_type = "";
			entity.cont2 = "";
			entity.cont3 = "";
			entity.contact = "";
			entity.creditlimt = 0;
			entity.cust_numbr = "";
			entity.disc_per = 0;
			entity.disc_type = "";
			entity.email = "";
			entity.ext_ophn = 0;
			entity.fed_id = "";
			entity.IsActive = true;
			entity.lastpayamt = 0;
			entity.narrative = "";
			entity.pmt_type = "";
			entity.price_proc = "";
			entity.renewals = "";
			entity.title2 = "";
			entity.title3 = "";
			entity.ven_1099 = false;
			entity.ven_after = "";
			entity.ven_ascii = "";
			entity.ven_create = Utility.Now;
			entity.ven_ctry = "";
			entity.ven_cuser = "";
			entity.ven_date = Utility.Now;
			entity.ven_fax = "";
			entity.ven_hphn = "";
			entity.ven_mphn = "";
			entity.ven_ophn = "";
			entity.ven_prby = "";
			entity.ven_ptd = 0;
			entity.ven_st = "";
			entity.ven_terms = "";
			entity.ven_vtype = "";
			entity.ven_zip = "";
			entity.vendor = "";
			entity.Website = "";
        }

        protected override void HookConstructor()
        {
        }

        #endregion Template Methods

        #region Custom Methods

        public VendorEntity GetByPk(int vendorPk)
        {
            // Uses the same procedure as CreateSelectByPkCommand, but supplies the key value
            // directly through CreateParameter instead of a row column.
            return GetEntity("dbo.usp_vendorsSelectByPK",
                                   CreateParameter("@ven_code", vendorPk));
        }

        public mmBindingList<VendorEntity> GetActive()
        {
            return GetEntityList("dbo.usp_vendorsSelectActive");
        }

        public VendorEntity GetByDescription(string description)
        {
            return GetEntity("dbo.usp_vendorSelectByDescription",
                                   CreateParameter("@Description", description));
        }

        public bool ItemDescriptionExists(string description)
        {
            // Reads HasValues on the entity returned for the description, so the answer depends
            // only on whether that lookup found data.
            return GetByDescription(description).HasValues;
        }

        //usp_VendorInsertFromCopiedVendor
        public int CopyVendorItem(int vendorPk)
        {
            // Sends the source vendor code and the current user's LAN id, then converts the single
            // scalar that comes back; Convert.ToInt32 gives 0 when handed null.
            return Convert.ToInt32(mmType.GetNullableDbValue(ExecSprocScalar("usp_VendorInsertFromCopiedVendor",
                             CreateParameter("@FromVen_code", vendorPk),
                             CreateParameter("@UserID", mmAppBase.UserMgr.GetUserLanId()))));
        }

        public IList<VendorCatalogItemView> GetVendorCatalogItemViewsByCatalogItem(int catalogItemPk)
        {
            // Fills a temporary VendorCatalogItemView table in the shared DataSet. If that table
            // is absent afterwards, the method returns an empty list.
            FillDataSet(DataSet, "dbo.usp_vendorsSelectCatalogItemViewsByCatalogItem", "VendorCatalogItemView",
                   CommandType.StoredProcedure,
                   CreateParameter("@CatalogItemPK", catalogItemPk));
            var vendorCatalogItemViews = new List<VendorCatalogItemView>();
            if (DataSet.Tables.Contains("VendorCatalogItemView"))
            {
                var table = DataSet.Tables["VendorCatalogItemView"];
                vendorCatalogItemViews.AddRange(
                    from DataRow row in table.Rows select PopulateVendorCatalogItemView(row));
                // Dropped after copying, so the next fill into the shared DataSet starts without
                // these rows.
                RemoveDataTable(table);
            }
            return vendorCatalogItemViews;
        }

        public mmBindingList<VendorEntity> GetByVendorType(string vendorType)
        {
            return GetEntityList("dbo.usp_vendorsSelectByType",
                                   CreateParameter("@VendorType", vendorType));
        }

        public List<Tuple<int, string>> SelectForComboBox()
        {
            // Uses plain SQL rather than a procedure. Only rows with IsActive = 1 are returned,
            // sorted by vendor name, as (ven_code, vendor) pairs; a null ven_code would make
            // Field<int> throw.
            this.FillDataSet(this.DataSet, "SELECT [ven_code], [vendor] FROM [vendors] WHERE IsActive = 1 ORDER BY [vendor]",
                                "VendorCombo", System.Data.CommandType.Text);
            var vendors = new List<Tuple<int, string>>();
            if (this.DataSet.Tables.Contains("VendorCombo"))
            {
                var table = this.DataSet.Tables["VendorCombo"];
                vendors.AddRange(from DataRow row in table.Rows
                                  select new Tuple<int, string>(row.Field<int>("ven_code"),
                                  row.Field<string>("vendor")));
                this.RemoveDataTable(table);
            }
            return vendors;
        }


        public List<VendorItemView> GetVendorItemsByVenCode(int venCode)
        {
            FillDataSet(DataSet, "dbo.usp_vendorsGetVendorItemsByVenCode", "VendorItems",
                    CommandType.StoredProcedure, CreateParameter("@VenCode", venCode));
            var vendorItems = new List<VendorItemView>();
            // Unlike the catalog-item method, this also guards against a null DataSet before
            // looking for the VendorItems table.
            if ((DataSet != null) && DataSet.Tables.Contains("VendorItems"))
            {
                var table = DataSet.Tables["VendorItems"];
                vendorItems.AddRange(from DataRow row in table.Rows select PopulateVendorItemView(row));
                RemoveDataTable(table);
            }
            return vendorItems;
        }

        private VendorCatalogItemView PopulateVendorCatalogItemView(DataRow row)
        {
            // Field<string> turns a database null into null. The Field<int> reads of
            // CatalogItemFK, CatalogItemVendorPk and ven_code throw InvalidCastException on a
            // null.
            var catalogItemView = new VendorCatalogItemView
            {
                Address1 = row.Field<string>("adres1"),
                Address2 = row.Field<string>("adres2"),
                CatalogItemPk =row.Field<int>("CatalogItemFK"),
                CatalogItemVendorPk = row.Field<int>("CatalogItemVendorPk"),
                City = row.Field<string>("city"),
                Country = row.Field<string>("ven_ctry"),
                Description = row.Field<string>("Description"),
                Email = row.Field<string>("email"),
                OfficePhone = row.Field<string>("ven_ophn"),
                State = row.Field<string>("ven_st").TrimOrDefault(),
                Vendor = row.Field<string>("vendor"),
                VendorPk = row.Field<int>("ven_code"),
                ZipCode = row.Field<string>("ven_zip")
            };
            return catalogItemView;
        }

        private static VendorItemView PopulateVendorItemView(DataRow row)
        {
            // Inventory is read from the Inentory column through Convert.ToDecimal, and Par
            // through Convert.ToInt32 before being widened to the decimal property. Both throw on
            // a database null, whereas Price, read as decimal?, becomes null.
            var item = new VendorItemView()
            {
                CostCenter = row.Field<string>("CostCenter"),
                Department = row.Field<string>("Department"),
                Group = row.Field<string>("Group"),
                GroupCode = row.Field<string>("GroupCode"),
                Id = row.Field<int>("Id"),
                Inventory = Convert.ToDecimal(row["Inentory"]),
                Item = row.Field<string>("Item"),
                ItemPk = row.Field<int>("ItemPk"),
                Location = row.Field<string>("Location"),
                MasterGroup = row.Field<string>("MasterGroup"),
                Par = Convert.ToInt32(row["Par"]),
                Price = row.Field<decimal?>("Price")
            };
            return item;
        }

        #endregion Custom Methods
    }
}
