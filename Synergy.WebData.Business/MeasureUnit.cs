/*
 * Business object for measure units: it loads measunit rows, sets the defaults for a new row and
 * converts quantities between units. Every unit row has eight unit slots, each with a matching
 * conversion factor. GetByUnit fetches the row for a unit; GetUnitsByUnit and CanConvert read its
 * slots, and ConvertUnit uses the factors to pick the first fitting target unit. Reads run through
 * the stored procedures named in each method. Validation goes through MeasureUnitRules and data
 * access through MeasureUnitDataAccess, both created by the factory methods here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Description of class MeasureUnit.
    /// </summary>
	public class MeasureUnit : ABusinessObjectGeneric<MeasureUnitEntity>
	{
		#region Instance Variables

		private MeasureUnitEntity _entity;

		#endregion

		#region Instance Properties

		/// <summary>
		/// The getter rebinds the cached entity to the current DataRow on every read, so it always
		/// reflects the row now selected. The setter pushes the entity's row back, or clears
		/// DataRow when given null.
		/// </summary>
		public override MeasureUnitEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}

				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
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

		/// <summary>
		/// Typed view of the base rule object; the cast holds because CreateBusinessRuleObject
		/// creates MeasureUnitRules.
		/// </summary>
		public virtual MeasureUnitRules Rules
		{
			get
			{
				return (MeasureUnitRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual MeasureUnitDataAccess DataAccessObject
		{
			get
			{
				return (MeasureUnitDataAccess)GetDataAccessObject();
			}
		}
		#endregion

		#region Initialization

        /// <summary>
        /// Default Constructor for the MeasureUnit object.
        /// </summary>
		public MeasureUnit()
		{
			this.TableName = "Measunit";
			this.PhysicalDbcObjectName = "dbo.measunit";
			this.PrimaryKey = "mea_pk";

			//above must be set becore Hook constrcutor is called because is used td CreateDataSet area.			
			HookConstructor();
	
			//makes the default entity be the current entity
			this.EntityCentric = true;

            //used when data access not passed in constructor
            this.RemoteDataAccessClass = "MeasureUnitDataAccess";

        }
		/// <summary>
		/// Factory method for creating a MeasureunitDataAccess object.
		/// </summary>
		/// <returns>Reference to the data access object</returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			//return data acess object based on default mode
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				// In WCF mode the class is resolved by name through RemoteDataAccessClass.
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new MeasureUnitDataAccess();
			}
		}

		/// <summary>
		/// Factory method for creating a MeasureUnitRules object.
		/// </summary>
		/// <returns>Reference to the Rules object</returns>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new MeasureUnitRules(this);
		}

		#endregion

		#region Hooks

			/// <summary>
			/// Sets the new values for an object of MeasureUnitEntity.
			/// </summary>
			/// <param name="newRow">Instance of type <see cref="MeasureUnitEntity"/>.</param>
		protected override void HookSetDefaultValues(MeasureUnitEntity entity)
		{
			// Zero factors mean an empty slot can never be chosen by ConvertUnit, since quantity
			// times 0 is below 1.
			entity.conv1 = 0;
			entity.conv2 = 0;
			entity.conv3 = 0;
			entity.conv4 = 0;
			entity.conv5 = 0;
			entity.conv6 = 0;
			entity.conv7 = 0;
			entity.conv8 = 0;
			entity.IsActive = true;
			entity.mea_create = Utility.Now;
			entity.mea_cuser = "";
			entity.mes_code = "";
			// Empty unit slots are skipped by GetUnitsByUnit, and the rules require only unit1.
			entity.unit1 = "";
			entity.unit2 = "";
			entity.unit3 = "";
			entity.unit4 = "";
			entity.unit5 = "";
			entity.unit6 = "";
			entity.unit7 = "";
			entity.unit8 = "";
		}

		/// <summary>
		/// Contains a construtor hook that subclasses can override to perform extra constructor logic.
		/// </summary>
		protected override void HookConstructor()
		{
		}
		#endregion

		#region Custom Stored Procedure Methods

		public MeasureUnitEntity GetByPk(int measureunitPk)
		{
            return GetEntity("dbo.usp_measunitSelectByPK", new IDbDataParameter[] { CreateParameter("mea_pk", measureunitPk) });
        }
		public MeasureUnitEntity GetByUnit(string unit)
		{
            return GetEntity("dbo.usp_measunitSelectByUnit", new IDbDataParameter[] { CreateParameter("@Unit", unit) });
        }
        /// <summary>
        /// The list starts with the unit asked for, then adds each non-empty slot in order unit1 to
        /// unit8, so a slot equal to the query unit appears twice. For example, "kg" with only
        /// unit1 "g" set gives ["kg", "g"].
        /// </summary>
        public List<string> GetUnitsByUnit(string unit)
        {
            MeasureUnitEntity byUnitRow = GetByUnit(unit);
            List<string> unitList = new List<string>();

            unitList.Add(unit);

            if (byUnitRow.unit1.IsNotEmpty())
                unitList.Add(byUnitRow.unit1);
            if (byUnitRow.unit2.IsNotEmpty())
                unitList.Add(byUnitRow.unit2);
            if (byUnitRow.unit3.IsNotEmpty())
                unitList.Add(byUnitRow.unit3);
            if (byUnitRow.unit4.IsNotEmpty())
                unitList.Add(byUnitRow.unit4);
            if (byUnitRow.unit5.IsNotEmpty())
                unitList.Add(byUnitRow.unit5);
            if (byUnitRow.unit6.IsNotEmpty())
                unitList.Add(byUnitRow.unit6);
            if (byUnitRow.unit7.IsNotEmpty())
                unitList.Add(byUnitRow.unit7);
            if (byUnitRow.unit8.IsNotEmpty())
                unitList.Add(byUnitRow.unit8);


            return unitList;


        }
        /// <summary>
        /// A null scalar from the procedure becomes 0 through GetValueOrDefault, so 0 also means no
        /// factor was found.
        /// </summary>
        public decimal GetConversionFactor(string fromUnit, string toUnit)
		{
            return ((decimal?)mmType.GetNullableDbValue(ExecSprocScalar("dbo.usp_measunitGetConvertsionFactor",
								 new IDbDataParameter[] { CreateParameter("@FromUnit", fromUnit),
								 CreateParameter("@ToUnit", toUnit)}))).GetValueOrDefault();
		}
		
		public mmBindingList<MeasureUnitEntity> GetActive()
		{
			return GetEntityList("dbo.usp_measunitSelectActive");
		}
		#endregion

        /// <summary>
        /// Leaves the quantity and unit unchanged unless Munits reports the unit as convertible and
        /// its row has values. It then tries slots 1 to 8 in order and returns at the first that
        /// fits. A slot is skipped when its product is below 1, or when both factor and quantity
        /// are at least 1 (factor above 1). For example, quantity 3 with factor 12 is skipped,
        /// quantity 4 with factor 0.5 gives 2, and quantity 0.5 with factor 12 gives 6.
        /// </summary>
        public decimal ConvertUnit(decimal quantity, string measureUnit, out string newMeasureUnit)
        {
            decimal newQty = quantity;
            newMeasureUnit = measureUnit;

            Munits units = new Munits();

            if (units.MeasureUnitIsConvertible(measureUnit))
            {
                MeasureUnitEntity measureUnit_entity = this.GetByUnit(measureUnit);

                if (measureUnit_entity.HasValues)
                {

                    if (!((measureUnit_entity.conv1 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv1))) && ((quantity * measureUnit_entity.conv1) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv1;
                        newMeasureUnit = measureUnit_entity.unit1;
                        return newQty;
                    }

                    if (!((measureUnit_entity.conv2 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv2))) && ((quantity * measureUnit_entity.conv2) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv2;
                        newMeasureUnit = measureUnit_entity.unit2;
                        return newQty;
                    }

                    if (!((measureUnit_entity.conv3 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv3))) && ((quantity * measureUnit_entity.conv3) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv3;
                        newMeasureUnit = measureUnit_entity.unit3;
                        return newQty;
                    }

                    if (!((measureUnit_entity.conv4 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv4))) && ((quantity * measureUnit_entity.conv4) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv4;
                        newMeasureUnit = measureUnit_entity.unit4;
                        return newQty;
                    }

                    if (!((measureUnit_entity.conv5 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv5))) && ((quantity * measureUnit_entity.conv5) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv5;
                        newMeasureUnit = measureUnit_entity.unit5;
                        return newQty;
                    }
                    if (!((measureUnit_entity.conv6 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv6))) && ((quantity * measureUnit_entity.conv6) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv6;
                        newMeasureUnit = measureUnit_entity.unit6;
                        return newQty;
                    }
                    if (!((measureUnit_entity.conv7 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv7))) && ((quantity * measureUnit_entity.conv7) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv7;
                        newMeasureUnit = measureUnit_entity.unit7;
                        return newQty;
                    }
                    if (!((measureUnit_entity.conv8 > 1) && (quantity >= 1) && (quantity <= (quantity * measureUnit_entity.conv8))) && ((quantity * measureUnit_entity.conv8) >= 1))
                    {
                        newQty = quantity * measureUnit_entity.conv8;
                        newMeasureUnit = measureUnit_entity.unit8;
                        return newQty;
                    }

                }
            }


            return newQty;
        }


        /// <summary>
        /// Builds a separate MeasureUnit to look up fromUnit's slots.
        /// </summary>
        public bool CanConvert(string fromUnit, string toUnit)
        {
            MeasureUnit mu = new MeasureUnit();

            // Both sides are trimmed and then compared exactly, case included. The list starts
            // with fromUnit, so a unit checked against itself matches.
            List<string> results = mu.GetUnitsByUnit(fromUnit).Where(u => u.Trim() == toUnit.Trim()).ToList<string>();
            return results.Any();
        }
    }
}
