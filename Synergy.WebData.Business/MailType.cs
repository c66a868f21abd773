using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Description of class MailType.
    /// </summary>
	public class MailType : ABusinessObjectGeneric<MailTypeEntity>
	{
		#region Instance Variables

		private MailTypeEntity _entity;

		#endregion

		#region Instance Properties

		/// <summary>
		/// Each read re-binds the cached entity to the current DataRow, so the entity returned
		/// always reflects the row the business object is on.
		/// </summary>
		public override MailTypeEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					// The entity is created lazily, once per business object, and reused after
					// that.
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				// Assigning null also clears DataRow, so the business object loses its current
				// row.
				_entity = value;

				if (_entity != null)
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}

		public virtual MailTypeRules Rules
		{
			get
			{
				// The cast assumes the rule object was made by CreateBusinessRuleObject; a
				// different rule type set through the setter makes this throw.
				return (MailTypeRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual MailTypeDataAccess DataAccessObject
		{
			get
			{
				return (MailTypeDataAccess)GetDataAccessObject();
			}
		}
		#endregion

		#region Initialization

        /// <summary>
        /// Default Constructor for the MailType object.
        /// </summary>
		public MailType()
		{
			// These three must be set before HookConstructor, because the data set creation reads
			// them.
			this.TableName = "Mailtype";
			this.PhysicalDbcObjectName = "dbo.mailtype";
			this.PrimaryKey = "mai_id";

			//above must be set becore Hook constrcutor is called because is used td CreateDataSet area.			
			HookConstructor();
	
			//makes the default entity be the current entity
			this.EntityCentric = true;

            //used when data access not passed in constructor
            this.RemoteDataAccessClass = "MailTypeDataAccess";

        }
		/// <summary>
		/// Factory method for creating a MailtypeDataAccess object.
		/// </summary>
		/// <returns>Reference to the data access object</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			//return data acess object based on default mode
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				// In WCF mode the class comes from the factory, by the name in
				// RemoteDataAccessClass; in every other mode it is built directly.
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new MailTypeDataAccess();
			}
		}

		/// <summary>
		/// Factory method for creating a MailTypeRules object.
		/// </summary>
		/// <returns>Reference to the Rules object</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new MailTypeRules(this);
		}

		#endregion

		#region Hooks

			/// <summary>
			/// Sets the new values for an object of MailTypeEntity.
			/// </summary>
			/// <param name="newRow">Instance of type <see cref="MailTypeEntity"/>.</param>
		protected override void HookSetDefaultValues(MailTypeEntity entity)
		{
			entity.IsActive = true;
			// The create stamp is taken when defaults are applied, not when the row is saved.
			entity.mai_create = Utility.Now;
			// mai_cuser starts empty, and the rule that checks it will fail until a user is
			// assigned.
			entity.mai_cuser = "";
			entity.mai_desc = "";
			entity.showWeb = false;
		}

		/// <summary>
		/// Contains a construtor hook that subclasses can override to perform extra constructor logic.
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion

		#region Custom Stored Procedure Methods

		public MailTypeEntity GetByPk(int mailTypePk)
		{
			// Unlike the MeasureUnit lookup, this parameter name carries the @ prefix.
			return GetEntity("dbo.usp_mailtypeSelectByPK", new IDbDataParameter[] { CreateParameter("@mai_id", mailTypePk) });
		}
		
		public mmBindingList<MailTypeEntity> GetActive()
		{
			return GetEntityList("dbo.usp_mailtypeSelectActive");
		}
		
		public mmBindingList<MailTypeEntity> GetActiveWeb()
		{
			return GetEntityList("dbo.usp_mailtypeSelectActiveWeb");
		}
		#endregion

	}
}
