/*
 * Business object and entity for language records in dbo.Language, keyed by LanguagePK. Language
 * supplies the table metadata, picks a remote or local data-access object, attaches LanguageRules
 * as its rule object, and fetches single records through a stored procedure. LanguageEntity
 * exposes Culture, Description and LanguagePK, reading from its bound DataRow when there is one.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.ComponentModel;
	using System.Data;
    using System.Data.Common;
	using System.Windows.Forms;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Collections;
	using MiraLix.MM.Main.Data;

	public class Language : ABusinessObjectGeneric<LanguageEntity> 
	{
		private LanguageEntity _entity;
		/// <summary>
		/// The getter creates the entity on first use, then rebinds that same instance to the
		/// current DataRow on every read, so callers see the current row. Setting null clears
		/// DataRow, and setting an entity makes its row the current one.
		/// </summary>
		public override LanguageEntity Entity
		{
			get
			{
				if (this._entity == null)
				{
					this._entity = CreateEntityObject();
				}
				this._entity.SetDataRow(DataRow);
				
				return (LanguageEntity)_entity;
			}
			set
			{
				this._entity = value;
				if (this._entity == null)
				{
					this.DataRow = null;
				}
				else
				{
					this.DataRow = this._entity.GetDataRow();
				}
			}
		}

		/// <summary>
		/// Yields null if BusinessRuleObj holds anything other than a LanguageRules instance.
		/// </summary>
		public virtual LanguageRules Rules
		{
			get
			{
				return this.BusinessRuleObj as LanguageRules;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		public virtual LanguageDataAccess DataAccessObject
		{
			get
			{
				return GetDataAccessObject() as LanguageDataAccess;
			}
		}
		public Language() 
		{
			this.TableName = "Language";
			this.PhysicalDbcObjectName = "dbo.Language";
			this.PrimaryKey = "LanguagePK";
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "LanguageDataAccess";
		}
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In web-service mode the application factory builds the named class; otherwise a
			// local LanguageDataAccess is created directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new LanguageDataAccess();
			}

		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new LanguageRules(this);
		}
		protected override void HookSetDefaultValues(LanguageEntity entity)
		{
			// New entities start with Description as an empty string rather than null.
			entity.Description = "";
		}
		protected override void HookConstructor()
		{
		}

		public LanguageEntity GetByPk(int languagePk)
		{
			// Runs the stored procedure with the key passed as @LanguagePK and returns the entity
			// it yields.
			return this.GetEntity
			(
				 "dbo.usp_LanguageSelectByPK",
				 this.CreateParameter("@LanguagePK", languagePk)
			);
		}
	}

	[Serializable]
	public class LanguageEntity : ABusinessEntity
	{
		// backing fields
		private string _culture;
		private string _description;
		private int _languagePK;

		#region Accessor Methods
		/// <summary>
		/// Each accessor reads the bound Row when there is one and falls back to the backing field
		/// otherwise. Setters write both, then raise PropertyChanged, so the field keeps the last
		/// assigned value for use when no row is bound.
		/// </summary>
		public string Culture
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Culture"]);
				}
				return _culture;
			}
			set
			{
				if (this.Row != null)
				{
					Row["Culture"] = mmType.SetNullableDbValue(value);
				}
				_culture = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Culture"));
			}
		}

		public string Description
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(Row["Description"]);
				}
				return _description;
			}
			set
			{
				if (this.Row != null)
				{
					Row["Description"] = mmType.SetNullableDbValue(value);
				}
				_description = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Description"));
			}
		}

		public int LanguagePK
		{
			get
			{
				if (this.Row != null)
				{
					// The key is read as a non-nullable Int32 and written to the row as is, unlike
					// the string columns, which pass through the nullable helpers.
					return (int)mmType.GetNonNullableDbValue(Row["LanguagePK"], "System.Int32");
				}
				return _languagePK;
			}
			set
			{
				if (this.Row != null)
				{
					Row["LanguagePK"] = value;
				}
				_languagePK = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LanguagePK"));
			}
		}
		#endregion
	}
}
