/*
 * Provides the equipment group business object over the equigrps table and the EquipmentGroupLink
 * table that ties equipment records to groups. Single groups and lists are loaded through stored
 * procedures, while code checks, web group names and link rows use inline SQL. The Entity property
 * keeps one cached entity bound to the current DataRow, and new entities get their defaults from
 * HookSetDefaultValues. CanDelete and GetWebGroups both fill the shared DataSet and then remove
 * the table they read, so the DataSet does not keep stale result tables between calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;

namespace Synergy.WebData.Business
{
	public class EquipmentGroup : ABusinessObjectGeneric<EquipmentGroupEntity>
	{
		private EquipmentGroupEntity _entity;

	
		/// <summary>
		/// The getter creates the entity once and then rebinds it to the current DataRow on every
		/// read, so the same instance follows whichever row is current. The setter goes the other
		/// way: it takes the row from the assigned entity, or clears DataRow when given null.
		/// </summary>
		public override EquipmentGroupEntity Entity 
		{
			get
			{			
				if(_entity == null)
					_entity = CreateEntityObject();					
				_entity.SetDataRow(DataRow);				
				return _entity;
			}
			set
			{
				_entity = value;
				//always verify for null. Which means entity does not exist and we are showing
				//an empty set. then rowf to should be null
				if(_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
    
		/// <summary>
		/// The getter casts the base rule object. CreateBusinessRuleObject supplies an
		/// EquipmentGroupRules instance, but assigning any other rule type makes this getter throw
		/// InvalidCastException.
		/// </summary>
		[SqlRuleHost]		
		public virtual EquipmentGroupRules Rules
		{
			get
			{
				return (EquipmentGroupRules) BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual EquipmentGroupDataAccess DataAccessObject
		{
			get
			{
				return (EquipmentGroupDataAccess) GetDataAccessObject();
			}
		}

		/// <summary>
		/// Sets the table name, the physical object name and the key column egp_pk. HookConstructor
		/// runs before EntityCentric and RemoteDataAccessClass are assigned, so a body added to it
		/// would not see those two values.
		/// </summary>
		public EquipmentGroup()
		{			
			TableName = "Equigrps";
			PhysicalDbcObjectName = "dbo.equigrps";
			PrimaryKey = "egp_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EquipmentGroupDataAccess";
		}

		/// <summary>
		/// In WCF mode the factory builds the data access object from the class name it is given.
		/// In every other mode the name is ignored and a local EquipmentGroupDataAccess is
		/// returned.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			
			return new EquipmentGroupDataAccess();
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new EquipmentGroupRules(this);
		}

		/// <summary>
		/// Strings start as empty text, flags start false and numeric fields start at 0. egp_create
		/// is stamped with Utility.Now, and a new group starts active.
		/// </summary>
		protected override void HookSetDefaultValues(EquipmentGroupEntity entity)
		{
			entity.consumable = (bool?)false;
			entity.egp_code = "";
			entity.egp_create = (DateTime?)Utility.Now;
			entity.egp_cuser = "";
			entity.egp_master = "";
			entity.egp_pict = "";
			entity.egp_web = (bool?)false;
			entity.equ_setup = (decimal?)0.0;
			entity.equ_takedo = (decimal?)0.0;
			entity.equ_turnar = (decimal?)0.0;
			entity.equ_webcat = (bool?)false;
			entity.equi_group = "";
			entity.grponlypic = (bool?)false;
			entity.kitchen = (bool?)false;
			entity.linen = (bool?)false;
			entity.print_book = (bool?)false;
			entity.print_ord = (decimal?)0.0;
			entity.purchase = (bool?)false;
			entity.rept_colm = "";
			entity.rept_headr = "";
			entity.rev_code = "";
			entity.subrental = (bool?)false;
			entity.track_inv = (bool?)false;
			entity.ven1 = (decimal?)0.0;
			entity.ven2 = (decimal?)0.0;
			entity.ven3 = (decimal?)0.0;
			entity.ven4 = (decimal?)0.0;
			entity.ven5 = (decimal?)0.0;
			entity.web_code = "";
			entity.web_desc = "";
			entity.web_epict = "";
			entity.web_group = "";
			entity.web_price = (decimal?)0.0;
			entity.web_sequence = (decimal?)0.0;
			entity.x = "";
            entity.IsActive = true;

		}

		protected override void HookConstructor()
		{
		}	
        public EquipmentGroupEntity GetByPk(int equipmentGroupPk)
		{
			return GetEntity("dbo.usp_equigrpsSelectByPK",
				CreateParameter("@egp_pk",equipmentGroupPk));
		}

        public EquipmentGroupEntity GetByGroupCode(string equipmentGroup)
        {
            return GetEntity("dbo.usp_equipmentGroupSelectByGroupCode",
                CreateParameter("@GroupCode", equipmentGroup)
                );
        }
        /// <summary>
        /// Passes the new code before the old one. The EQUIPMENT table argument tells the shared
        /// procedure which kind of group code is being renamed.
        /// </summary>
        public void UpdateEquipmentGroupCodes(string oldValue,string newValue)
        {
            ExecSproc("dbo.upd_Groupcode",
                            CreateParameter("@lcNewCode", newValue),
                            CreateParameter("@lcOldCode", oldValue),
                            CreateParameter("@lcGroupTable", "EQUIPMENT")
                            );
        }
        /// <summary>
        /// Returns true only when the scalar comes back as 1. If no row matches, the nullable
        /// result is not equal to 1, so the method gives false.
        /// </summary>
        public bool EquipmentGroupCodeIsInUse(string equipmentGroupCode)
        {
            var sql = "SELECT 1 FROM equigrps WHERE egp_code = @egp_code";
            var isAlreadyUse = (int?)ExecScalar(sql
                , CreateParameter("@egp_code", equipmentGroupCode)
                ) == 1;
            return isAlreadyUse;
        }
        public mmBindingList<EquipmentGroupEntity> GetActive()
        {
            return GetEntityList("dbo.usp_EquipmentGroupSelectActive");
        }

        /// <summary>
        /// Asks usp_DeleteChecks about this group under the EQUIPMENTGROUP key and reads only the
        /// first returned row, taking both the message and the flag from it. If no table or no row
        /// comes back, deletion is allowed and the message is empty. The DeleteItems table is
        /// removed after reading, so the next fill does not find an old result in the shared
        /// DataSet.
        /// </summary>
        public bool CanDelete(int equipmentGroupPk, out string message)
        {
            FillDataSet(DataSet
                , "dbo.usp_DeleteChecks"
                , "DeleteItems"
                , CommandType.StoredProcedure
                , CreateParameter("@Table", "EQUIPMENTGROUP")
                , CreateParameter("@ItemID", equipmentGroupPk)
                );
            bool result;
            DataTable deleteItems = DataSet.Tables["DeleteItems"];
            if (deleteItems != null && deleteItems.Rows.Count > 0)
            {
                message = deleteItems.Rows[0].Field<string>("ReturnMessage");
                result = deleteItems.Rows[0].Field<bool>("IsOKToDelete");
                if(DataSet.Tables.CanRemove(deleteItems))
                    DataSet.Tables.Remove(deleteItems);
            }
            else
            {
                message = string.Empty;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Runs the lookup on a separate instance, which leaves this object's DataSet and current
        /// row untouched. The result is true when the lookup by code returns an entity with values.
        /// </summary>
        public bool EquipmentGroupExists(string equipmentGroup)
        {
            var bll = new EquipmentGroup();
            return bll.GetByGroupCode(equipmentGroup).HasValues;
        }
        /// <summary>
        /// Treats entities as equal by egp_pk alone. A null on either side is never equal, not even
        /// two nulls. The hash comes from the same key, so Distinct and similar calls group
        /// entities by primary key.
        /// </summary>
        public class EquipmentGroupPkComparer : IEqualityComparer<EquipmentGroupEntity>
        {
            public bool Equals(EquipmentGroupEntity a, EquipmentGroupEntity b)
            {
                if (a == null || b == null)
                    return false;
                return a.egp_pk == b.egp_pk;
            }

            public int GetHashCode(EquipmentGroupEntity entity)
            {
                return entity.egp_pk.GetHashCode();
            }
        }
        /// <summary>
		/// Get List of Groups already being used in the database.
        /// </summary>
        public List<string> GetWebGroups()
        {
            // Reads the distinct web_group values with trailing spaces trimmed and sorted by the
            // first column. The WEBGROUPS table is then removed, and if it was the last table,
            // DataSet is set to null. A missing table gives an empty list.
            FillDataSet(DataSet, "SELECT DISTINCT RTRIM(web_group) AS web_group FROM equigrps ORDER BY 1", "WEBGROUPS", CommandType.Text);
            var list = new List<string>();
            if (DataSet != null && DataSet.Tables.Contains("WEBGROUPS"))
            {
                var dtGroups = DataSet.Tables["WEBGROUPS"];
                list.AddRange(dtGroups.Rows.Cast<DataRow>().Select(row => row.Field<string>("web_group")));
                if(DataSet.Tables.CanRemove(dtGroups))
                    DataSet.Tables.Remove(dtGroups);
                if (DataSet.Tables.Count == 0)
                    DataSet = null;
            }
            return list;
        }


        public mmBindingList<EquipmentGroupEntity> GetEquipmentGroupEntities(int equipmentPk)
        {
            return GetEntityList("dbo.usp_equigrpsSelectEquipmentGroups",
                CreateParameter("@EquipmentPk", equipmentPk)
                );
        }

        /// <summary>
        /// Adds one link row between an equipment record and a group on the connection named by
        /// DatabaseKey. No check for an existing link is made here, so calling it twice inserts the
        /// pair twice if the table allows it.
        /// </summary>
        public void AddEquipmentGroup(int equipmentPk, int equipmentGroupPk)
        {
            ExecNonQuery("INSERT INTO EquipmentGroupLink (EquipmentFk, EquipmentGroupFk) VALUES (@EquipmentPk, @EquipmentGroupPk)"
                , System.Data.CommandType.Text
                , DatabaseKey
                , CreateParameter("@EquipmentPk", equipmentPk)
                , CreateParameter("@EquipmentGroupPk", equipmentGroupPk)
                );
        }

        /// <summary>
        /// Deletes only the link that matches both keys. Any other groups linked to the same
        /// equipment stay in place.
        /// </summary>
        public void RemoveEquipmentGroup(int equipmentPk, int equipmentGroupPk)
        {
            ExecNonQuery("DELETE FROM EquipmentGroupLink WHERE EquipmentFk = @EquipmentPk AND EquipmentGroupFk = @EquipmentGroupPk"
                , System.Data.CommandType.Text
                , DatabaseKey
                , CreateParameter("@EquipmentPk", equipmentPk)
                , CreateParameter("@EquipmentGroupPk", equipmentGroupPk)
                );
        }

        /// <summary>
        /// Clears every group link of one equipment record, for example before its group set is
        /// written again with AddEquipmentGroup.
        /// </summary>
        public void RemoveAllEquipmentGroups(int equipmentPk)
        {
            ExecNonQuery("DELETE FROM EquipmentGroupLink WHERE EquipmentFk = @EquipmentPk"
                , System.Data.CommandType.Text
                , DatabaseKey
                , CreateParameter("@EquipmentPk", equipmentPk)
                );
        }
	}
}
