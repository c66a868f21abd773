using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>This class represents a Munits business object, which is an abstraction of a table or dataview.</summary>
	public class Munits : ABusinessObjectGeneric<MunitsEntity>
	{
		#region	 Accessor Properties

		/// <summary>
		/// One entity instance is cached and reused; the getter rebinds it to the current row on
		/// each read.
		/// </summary>
		private MunitsEntity _entity = null;
		public	override	MunitsEntity	Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = this.CreateEntityObject();
				}
				// The row is reset on every get so the cached entity follows moves of the current
				// row.
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				if (_entity != null)
				{
					// Assigning an entity makes its row current; null clears the current row.
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
		public virtual	MunitsRules	Rules
			{
				get { return	(MunitsRules)this.BusinessRuleObj; }
			set	{ this.BusinessRuleObj = value; }
		}
		public virtual	MunitsDataAccess	DataAccessObject
			{ get { return	(MunitsDataAccess)this.GetDataAccessObject(); } }
		#endregion
		
		#region Constructor

		/// <summary>This constructor tells the business object which entity type/name and table name and primary key the class
		/// is generic over.  In addition, some hookpoint code is executed for customizing construction code.</summary>
		public Munits()
		{
			this.TableName = "Munits";
			this.PhysicalDbcObjectName = "dbo.munits";
			// The key is a single column; composite keys cannot be expressed here.
			this.PrimaryKey = "mun_pk";			// NOTE: Special Notice -- Only single column primary keys are supported in the Framework

			// The hook runs before EntityCentric and the remote class name are set, so it cannot
			// rely on either.
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "MunitsDataAccess";
		}
		/// <summary>This creates a non-customized data access object instance of the kind specific for this business
		/// object using the default data access mode for the current application in effect.</summary>
		/// <returns>The conretely typed data access object instance as type mmDataAccessBase.</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In web-service mode the class name is resolved by the factory; otherwise the local
			// class is built directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new
					MunitsDataAccess();
			}
		}
		/// <summary>This creates a non-customized business rule object.</summary>
		/// <returns>The conretely typed business rule object instance as type mmBusinessRule.</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new
				MunitsRules(this);
		}
		/// <summary>Sets defaults consistently as defined in the database w/in this business object for all
		/// properties in the passed entity reference.</summary>
		/// <param name="entity">The entity object whose properties are to receive default values.</param>
		protected override void HookSetDefaultValues(MunitsEntity entity)
		{
			// A null entity is skipped, so no defaults are applied and nothing throws.
			if (entity != null)
			{
				entity.convrt = false;
				entity.IsActive = true;
				entity.mun_create = Utility.Now;
				// Creator and unit start as empty strings, not null, so they are written as values
				// rather than database nulls.
				entity.mun_cuser = "";
				entity.munit = "";
			}
		}

		#endregion

		#region Hook Methods

		/// <summary>Hook point for custom construction code; no customization is needed.</summary>
		protected override void HookConstructor()
		{
		}

		#endregion

		public MunitsEntity GetByPk(int munitsPk)
		{
            return this.GetEntity("dbo.usp_munitsSelectByPK", new IDbDataParameter[] { this.CreateParameter("@mun_pk", munitsPk) });
        }

        public MunitsEntity GetByMeasureUnit(string measureUnit)
        {
            return this.GetEntity("dbo.usp_munitsSelectByMeasureUnit", new IDbDataParameter[] { this.CreateParameter("@MeasureUnit", measureUnit) });
        }

        /// <summary>Returns true when the given measure unit is found, is active and is marked as convertible.</summary>
        public bool MeasureUnitIsConvertible(string measureUnit)
        {
            var munit = this.GetByMeasureUnit(measureUnit);
            // HasValues is checked first; when the lookup finds no unit it is false and the other
            // flags are not read.
            return munit.HasValues && munit.IsActive && munit.convrt;
        }
	}
}
