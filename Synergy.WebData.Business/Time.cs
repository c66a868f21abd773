using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel.Design;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// A business object that represents the Time table and contains business logic for it.
	/// </summary>
	public class Time : ABusinessObject
	{
		#region Constructor/Destructor

		public Time()
		{
			// TimeTable holds the offered time slots. TimePickup reads the same table.
			TableName = "TimeTable";
			PrimaryKey = "tim_pk";			
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the delivery time slots for a date. Which slots are returned depends on two app
		/// settings.
		/// </summary>
		public DataSet GetTimeByConfigSetting(DateTime CalendarDate)
		{
			//Get the TimeIncrement configuration setting.
			string strSetting = Utility.GetAppSetting("TimeIncrement", "qtr", null);

			// If the TimeIncrement value is none of qtr, half or hour, this stays empty and the
			// plain query below ends in a bare WHERE.
			string strWhereClause = "";

			switch (strSetting)
			{
				case "qtr":
					strWhereClause = "tim_qtr = 1";
					break;
				case "half":
					strWhereClause = "tim_half = 1";
					break;
				case "hour":
					strWhereClause = "tim_hour = 1";
					break;
			}

			//Check the configuration setting to see if the Restrict Delivery Food correct time option is set.
			string strRestDelFoodSetting = Utility.GetAppSetting("CheckMaxDeliveryFood", "tim_qtr", null);

			//If the setting is yes then get the valid time based on the maxturnarounddel field.
			if (strRestDelFoodSetting == "Yes")
			{
				// Create the parameters.
				IDbDataParameter prm1 = CreateParameter("@EventDate", CalendarDate);
				// When CheckMaxDeliveryFood is exactly "Yes", the stored procedure picks the slots
				// from the event date and ignores the increment filter.
				return GetDataSet("spTimeTableGetDeliveryTimes", "TimeTable",
									CommandType.StoredProcedure, new IDbDataParameter[] { prm1 });
			}
			//If not then just get all valid time.
			else
			{
				// The date is not used on this path. Only the increment flag column filters the
				// slots.
				return GetDataSet("SELECT * from TimeTable where " + strWhereClause);
			}
		}

		/// <summary>
		/// Builds a list of time strings for a strategy and reports, through startTimeIndex, which
		/// entry is the start time. An unparsable start gives an empty list and index 0.
		/// </summary>
		public List<string> GetTimeByStrategy(TimeStrategy strategy, string startTimeString, out int startTimeIndex)
		{
			List<string> list = new List<string>();

			var startTime = DateTime.MinValue;
			if (!DateTime.TryParse(startTimeString, out startTime))
			{
				startTimeIndex = 0;
				return list;
			}

			switch (strategy)
			{
				case TimeStrategy.PlusMinusOnePointFiveHours:
					// 8:30>10:00>11:30
					list.Add(startTime.AddMinutes(-90).ToShortTimeString());
					list.Add(startTime.ToShortTimeString());
					list.Add(startTime.AddMinutes(90).ToShortTimeString());
					startTimeIndex = 1;
					break;

				case TimeStrategy.HalfHours:
					// 12:00AM>12:30>1:00>1:30>2:00>2:30>3:00>3:30>4:00>4:30>5:00>5:30>6:00>6:30>7:00>7:30>8:00>8:30>9:00>9:30>10:00>10:30>11:00>11:30
					var startOfDay = new DateTime(0);
					// 48 half-hour entries covering a full day, made from tick zero so that only
					// the time of day matters.
					for (var time = startOfDay; time < startOfDay.AddHours(24); time = time.AddMinutes(30))
					{
						list.Add(time.ToShortTimeString());
					}
					// Always 24, which is noon, whatever start time was passed in.
					startTimeIndex = 24;
					break;

				case TimeStrategy.PlusMinusOneHour:
					// 8:30>9:30>10:30
					list.Add(startTime.AddHours(-1).ToShortTimeString());
					list.Add(startTime.ToShortTimeString());
					list.Add(startTime.AddHours(1).ToShortTimeString());
					startTimeIndex = 1;
					break;

				case TimeStrategy.MinusOnePlusOnePointFive:
					// 8:30>9:30>11:00
					list.Add(startTime.AddHours(-1).ToShortTimeString());
					list.Add(startTime.ToShortTimeString());
					list.Add(startTime.AddMinutes(90).ToShortTimeString());
					startTimeIndex = 1;
					break;

				default:
					// An unknown strategy returns an empty list with index 0.
					startTimeIndex = 0;
					break;
			}

			return list;
		}
		#endregion
    }
}
