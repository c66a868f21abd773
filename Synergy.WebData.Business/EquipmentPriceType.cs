/*
 * Wraps the equprctype table as a business object whose entity is rebuilt over the current data
 * row on every read. Construction sets the table, physical name and key. The framework then asks
 * this class for its rule object and its data-access object, and the data-access object is chosen
 * by the application's data-access mode. New entities get zero prices, empty strings, an active
 * flag and a creation time. Each lookup method calls one stored procedure by name with typed
 * parameters and returns either one entity or a binding list.
 */
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;

namespace Synergy.WebData.Business
{
    public class EquipmentPriceType : ABusinessObjectGeneric<EquipmentPriceTypeEntity>
    {
        private EquipmentPriceTypeEntity _entity;
        /// <summary>
        /// One entity object is created on first read and then reused. Every read rebinds it to
        /// whatever DataRow is current, so a caller holding an earlier reference sees the new row's
        /// values after the row changes.
        /// </summary>
        public override EquipmentPriceTypeEntity Entity
        {
            get
            {
                if ((_entity == null))
                {
                    _entity = this.CreateEntityObject();
                }
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                // Setting the entity also replaces the business object's DataRow with the entity's
                // row. Setting null clears the DataRow, and the next read then creates a fresh
                // entity bound to that null row.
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

        public virtual EquipmentPriceTypeRules Rules
        {
            get
            {
                // This is a direct cast, so it throws InvalidCastException if BusinessRuleObj
                // holds any other rule type; CreateBusinessRuleObject below supplies the matching
                // type.
                return (EquipmentPriceTypeRules)(this.BusinessRuleObj);
            }
            set
            {
                this.BusinessRuleObj = (MiraLix.MM.Main.Business.mmBusinessRule)(value);
            }
        }

        public virtual EquipmentPriceTypeDataAccess DataAccessObject
        {
            get
            {
                // In WCF mode the object comes from the factory, so this cast succeeds only when
                // the factory returns an EquipmentPriceTypeDataAccess.
                return (EquipmentPriceTypeDataAccess)(this.GetDataAccessObject());
            }
        }

        public EquipmentPriceType()
            : base()
        {
            this.TableName = "equprctype";
            this.PhysicalDbcObjectName = "dbo.equprctype";
            this.PrimaryKey = "ept_pk";


            // The hook runs before EntityCentric and RemoteDataAccessClass are assigned, so those
            // two settings override anything an override of the hook sets for them.
            this.HookConstructor();
            this.EntityCentric = true;
            this.RemoteDataAccessClass = "EquipmentPriceTypeDataAccess";
        }
        protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the object from the class name passed in; otherwise
            // the local SQL data-access class is constructed directly.
            if ((MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF))
            {
                return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new EquipmentPriceTypeDataAccess();
            }
        }

        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new EquipmentPriceTypeRules(this);
        }

        protected override void HookSetDefaultValues(EquipmentPriceTypeEntity entity)
        {



            entity.biweekly = 0; //biweekly
            entity.day1 = 0; //day1
            entity.day2 = 0; //day2
            entity.day3 = 0; //day3
            entity.day4 = 0; //day4
            // This is the only default that is not a fixed constant: the creation stamp is taken
            // at the moment defaults are applied.
            entity.ept_create = Utility.Now;
            entity.ept_cuser = ""; //ept_cuser
            entity.equid = 0; //equid
            entity.IsActive = true; //IsActive
            entity.monthly = 0; //monthly
            entity.price_type = ""; //price_type
            entity.prt_fk = 0; //prt_fk
            entity.weekly = 0; //weekly
        }

        protected override void HookConstructor()
        {
        }

        public EquipmentPriceTypeEntity GetByPk(int equipmentPriceTypePk)
        {
            return base.GetEntity("dbo.usp_equprctypeSelectByPK", new System.Data.IDbDataParameter[] { this.CreateParameter("@ept_pk", equipmentPriceTypePk) });
        }

        public mmBindingList<EquipmentPriceTypeEntity> GetByEquipmentPk(int equipmentPk)
        {
            return base.GetEntityList("dbo.usp_equprctypeSelectByEquipmentPk", new System.Data.IDbDataParameter[] { this.CreateParameter("@EquipmentPk", equipmentPk) });
        }

        /// <summary>
        /// The two GetByPriceType overloads differ only in argument type: a string goes to the
        /// by-name procedure and an int goes to the by-key procedure.
        /// </summary>
        public mmBindingList<EquipmentPriceTypeEntity> GetByPriceType(string priceType)
        {
            return base.GetEntityList("dbo.usp_equprctypeSelectByPriceType", new System.Data.IDbDataParameter[] { this.CreateParameter("@PriceType", priceType) });
        }

        public mmBindingList<EquipmentPriceTypeEntity> GetByPriceType(int priceTypePk)
        {
            return base.GetEntityList("dbo.usp_equprctypeSelectByPriceTypePk", new System.Data.IDbDataParameter[] { this.CreateParameter("@PriceTypePk", priceTypePk) });
        }

        public EquipmentPriceTypeEntity GetByPriceTypeAndEquipment(int equipmentPriceTypePk, int equipmentPk)
        {
            // The first argument is sent as @EquipmentPriceTypePk and the second as @EquipmentPk;
            // swapping them at the call site still compiles but queries the wrong pair.
            return base.GetEntity("dbo.usp_equprctypeSelectByPriceTypeAndEquipment", new System.Data.IDbDataParameter[] { this.CreateParameter("@EquipmentPriceTypePk", equipmentPriceTypePk), this.CreateParameter("@EquipmentPk", equipmentPk) });
        }


    }
}
