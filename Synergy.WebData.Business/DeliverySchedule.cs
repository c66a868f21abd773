/*
 * Business object for delivery schedule records, built on the framework's generic base class. It
 * keeps an entity in step with the base class's current DataRow, supplies its own rules and data
 * access objects, and seeds default values for new schedules. Records are loaded through stored
 * procedures. The static DeliveryIsValid loads one schedule by key and checks whether a delivery
 * moment falls within its effective dates and that weekday's time window.
 */
using System;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web;
using DbProvider = System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	public class DeliverySchedule : ABusinessObjectGeneric<DeliveryScheduleEntity>
	{

		private DeliveryScheduleEntity _entity;

		public override DeliveryScheduleEntity Entity
		{

			get
			{

				// The entity is created once, but each read rebinds it to the current DataRow, so
				// it always reflects the row the base class holds now.
				if (_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);
				return _entity;

			}

			set
			{

				_entity = value;

				// Setting the entity also replaces the DataRow, and a null entity clears it, so
				// the two never point at different rows.
				if (_entity != null)
					DataRow = _entity.GetDataRow();

				else
					DataRow = null;

			}

		}

		public virtual new DeliveryScheduleRules Rules
		{

			get
			{
				// The cast throws if BusinessRuleObj holds a rule object of another type.
				return (DeliveryScheduleRules)BusinessRuleObj;
			}

			set
			{
				BusinessRuleObj = value;
			}

		}

		public virtual DeliveryScheduleDataAccess DataAccessObject
		{

			get
			{
				return (DeliveryScheduleDataAccess)GetDataAccessObject();
			}

		}
		public DeliverySchedule()
		{

			TableName = "DeliverySchedule";
			PhysicalDbcObjectName = "dbo.DeliverySchedule";
			PrimaryKey = "DeliverySchedulePk";

			// The hook runs after the table name and key are set but before EntityCentric and
			// RemoteDataAccessClass, so an override sees only the first three settings.
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "DeliveryScheduleDataAccess";

			return;

		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{

			// In WCF mode the factory builds the object from the class name; otherwise the name is
			// ignored and a local instance is built.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new DeliveryScheduleDataAccess();
			}

		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return (mmBusinessRule)new DeliveryScheduleRules(this);
		}

		protected override void HookSetDefaultValues(DeliveryScheduleEntity entity)
		{
			// New schedules have every weekday enabled but no times, so DeliveryIsValid rejects
			// all days until start and end times are filled in.
			entity.Created = Utility.Now;
			entity.CreatedBy = string.Empty;
			entity.Edited = null;
			entity.EditedBy = null;
			entity.EffectiveEnd = null;
			entity.EffectiveStart = null;
			entity.FridayEnd = null;
			entity.FridayIsValid = true;
			entity.FridayStart = null;
			entity.IsActive = true;
			entity.MondayEnd = null;
			entity.MondayIsValid = true;
			entity.MondayStart = null;
			entity.Name = null;
			entity.SaturdayEnd = null;
			entity.SaturdayIsValid = true;
			entity.SaturdayStart = null;
			entity.SundayEnd = null;
			entity.SundayIsValid = true;
			entity.SundayStart = null;
			entity.ThursdayEnd = null;
			entity.ThursdayIsValid = true;
			entity.ThursdayStart = null;
			entity.TuesdayEnd = null;
			entity.TuesdayIsValid = true;
			entity.TuesdayStart = null;
			entity.UseEffectveDates = false;
			entity.WednesdayEnd = null;
			entity.WednesdayIsValid = true;
			entity.WednesdayStart = null;

		}

		protected override void HookConstructor()
		{

			return;

		}

		#region "Public Methods & Functions"

		public DeliveryScheduleEntity GetByPk(int deliverySchedulePk)
		{

			return GetEntity("dbo.usp_DeliveryScheduleSelectByPK", CreateParameter("@DeliverySchedulePk", deliverySchedulePk));

		}

		public mmBindingList<DeliveryScheduleEntity> GetActive()
		{

			return GetEntityList("dbo.usp_DeliveryScheduleSelectActive");

		}

		#endregion

		public static bool DeliveryIsValid(int deliverySchedulePk, DateTime deliveryDate, DeliverySchedule deliverySchedule = null)
		{

			// Callers can pass an existing instance to reuse it; otherwise each call builds a new
			// business object.
			deliverySchedule = deliverySchedule ?? new DeliverySchedule();

			var item = deliverySchedule.GetByPk(deliverySchedulePk);

			// A schedule that is not found or is inactive places no limit, so any delivery is
			// accepted.
			if (!item.HasValues || !item.IsActive)
				return true;

			if (item.UseEffectveDates)
			{

				// The start is compared with the full date and time, but the end only with the
				// date. If EffectiveEnd is midnight on some day, a 15:00 delivery that day still
				// passes. A null bound makes its comparison false, so it never rejects.
				if (deliveryDate < item.EffectiveStart ||
					(deliveryDate.Date) > item.EffectiveEnd) return false;

			}

			// Both ends of the window are inclusive: with 08:00–17:00, 17:00 passes but 17:00:01
			// fails. A window whose start is later than its end never passes.
			var time = deliveryDate.TimeOfDay;

			switch (deliveryDate.DayOfWeek)
			{

				case DayOfWeek.Sunday:

					// A disabled day, or a day missing either time, rejects the delivery.
					if (!item.SundayIsValid || item.SundayStart == null || item.SundayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.SundayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.SundayEnd) <= 0;

				case DayOfWeek.Monday:

					if (!item.MondayIsValid || item.MondayStart == null || item.MondayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.MondayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.MondayEnd) <= 0;

				case DayOfWeek.Tuesday:

					if (!item.TuesdayIsValid || item.TuesdayStart == null || item.TuesdayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.TuesdayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.TuesdayEnd) <= 0;

				case DayOfWeek.Wednesday:

					if (!item.WednesdayIsValid || item.WednesdayStart == null || item.WednesdayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.WednesdayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.WednesdayEnd) <= 0;

				case DayOfWeek.Thursday:

					if (!item.ThursdayIsValid || item.ThursdayStart == null || item.ThursdayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.ThursdayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.ThursdayEnd) <= 0;

				case DayOfWeek.Friday:

					if (!item.FridayIsValid || item.FridayStart == null || item.FridayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.FridayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.FridayEnd) <= 0;

				case DayOfWeek.Saturday:

					if (!item.SaturdayIsValid || item.SaturdayStart == null || item.SaturdayEnd == null) return false;

					return TimeSpan.Compare(time, (TimeSpan)item.SaturdayStart) >= 0 && TimeSpan.Compare(time, (TimeSpan)item.SaturdayEnd) <= 0;

				default:
					return true;

			}

		}

	}

}
