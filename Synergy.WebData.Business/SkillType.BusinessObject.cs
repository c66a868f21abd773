/*
 * Skill type business object: it binds a cached entity to the current data row, seeds defaults for
 * new records, and runs stored procedures and inline SQL for lookups, pricing, delete checks, code
 * changes and tax codes. The constructor sets the table names, primary key, entity-centric mode
 * and remote data access class name that the base class uses for later data calls. Pricing, delete
 * checks and tax-code views fill a named table into the shared DataSet, read it, and then remove
 * it so a later call does not pick up an old table. The two skill lists clear their table before
 * they load it.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

#endregion

namespace Synergy.WebData.Business
{
    /// <summary>
    /// 	Represents the 'sktypes' business object.
    /// </summary>
    public class SkillType : ABusinessObjectGeneric<SkillTypeEntity>
    {
        #region declarations

        /// <summary>
        /// Cached entity, created on the first get and reused afterwards. Each get rebinds it to
        /// whatever DataRow is current.
        /// </summary>
        private SkillTypeEntity _entity;

        #endregion

        #region properties

        public override SkillTypeEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding on every get makes the cached entity show the current DataRow's values
                // even after the base class has loaded a different row. Without this line it would
                // keep reading the row it was first given.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning an entity replaces DataRow with that entity's row. Assigning null
                // clears DataRow, and the next get then creates a new entity bound to a null row.
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                    return;
                }
                DataRow = null;
            }
        }

        public virtual SkillTypeRules Rules
        {
            // A direct cast, so if BusinessRuleObj holds anything other than a SkillTypeRules this
            // throws InvalidCastException rather than returning null.
            get { return (SkillTypeRules) BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }

        public virtual SkillTypeDataAccess DataAccessObject
        {
            // In WCF mode the object comes from the factory by class name, and it must be a
            // SkillTypeDataAccess or this cast throws.
            get { return (SkillTypeDataAccess) GetDataAccessObject(); }
        }

        #endregion

        #region ctors

        public SkillType()
        {
            TableName = TableNameConstants.SkillTypesTableName;
            PhysicalDbcObjectName = TableNameConstants.SkillTypes;
            // Column name the base class uses as the key of the sktypes table.
            PrimaryKey = "sktid";

            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned, so
            // anything it does sees their earlier values.
            HookConstructor();

            //*** If you are using transactions, then you MUST set this to true.
            EntityCentric = true;

            //*** Specify the object to be used for remote data access when using the Application Server.
            RemoteDataAccessClass = "SkillTypeDataAccess";
        }

        #endregion

        #region public methods

        /// <summary>
        ///    Instantiates the class that acts as the data access proxy for the various application tiers.
        /// </summary>
        /// <param name="dataAccessClassName">System.String</param>
        /// <returns>MiraLix.MM.Main.Data.mmDataAccessBase</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class is resolved by name through the application factory.
            // Otherwise the local data access class is created directly.
            return mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF
                       ? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName)
                       : new SkillTypeDataAccess();
        }

        /// <summary>
        /// Instantiates the class that contains the business-specific data validation rules.
        /// </summary>
        /// <returns>MiraLix.MM.Main.Business.mmBusinessRule</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rules object gets this business object so its validation can work against the
            // entity being edited.
            return new SkillTypeRules(this);
        }

        protected override void HookSetDefaultValues(SkillTypeEntity entity)
        {


            // Numeric rates and bill amounts start at zero and text fields start empty, so a new
            // row has no null columns. IsActive, IsTaxable and min_hours = 1 are the only non-zero
            // defaults.
            entity.addl_rate = 0;
            entity.altdesc = "";
            entity.alttext = "";
            entity.bill_addl = 0;
            entity.bill_late = 0;
            entity.bill_reg = 0;
            entity.descriptn = "";
            entity.equ_trans = false;
            entity.first_unit = 0;
            entity.h_addl_rat = 0;
            entity.h_bill_add = 0;
            entity.h_bill_lat = 0;
            entity.h_bill_reg = 0;
            entity.h_extra = 0;
            entity.h_late_rat = 0;
            entity.h_skt_rate = 0;
            entity.IsActive = true;
            entity.IsTaxable = true;
            entity.kit_prod = false;
            entity.late_rate = 0;
            entity.late_start = "";
            entity.master = "";
            entity.min_hours = 1;
            entity.PayrollID = "";
            entity.s_addl_rat = 0;
            entity.s_bill_add = 0;
            entity.s_bill_lat = 0;
            entity.s_bill_reg = 0;
            entity.s_extra = 0;
            entity.s_late_rat = 0;
            entity.s_skt_rate = 0;
            entity.secondunit = 0;
            entity.Setup = "0:00";
            // The creation stamp is taken when the defaults are applied, not when the record is
            // saved.
            entity.skt_create = Utility.Now;
            entity.skt_cuser = "";
            
            entity.skt_DeliveryHelper = false;
            entity.Skt_Group = "";
            entity.skt_qty = 0;
            entity.skt_rate = 0;
            entity.skt_scale = false;
            entity.skt_unit = "";
            entity.skt_web = false;
            entity.skty_code = "";
            entity.sktype = "";
            entity.TakeDown = "0:0";
        }

        protected override void HookConstructor()
        {
        }


        public SkillTypeEntity GetByPk(int skillTypePk)
        {
            // Loads one skill type by its integer key through a stored procedure.
            return GetEntity("dbo.usp_sktypesSelectByPK",
                              CreateParameter("@sktid", skillTypePk));
        }

        public SkillTypeEntity GetByTypeCode(string skillTypeCode)
        {
            SkillTypeEntity skillTypeEntity = GetEntity("dbo.usp_sktypesSelectBySkillTypeCode",
                                                         CreateParameter(
                                                             "@SkillTypeCode",
                                                             skillTypeCode));


            // Only this lookup trims Skt_Group and skt_unit before returning. The other lookups
            // return these fields as the procedure supplies them.
            skillTypeEntity.Skt_Group = skillTypeEntity.Skt_Group.TrimOrDefault();
            skillTypeEntity.skt_unit = skillTypeEntity.skt_unit.TrimOrDefault();

            return skillTypeEntity;
        }


        public mmBindingList<SkillTypeEntity> GetAssignedSkills(int staffPk)
        {
            // An "Assigned" table left by an earlier call is dropped first, so the list is built
            // only from this staff member's rows.
            if (DataSet != null && DataSet.Tables["Assigned"] != null)
            {
                DataSet.Tables.Remove("Assigned");
            }

            return GetEntityList<SkillTypeEntity>("dbo.usp_sktypesSelectAssignedByStaffPk", "Assigned",
                                 CreateParameter("@StaffPk", staffPk));
        }


        /// <summary>
        /// Uses its own "Available" table name, so the assigned and non-assigned lists can sit in
        /// the same DataSet side by side.
        /// </summary>
        public mmBindingList<SkillTypeEntity> GetNonAssignedSkills(int staffPk)
        {
            if (DataSet != null && DataSet.Tables["Available"] != null)
            {
                DataSet.Tables.Remove("Available");
            }

            return GetEntityList<SkillTypeEntity>("dbo.usp_sktypesSelectNotAssignedByStaffPk", "Available",
                                 CreateParameter("@StaffPk", staffPk));
        }


        public string GetNextSkillTypeCode()
        {
            // A direct cast of the scalar result: a string result passes through, and a DBNull
            // result would throw InvalidCastException.
            return (string) ExecSprocScalar("dbo.usp_sktypesGetNextSkillTypeCode");
        }


        public decimal ComputeTotalPrice(decimal totalHours, IOrderItem orderItem, EventEntity eventEntity)
        {
            // The procedure works out the price from the skill type key, the item quantity, the
            // total hours and the event id, and it returns the price in a table named "Pricing".
            FillDataSet(DataSet, "dbo.usp_CalcSkillTypeCostBill_Rev",
                        "Pricing",
                        CommandType.StoredProcedure,
                        CreateParameter("@SkillTypePk", orderItem.ItemPk),
                        CreateParameter("@Quantity", orderItem.Quantity),
                        CreateParameter("@psi_crat", totalHours),
                        CreateParameter("@EventId", eventEntity.eveid));

            decimal totalPrice = 0;
            // If the fill produced no DataSet or no "Pricing" table, the method returns 0.
            if (DataSet != null && DataSet.Tables.Contains("Pricing"))
            {
                DataTable dataTable = DataSet.Tables["Pricing"];
                if (dataTable.Rows.Count > 0)
                {
                    // Only the first row's sellPrice is read. For example, a row with sellPrice
                    // 125.50 returns 125.50, while a null sellPrice or an empty table returns 0.
                    totalPrice = dataTable.Rows[0].Field<decimal?>("sellPrice") ?? 0;
                }

                // Removing the table means the next pricing call cannot read this result again.
                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                // When the pricing table was the last one, the whole DataSet is released by
                // setting it to null.
                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }


            return totalPrice;
        }


        public decimal ComputeTotalPrice(decimal totalHours, int skillTypePk, decimal quantity, int eventId)
        {
            // Same calculation from raw values. It uses the table name "Pricing2" so it never
            // shares a table with the order-item overload.
            FillDataSet(DataSet, "dbo.usp_CalcSkillTypeCostBill_Rev", "Pricing2",
                        CommandType.StoredProcedure,
                        CreateParameter("@SkillTypePk", skillTypePk),
                        CreateParameter("@Quantity", quantity),
                        CreateParameter("@psi_crat", totalHours),
                        CreateParameter("@EventId", eventId));

            decimal totalPrice = 0;
            if (DataSet != null && DataSet.Tables.Contains("Pricing2"))
            {
                DataTable dataTable = DataSet.Tables["Pricing2"];
                if (dataTable.Rows.Count > 0)
                {
                    totalPrice = dataTable.Rows[0].Field<decimal?>("sellPrice") ?? 0;
                }

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }

                if (DataSet.Tables.Count == 0)
                {
                    DataSet = null;
                }
            }

            return totalPrice;
        }


        public bool CanDelete(int skillTypePk, out string message)
        {
            // The generic delete-check procedure is called with table "SKTYPES" and the item key.
            // It returns a message and an OK flag.
            FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems",
                        CommandType.StoredProcedure,
                        CreateParameter("@Table", "SKTYPES"),
                        CreateParameter("@ItemID", skillTypePk));

            bool retVal;
            DataTable dataTable = DataSet.Tables["DeleteItems"];
            // If no row comes back, deletion is allowed with an empty message. If a row comes
            // back, its flag and message decide the result.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                message = dataTable.Rows[0].Field<string>("ReturnMessage");
                retVal = dataTable.Rows[0].Field<bool>("IsOKToDelete");

                if (DataSet.Tables.CanRemove(dataTable))
                {
                    DataSet.Tables.Remove(dataTable);
                }
            }
            else
            {
                message = string.Empty;
                retVal = true;
            }
            return retVal;
        }


        public SkillTypeEntity GetBySkillType(string skillType)
        {
            return GetEntity("dbo.usp_sktypesSelectBySkillType",
                              CreateParameter("@SkillType", skillType));
        }


        public bool SkillTypeExists(string skillType)
        {
            // HasValues on the returned entity tells whether the lookup by name matched a row.
            return GetBySkillType(skillType).HasValues;
        }

        public int CopySkillType(int skillTypeToCopyPk)
        {
            // The procedure copies the given skill type, records the current user's LAN id, and
            // returns the new key.
            object o = ExecSprocScalar("usp_sktypesInsertFromCopy", CreateParameter("@FromSkillTypePk", skillTypeToCopyPk),
                                    CreateParameter("@UserLanID",
                                                    mmAppBase.UserMgr.GetUserLanId()));


            // If the scalar result comes back as null, Convert.ToInt32 yields 0, so callers see 0
            // rather than an exception.
            return Convert.ToInt32(mmType.GetNullableDbValue(o));
        }


        public void Rename(string skillCode, string newName, string oldName)
        {
            // Renaming goes through a shared name-change procedure keyed by table name and item
            // code. It is given both the new and the old name.
            ExecNonQuery("dbo.upd_NameChange",
                         CreateParameter("@Table", "SKTYPES"),
                         CreateParameter("@ItemId", skillCode), CreateParameter("@NewName", newName),
                         CreateParameter("@OldName", oldName));
        }


        public bool SkillTypeCodeIsDuplicated(string skillTypeCode)
        {
            var query = @"SELECT COUNT('x') FROM sktypes WHERE skty_code = @SkillTypeCode";

            // The code counts as duplicated only when more than one row has it. For example, a
            // count of 1 (such as the record itself) returns false, and a count of 2 returns true.
            return ((int) mmType.GetNonNullableDbValue(
                               ExecScalar(query, CreateParameter("@SkillTypeCode", skillTypeCode)), "System.Int32")) > 1;
        }


        public void UpdateSkillTypeCode(string skillType, string newSkillTypeCode)
        {
            var query = @"UPDATE sktypes SET skty_code = @NewSkillTypeCode WHERE sktype = @SkillType";
            // The code is changed on every sktypes row with this sktype, not by key.
            ExecNonQuery(query, CommandType.Text, DatabaseKey,
                         CreateParameter("@NewSkillTypeCode", newSkillTypeCode),
                         CreateParameter("@SkillType", skillType));

            // Need to update staff skills table as well.
            query = @"UPDATE staskt SET skty_code = @NewSkillTypeCode WHERE sktype = @SkillType";
            // Staff skill rows keyed by the same sktype get the same new code so they stay in step
            // with sktypes. This runs as a separate statement after the first update.
            ExecNonQuery(query, CommandType.Text, DatabaseKey,
                         CreateParameter("@NewSkillTypeCode", newSkillTypeCode),
                         CreateParameter("@SkillType", skillType));
        }


        public bool SkillTypeCodeExists(string skillTypeCode)
        {
            var query = @"SELECT sktid FROM sktypes WHERE skty_code = @SkillTypeCode";

            // ExecScalar returns the first row's sktid. Any matching row gives a value, so the
            // method returns true whether one row or several match.
            int? skillTypeCodePk =
                (int?) mmType.GetNullableDbValue(ExecScalar(query, CreateParameter("@SkillTypeCode", skillTypeCode)));

            return skillTypeCodePk.HasValue;
        }


        public void SetTaxCode(int sktypesPk, string taxCode)
        {
            // Sets the tax code for one skill type through a stored procedure.
            ExecNonQuery("dbo.usp_sktypesSetRentalTaxCode", CreateParameter("@SktypesPk", sktypesPk),
                         CreateParameter("@TaxCode", taxCode));
        }


        public void DeleteTaxCode(int skillTypePk, string taxCode)
        {
            // Deletes only the StaTaxCode link rows that match both the skill type key and that
            // tax code.
            var query = @"DELETE FROM StaTaxCode WHERE SktypesFk = @SkillTypePk AND TaxCode= @TaxCode";
            ExecNonQuery(query, CommandType.Text, DatabaseKey,
                         CreateParameter("@SkillTypePk", skillTypePk),
                         CreateParameter("@TaxCode", taxCode));
        }

        public List<SkillTypeTaxCodeView> GetTaxCodeViews()
        {
            // Loads the tax-code view rows for all skill types into a "TaxCodes" table, with no
            // filter parameters.
            FillDataSet(DataSet, "dbo.usp_sktypesSelectTaxCodeViews",
                        "TaxCodes", CommandType.StoredProcedure);

            var skillTypeTaxCodeViews = new List<SkillTypeTaxCodeView>();

            if (DataSet != null && DataSet.Tables.Contains("TaxCodes"))
            {
                DataTable dataTable = DataSet.Tables["TaxCodes"];
                // Each row becomes one view object. The table is then removed so later calls start
                // without it.
                skillTypeTaxCodeViews.AddRange(from DataRow row in dataTable.Rows
                                               select PopulateSkillTypeTaxCodeView(row));
                RemoveDataTable(dataTable);
            }

            return skillTypeTaxCodeViews;
        }


        public bool IsTaxable(int pk)
        {
            var query = @"SELECT IsTaxable FROM sktypes WHERE sktid = @Pk";

            // Reads the taxable flag for one skill type by key and unboxes it to bool.
            return (bool)mmType.GetNonNullableDbValue(ExecScalar(query, CreateParameter("@Pk", pk)), "System.Boolean");
        }

        private static SkillTypeTaxCodeView PopulateSkillTypeTaxCodeView(DataRow row)
        {
            // Only the sktype description is trimmed. TaxCode is copied as stored, and sktid and
            // IsActive are read as non-null values.
            var skillTypeTaxCodeView = new SkillTypeTaxCodeView
                                           {
                                               Description = row.Field<string>("sktype").TrimOrDefault(),
                                               SkillTypePk = row.Field<int>("sktid"),
                                               IsActive = row.Field<bool>("IsActive"),
                                               TaxCode = row.Field<string>("TaxCode")
                                           };

            return skillTypeTaxCodeView;
        }

        #endregion
    }
}
