/*
 * Business object for contact info records stored in dbo.ContactInfo, built on the framework's
 * generic business object base. It reads single entities and lists through stored procedures, and
 * it links an existing contact info record to a customer, prospect or staff owner by inserting a
 * row into that owner's link table with parameterized inline SQL. The view methods share the
 * object's DataSet: each fills a named table, copies the first row or every row into plain view
 * objects, then removes that table and sets DataSet to null once no tables remain. Data access is
 * created through the app factory in WCF mode, and is otherwise a local ContactInfoDataAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class ContactInfo : ABusinessObjectGeneric<ContactInfoEntity>
    {
        /// <summary>
        /// Cached entity, reused by every read of Entity instead of being built again each time.
        /// </summary>
        private ContactInfoEntity _entity;

        public override ContactInfoEntity Entity
        {
            get
            {
                // The entity is created lazily on first read, but it is rebound to the current
                // DataRow on every read, so an instance returned earlier also reflects a row
                // loaded later.
                if(_entity == null)
                    _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                // Setting null clears DataRow as well, which detaches the business object from any
                // loaded record.
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        public virtual ContactInfoRules Rules
        {
            // An explicit cast, so if BusinessRuleObj holds some other rule type the read throws
            // InvalidCastException; null passes through.
            get { return (ContactInfoRules)BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }
        
        public virtual ContactInfoDataAccess DataAccessObject
        {
            get { return (ContactInfoDataAccess)GetDataAccessObject(); }
        }

        /// <summary>
        /// Table, physical name and key are set before HookConstructor runs, so an override can
        /// rely on them, but EntityCentric and RemoteDataAccessClass are assigned only afterwards.
        /// </summary>
        public ContactInfo()
        {
            TableName = "ContactInfo";
            PhysicalDbcObjectName = "dbo.ContactInfo";
            PrimaryKey = "ContactInfoPk";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "ContactInfoDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access object is created from the given class name through the
            // app factory; in any other mode the name is ignored and a local instance is returned.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            return new ContactInfoDataAccess();
        }
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new ContactInfoRules(this);
        }

        protected override void HookConstructor()
        {
        
        }

        /// <summary>
        /// Every new entity gets the current time, the current user's LAN id as creator, and
        /// IsActive set to true.
        /// </summary>
        protected override void HookSetDefaultValues(ContactInfoEntity entity)
        {
            entity.Created = Utility.Now;
            entity.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
            entity.IsActive = true;
        }

        public ContactInfoEntity GetByPk(int contactInfoPk)
        {
            // Looks up one entity by primary key through a stored procedure; how a missing key is
            // reported depends on GetEntity.
            return GetEntity("dbo.usp_ContactInfoSelectByPK", new[] { CreateParameter("@ContactInfoPk", contactInfoPk) });
        }

        public mmBindingList<ContactInfoEntity> GetCustomerContactInfo(int customerPk)
        {
            return GetEntityList("dbo.usp_ContactInfoGetCustomerInfo", new[] { CreateParameter("@CustomerPk", customerPk) });
        }

        /// <summary>
        /// Dispatches to the matching owner-specific insert, with contactInfoPk first and the owner
        /// key second. Any other enum value falls to the default branch, which does nothing and
        /// raises no error.
        /// </summary>
        public void AddContactInfo(ContactSourceType source, int contactInfoPk, int sourcePk)
        {
            switch (source)
            {
                case ContactSourceType.Customer:
                    AddCustomerContactInfo(contactInfoPk, sourcePk);
                    break;
                case ContactSourceType.Prospect:
                    AddProspectContactInfo(contactInfoPk, sourcePk);
                    break;
                case ContactSourceType.Staff:
                    AddStaffContactInfo(contactInfoPk, sourcePk);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Inserts one link row with Created and CreatedBy stamped at call time. Nothing here
        /// checks for an existing link, so calling this twice issues two inserts.
        /// </summary>
        public void AddCustomerContactInfo(int contactInfoPk, int customerPk)
        {
            ExecNonQuery(
                @"INSERT INTO CustomerContactInfo (CustomerFk, ContactInfoFk, Created, CreatedBy) VALUES (@CustomerPk, @ContactInfoPk, @Created, @CreatedBy)",
                CommandType.Text, DatabaseKey, new []
                {
                    CreateParameter("@CustomerPk", customerPk),
                    CreateParameter("@ContactInfoPk", contactInfoPk),
                    CreateParameter("@Created", Utility.Now),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId())
                });
        }

        /// <summary>
        /// Same query shape as GetCustomerContactInfo, keyed by prospect instead of customer.
        /// </summary>
        public mmBindingList<ContactInfoEntity> GetProspectContactInfo(int prospectPk)
        {
            return GetEntityList("dbo.usp_ContactInfoGetProspectInfo",new[] { CreateParameter("@ProspectPk", prospectPk) });
        }

        /// <summary>
        /// Mirrors AddCustomerContactInfo but writes to the prospect link table.
        /// </summary>
        public void AddProspectContactInfo(int contactInfoPk, int prospectPk)
        {
            ExecNonQuery(
                @"INSERT INTO ProspectContactInfo (ProspectFk, ContactInfoFk, Created, CreatedBy) VALUES (@ProspectPk, @ContactInfoPk, @Created, @CreatedBy)",
                CommandType.Text, DatabaseKey, new []
                {
                    CreateParameter("@ProspectPk", prospectPk),
                    CreateParameter("@ContactInfoPk", contactInfoPk),
                    CreateParameter("@Created", Utility.Now),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId())
                });
        }

        public mmBindingList<ContactInfoEntity> GetStaffContactInfo(int staffPk)
        {
            return GetEntityList("dbo.usp_ContactInfoGetStaffInfo",new[] { CreateParameter("@StaffPk", staffPk) });
        }

        /// <summary>
        /// Mirrors AddCustomerContactInfo but writes to the staff link table.
        /// </summary>
        public void AddStaffContactInfo(int contactInfoPk, int staffPk)
        {
            ExecNonQuery(
                @"INSERT INTO StaffContactInfo (StaffFk, ContactInfoFk, Created, CreatedBy) VALUES (@StaffPk, @ContactInfoPk, @Created, @CreatedBy)",
                CommandType.Text, DatabaseKey, new []
                {
                    CreateParameter("@StaffPk", staffPk),
                    CreateParameter("@ContactInfoPk", contactInfoPk),
                    CreateParameter("@Created", Utility.Now),
                    CreateParameter("@CreatedBy", mmAppBase.UserMgr.GetUserLanId())
                });
        }

        /// <summary>
        /// The source is passed as its enum name, so ContactSourceType.Staff is sent as the string
        /// "Staff".
        /// </summary>
        public ContactDataView GetContactData(ContactSourceType source, int sourcePk)
        {
            FillDataSet(DataSet, "dbo.usp_ContactInfoGetContactData", "ContactData", CommandType.StoredProcedure,
                new []
                {
                    CreateParameter("@Source", source.ToString()),
                    CreateParameter("@SourcePk", sourcePk)
                });
            var dataView = new ContactDataView();
            // If the fill produced no ContactData table, the caller gets an empty view with every
            // member null rather than null.
            if (DataSet.Tables.Contains("ContactData"))
            {
                var table = DataSet.Tables["ContactData"];
                // Only the first row is used; any further rows are ignored.
                if (DataSet.Tables["ContactData"].Rows.Count > 0)
                {
                    dataView = PopulateContactDataView(table.Rows[0]);
                }
                // The temporary table is dropped so that the shared DataSet does not keep it, and
                // the DataSet itself is released once it is empty.
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return dataView;
        }

        public ContactInfoView GetContactInfoViewByPk(int contactInfoPk)
        {
            FillDataSet(DataSet, "dbo.usp_ContactInfoViewSelectByPk", "ContactInfoView", CommandType.StoredProcedure,
                new []
                {
                    CreateParameter("@ContactInfoPk", contactInfoPk)
                });

            // An empty ContactInfoView is returned when the key matches no row.
            var dataView = new ContactInfoView();
            if (DataSet.Tables.Contains("ContactInfoView"))
            {
                var table = DataSet.Tables["ContactInfoView"];
                if(table.Rows.Count > 0)
                    dataView = PopulateContactInfoView(table.Rows[0]);
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return dataView;
        }

        public List<ContactInfoView> GetContactInfoViews(ContactSourceType source, int sourcePk)
        {
            FillDataSet(DataSet, "dbo.usp_ContactInfoGetContactInfoViews", "ContactInfoViews", CommandType.StoredProcedure,
                new[]
                {
                    CreateParameter("@Source", source.ToString()),
                    CreateParameter("@SourcePk", sourcePk)
                });

            var views = new List<ContactInfoView>();
            if (DataSet.Tables.Contains("ContactInfoViews"))
            {
                var table = DataSet.Tables["ContactInfoViews"];
                // Each result row becomes one view, in table order. No rows gives an empty list.
                views.AddRange(table.Rows.Cast<DataRow>().Select(row => PopulateContactInfoView(row)));
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);
                if (DataSet.Tables.Count == 0) DataSet = null;
            }
            return views;
        }

        /// <summary>
        /// For reference types Field&lt;string&gt; returns null when the column holds DBNull, so
        /// absent values simply become null members.
        /// </summary>
        private ContactDataView PopulateContactDataView(DataRow row)
        {
            return new ContactDataView
            {
                EmailAddress = row.Field<string>("EmailAddress"),
                Fax = row.Field<string>("Fax"),
                HomePhone = row.Field<string>("HomePhone"),
                MobilePhone = row.Field<string>("MobilePhone"),
                OfficeExt = row.Field<string>("OfficeExt"),
                OfficePhone = row.Field<string>("OfficePhone"),
                TextAddress = row.Field<string>("TextAddress"),
                WebSiteUrl = row.Field<string>("WebSiteUrl")
            };
        }
        /// <summary>
        /// Field&lt;int&gt;, Field&lt;DateTime&gt; and Field&lt;bool&gt; throw InvalidCastException
        /// on DBNull, so those columns must always be filled. Edited is read as DateTime? and may
        /// be null.
        /// </summary>
        private ContactInfoView PopulateContactInfoView(DataRow row)
        {
            return new ContactInfoView
            {
                ContactInfoPk = row.Field<int>("ContactInfoPk"),
                Created = row.Field<DateTime>("Created"),
                CreatedBy = row.Field<string>("CreatedBy"),
                Connection = row.Field<string>("Connection"),
                EditedBy = row.Field<string>("EditedBy"),
                Edited = row.Field<DateTime?>("Edited"),
                IsActive = row.Field<bool>("IsActive"),
                Source = row.Field<string>("Source")
            };
        }
    }
}
