/*
 * Loads, validates and writes rows of the Codes table through the framework's generic business
 * object, and returns them as CodesEntity lists bound to the object's DataSet. Lookups by code
 * type go through stored procedures. With createTable set, each type is loaded into its own
 * DataTable named after the type, so several lists can be held at once. The Entity property
 * rebinds one cached CodesEntity to the current DataRow on every read, and CodesRules is created
 * with this object as its rule host. Equipment attribute links are inserted and deleted with
 * inline SQL on the link table.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{

	/// <summary>
	/// Marked for ObjectDataSource-style binding, with GetByCodeType(string) flagged as its default
	/// select method.
	/// </summary>
	[DataObject]	
	public class Codes : ABusinessObjectGeneric<CodesEntity>
	{
		/// <summary>
		/// Cached entity that every read of Entity reuses; only the setter replaces it.
		/// </summary>
		private CodesEntity _entity;

		public override CodesEntity Entity
		{
			// Every read returns the same instance but points it at whatever DataRow is current at
			// that moment. A reference taken earlier therefore follows later navigation instead of
			// keeping its old row.
			get
			{
				if(_entity == null)
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(DataRow);
                
				return _entity;
			}

			// Assigning an entity makes its row the current DataRow; assigning null clears the
			// current row as well as the cache.
			set
			{
				_entity = value;

				if(_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		public virtual CodesRules Rules
		{
			get
			{
				return (CodesRules)BusinessRuleObj;
			}

			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual CodesDataAccess DataAccessObject
		{
			get
			{
				return (CodesDataAccess)GetDataAccessObject();
			}
		}

		public Codes()
		{
			TableName = "Codes";
			PhysicalDbcObjectName = "dbo.Codes";
			PrimaryKey= "CodesPk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "CodesDataAccess";
		}

		/// <summary>
		/// In web-service mode the class name is resolved through the application factory; the
		/// constructor sets RemoteDataAccessClass to that same name. In any other mode a local
		/// CodesDataAccess is built directly.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmDataAccessMode.WebService == mmAppBase.DefaultDataAccessMode)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new CodesDataAccess();
			}
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CodesRules(this);
		}

		/// <summary>
		/// New rows get the current time, empty strings for the creating user, code and type,
		/// IsActive true, and both platform flags false.
		/// </summary>
		protected override void HookSetDefaultValues(CodesEntity entity)
		{
			entity.cds_create = Utility.Now;
			entity.cds_cuser = "";
			entity.Code = "";
			entity.CodeType = "";
			entity.IsActive = true;
			entity.IsDesktop = false;
			entity.IsWeb = false;
		}

		/// <summary>
		/// Implements the <see cref="MiraLix.MM.Main.Business.mmBusinessObject.HookConstructor()">HookConstructor()</see> abstract method
		/// </summary>
		protected override void HookConstructor()
		{
		}


		/// <summary>
		/// A class to compare equality of two CodesEntity objects on CodesPk
		/// </summary>
		public class CodesPkComparer : System.Collections.Generic.IEqualityComparer<CodesEntity>
		{
			/// <summary>
			/// A null on either side compares unequal, even two nulls. Otherwise equality is by
			/// CodesPk alone, so rows with the same key but different codes match.
			/// </summary>
			public bool Equals(CodesEntity a, CodesEntity b)
			{
				if (a == null || b == null)
					return false;

				return a.CodesPk == b.CodesPk;
			}

			/// <summary>
			/// Hashes on the key only, consistent with Equals, so Distinct or a HashSet using this
			/// comparer collapses rows that share a CodesPk.
			/// </summary>
			public int GetHashCode(CodesEntity entity)
			{
				return entity.CodesPk.GetHashCode();
			}
		}


		public mmBindingList<CodesEntity> GetByActiveCodeType(string codeType, bool createTable)
		{
			if (createTable)
			{
				// An existing table with the type's name is removed so the list is built in a
				// fresh table. The null check is needed because DataTableCollection.Remove throws
				// for a missing name.
				if (DataSet != null && DataSet.Tables[codeType] != null)
				{
					DataSet.Tables.Remove(codeType);
				}

				return GetEntityList<CodesEntity>("dbo.usp_CodesSelectActiveByCodeType", codeType,
						CreateParameter("@CodeType", codeType));
			}
			else
			{
				// Without createTable the rows load into the default table, and the list is taken
				// from EntityList rather than from the call's result.
				GetEntityList( "dbo.usp_CodesSelectActiveByCodeType",
						CreateParameter("@CodeType", codeType));
				return EntityList;
			}
		}

		/// <summary>
		/// Mirrors GetByActiveCodeType step for step, but calls usp_CodesSelectByCodeType instead.
		/// </summary>
		public mmBindingList<CodesEntity> GetByCodeType(string codeType, bool createTable)
		{
			if (createTable)
			{
				if (DataSet != null && DataSet.Tables[codeType] != null)
				{
					DataSet.Tables.Remove(codeType);
				}

				return GetEntityList<CodesEntity>("dbo.usp_CodesSelectByCodeType", codeType,
						CreateParameter("@CodeType", codeType));
			}
			else
			{
				GetEntityList("dbo.usp_CodesSelectByCodeType",
						CreateParameter("@CodeType", codeType));
				return EntityList;
			}
		}

		public mmBindingList<CodesEntity> GetByActiveCodeType(string codeType)
		{
			return GetByActiveCodeType(codeType, true);
		}

		public mmBindingList<CodesEntity> GetByActiveCodeType(CodesType codeType)
		{
			return GetByActiveCodeType(codeType.ToString(), true);
		}

		public mmBindingList<CodesEntity> GetByCodeType(CodesType codeType)
		{
			return GetByCodeType(codeType.ToString(), true);
		}

		/// <summary>
		/// The default select method for design-time binding; it always loads into a per-type
		/// table.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		public mmBindingList<CodesEntity> GetByCodeType(string codeType)
		{
			return GetByCodeType(codeType, true);
		}

		public CodesEntity GetByPk(int codesPk)
		{
			return GetEntity("dbo.usp_CodesSelectByPK",
						CreateParameter("@CodesPk", codesPk));
		}

		public void UpdateCodesByCodeTypeAndCode(string codeType, string oldValue, string newValue, string cUser, DateTime created)
		{
            
			// Passes the old and new code together with the editing user and timestamp to one
			// stored procedure; nothing in this object's DataSet changes here.
			ExecSproc("dbo.usp_CodesUpdateByCodeTypeAndCode",
                          CreateParameter("@CodeType", codeType),
						CreateParameter("@OldCode", oldValue),
						CreateParameter("@NewCode", newValue),
						CreateParameter("@cds_cuser", cUser),
						CreateParameter("@cds_create", created));
		}

		/// <summary>
		/// Reloads the type's codes into their own table on every call, then matches
		/// case-insensitively under the current culture, so "ab" matches "AB".
		/// </summary>
		public bool CodeExists(string code, CodesType type)
		{
			return GetByCodeType(type.ToString())
										.Any(c => c.Code.Equals(code, StringComparison.CurrentCultureIgnoreCase));

		}

		/// <summary>
		/// Lists the enum member names sorted with the default string comparer, without touching
		/// the database; members Zeta and Alpha give ["Alpha", "Zeta"].
		/// </summary>
		public List<string> GetAllCodeTypes()
		{
			return Enum.GetValues(typeof(CodesType))
						.Cast<CodesType>()
						.Select(item => item.ToString())
						.OrderBy(c => c)
						.ToList();
		}

		/// <summary>
		/// Uses the overload that loads into the default table, like the lookups called with
		/// createTable false.
		/// </summary>
		public mmBindingList<CodesEntity> GetEquipmentAttributeCodesEntities(int equipmentPk)
		{
			return GetEntityList("dbo.usp_CodesSelectEquipmentAttributes",
						CreateParameter("@EquipmentPk", equipmentPk));
		}

		/// <summary>
		/// Runs a parameterized text command against this object's DatabaseKey; the new pair is
		/// written directly and does not appear in any loaded list.
		/// </summary>
		public void AddEquipmentAttribute(int equipmentPk, int codesPk)
		{
			const string insertEquipmentAttributeStatement = @"INSERT INTO EquipmentAttributeLink (EquipmentFk, CodesFk) 
                                                                    VALUES (@EquipmentPk, @CodesPk)";
			ExecNonQuery(insertEquipmentAttributeStatement,
				CommandType.Text,
				DatabaseKey,
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@CodesPk", codesPk));
		}

		/// <summary>
		/// Deletes every link row that matches both keys; a DELETE that finds no row is not an
		/// error.
		/// </summary>
		public void RemoveEquipmentAttribute(int equipmentPk, int codesPk)
		{
			const string insertEquipmentAttributeStatement = @"DELETE FROM EquipmentAttributeLink 
                                                                    WHERE EquipmentFk = @EquipmentPk
                                                                    AND CodesFk = @CodesPk";
			ExecNonQuery(insertEquipmentAttributeStatement,
				CommandType.Text,
				DatabaseKey,
				CreateParameter("@EquipmentPk", equipmentPk),
				CreateParameter("@CodesPk", codesPk));
		}

	}
 } 
