/*
 * Business object for the dbo.ingrecv table, keyed by irv_id. It exposes a typed entity bound to
 * the current data row, hands validation to IngrecvRules and data access to IngrecvDataAccess, and
 * fills new entities with zero, minimum-date and empty-string defaults.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    public class Ingrecv : ABusinessObjectGeneric<IngrecvEntity>
	{
		private IngrecvEntity _entity;

		#region businessobject abstraction layer

        /// <summary>
        /// The getter creates the entity only once, then rebinds it to the current DataRow on every
        /// read, so callers always see the row the object is positioned on. Setting null also
        /// clears DataRow.
        /// </summary>
        public override IngrecvEntity Entity {
            get {
                if ((this._entity == null))
                {
                    this._entity = this.CreateEntityObject();
                }
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                if ((_entity != null))
                {
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

		#endregion

		public virtual Synergy.WebData.Business.IngrecvRules Rules {
			get {
				return ((Synergy.WebData.Business.IngrecvRules)(this.BusinessRuleObj));
			}
			set {
				this.BusinessRuleObj = value;
			}
		}
		
		public virtual Synergy.WebData.Business.IngrecvDataAccess DataAccessObject {
			get {
				return ((Synergy.WebData.Business.IngrecvDataAccess)(this.GetDataAccessObject()));
			}
		}
		
		public Ingrecv() : base()
		{
			this.TableName = "Ingrecv";
			this.PhysicalDbcObjectName = "dbo.ingrecv";
			this.PrimaryKey = "irv_id";
            this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "IngrecvDataAccess";
		}

		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the data access object is created through the factory by class name,
			// which is why the constructor sets RemoteDataAccessClass; otherwise a local instance
			// is returned.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new IngrecvDataAccess();
		}
		
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new IngrecvRules(this);
		}

		/// <summary>
		/// The ingdesc column and the irv_ key and audit columns get no default here.
		/// </summary>
		protected override void HookSetDefaultValues(IngrecvEntity entity)
		{
			entity.ing_ccos = decimal.Parse("0");
			entity.ing_date = DateTime.MinValue;
			entity.ing_newcst = decimal.Parse("0");
			entity.ing_qtynew = decimal.Parse("0");
			entity.ingid = int.Parse("0");
			entity.irv_pk = int.Parse("0");
			entity.punit = "";
		}

		protected override void HookConstructor()
		{
		}
	}
}
