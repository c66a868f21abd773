using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
   	/// <summary>
	/// Represents the record "Defaults" for the "Days" 
	/// business object.
	/// </summary>
	public class DaysDefaults
	{
        /// <summary>
        /// Used as the day for new records only when the business object holds a DefaultValues
        /// instance.
        /// </summary>
        public System.DateTime day_day;

        /// <summary>
        /// Creates the defaults with the specified day.
        /// </summary>
        public DaysDefaults(
        System.DateTime day_day)
        {
        // Stored as given, with no time stripped, unlike the by-day lookups in Days.
        this.day_day = day_day;
        }
    }
}
