/*
 * Value converters for WPF bindings. Each IValueConverter maps a source value to its display form
 * in Convert and back again in ConvertBack, and DecimalDifferenceConverter combines two bound
 * values into one. Most Convert methods cast or unbox value directly, so a null or wrong-typed
 * source throws. ConvertBack methods that parse text return the original value unchanged when
 * parsing fails.
 */
#region NameSpaces
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
#endregion


namespace Synergy.TimeClock.WPF
{  
   [ValueConversion(typeof(DateTime), typeof(String))]
   public class DateConverters : IValueConverter
   {
       public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
       {
		   // Unboxing throws on null. The slashes in the custom format are replaced by the current
		   // culture's date separator, so the output can differ by culture.
		   DateTime date = (DateTime)value;
		   return date.ToString("MM/dd/yyyy");
       }

       public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
       {
           DateTime temp;
           // An exact month-first parse is tried first, then a general current-culture parse. If
           // both fail, the input object is returned as it came.
           if (DateTime.TryParseExact(value.ToString(), "MM/dd/yyyy", CultureInfo.CurrentCulture,
                                      DateTimeStyles.None, out temp)
               || DateTime.TryParse(value.ToString(), out temp))
           {
               return temp;
           }
           return value;
       }
   }

	[ValueConversion(typeof(decimal), typeof(String))]
	public class PriceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			decimal price = (decimal)value;
			// "C" uses the binding culture's currency symbol and decimal places, so 12.5 under
			// en-US gives "$12.50".
			return price.ToString("C", culture);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			decimal temp;
			// NumberStyles.Any accepts currency symbols, group separators and parentheses, so text
			// produced by Convert can be parsed back.
			bool result = decimal.TryParse(value.ToString(), NumberStyles.Any,
													culture, out temp);
			if (result)
			{
				return temp;
			}
			return value;
		}
	}

   [ValueConversion(typeof(string), typeof(string))]
   public class EventStatusConverter : IValueConverter
   {
       public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
       {
           // Trim lets padded codes such as "C " match. Unknown or empty codes give an empty
           // string, and null throws.
           switch (((string)value).Trim())
           {
               case "C":
                   return "Confirmed (C)";
               case "P":
                   return "Pending (P)";
               case "X":
                   return "Canceled (X)";
               default:
                   return string.Empty;
           }
       }

       public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
       {
           // This matches only the exact display strings that Convert produces, with no trimming.
           // Any other text becomes an empty string.
           switch ((string)value)
           {
               case "Confirmed (C)":
                   return "C";
               case "Pending (P)":
                   return "P";
               case "Canceled (X)":
                   return "X";
               default:
                   return string.Empty;
           }
       }
   }

	[ValueConversion(typeof(string), typeof(bool))]
	public class YesNoBoolConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The ToUpper comparison makes "yes", "Yes" and "YES" all true. Any other text is
			// false, and null throws.
			return ((string)value).ToUpper() == "YES";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if ((bool)value == false)
			{
				return "No";
			}
			else
			{
				return "Yes";
			}
		}
	}

	[ValueConversion(typeof(string), typeof(bool))]
	public class YNBoolConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The same rule with single letters: "y" or "Y" is true and everything else is false.
			return ((string)value).ToUpper() == "Y";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if ((bool)value == false)
			{
				return "N";
			}
			else
			{
				return "Y";
			}
		}
	}

   [ValueConversion(typeof(string), typeof(TimeSpan?))]
   public class StringToNullableTimeSpanConverter : IValueConverter
   {
       public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
       {
		   // This stays null when parsing fails. Null input also ends here, because DateTime.Parse
		   // throws and the catch swallows it.
		   TimeSpan? timeSpan = null;

           // First, try to cast it as a DateTime and
           // calculate the TimeSpan result
           try
           {
               DateTime date = DateTime.Parse((string) value);
               // Only the hour and minute are kept, and the date and seconds are dropped, so
               // "2:45:30 PM" gives 14:45:00.
               timeSpan = new TimeSpan(date.Hour, date.Minute, 0);
           }
           catch
           {
               // ignored
           }
           return timeSpan;
       }


       public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
       {
           string result = string.Empty;

           if (value != null)
           {
               // The span's ticks become a time on DateTime.MinValue's day, so 14:45 prints as the
               // culture's short time, such as "2:45 PM". A span of a day or more shows only its
               // time of day, and a negative span throws.
               TimeSpan span = (TimeSpan) value;
               // Get a DateTime for this TimeSpan
               DateTime date = new DateTime(span.Ticks);

               result = date.ToShortTimeString();
           }

           return result;
       }
   }

    [ValueConversion(typeof(Int32), typeof(Double?))]
    public class IntToNullableDoubleConverter : IValueConverter
    {
	    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	    {
		    // The value is unboxed to int before widening, because unboxing a boxed int straight
		    // to double would throw.
		    return (double)(int)value;
	    }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int result = 0;
            double? temp = (double?)value;
            if (temp.HasValue)
            {
                // Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. A null
                // value gives 0, and values outside int range throw.
                result = System.Convert.ToInt32(temp.Value);
            }
            return result;
        }
    }

    [ValueConversion(typeof(decimal?), typeof(double?))]
    public class NullableDecimalToNullableDoubleConverter : IValueConverter
    {
	    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
	    {
		    decimal? val = (decimal?)value;
		    // A null decimal maps to a null double. Other values are converted explicitly, which
		    // can lose digits past double precision.
		    return
			    val.HasValue ? new double?((double) val.GetValueOrDefault()) : default(double?);
	    }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            decimal? result = null;

            double? temp = (double?)value;
            if (temp.HasValue)
            {
                // Convert.ToDecimal throws OverflowException for NaN, infinity or values outside
                // decimal range.
                result = System.Convert.ToDecimal(temp.Value);
            }

            return result;
        }
    }

    [ValueConversion(typeof(decimal), typeof(decimal))]
    public class DecimalScaleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              CultureInfo culture)
        {
            decimal scale;
            // The ConverterParameter text is the factor, defaulting to 1 when it is missing or
            // cannot be parsed, so a parameter of "100" shows 0.25 as 25.
            if (!decimal.TryParse((parameter ?? string.Empty).ToString(), out scale))
            {
                scale = 1.0M;
            }

            return (decimal)value * scale;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
                                  CultureInfo culture)
        {
            decimal scale;
            if (!decimal.TryParse((parameter ?? string.Empty).ToString(), out scale))
            {
                scale = 1.0M;
            }

            // This divides by the same factor to undo Convert: 25 with "100" returns 0.25. A
            // parameter of "0" throws DivideByZeroException.
            return (decimal)value / scale;
        }
    }

    public class DecimalDifferenceConverter : IMultiValueConverter
    {
	    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
	    {
		    decimal result = 0.0M;
		    // Any number of values other than two yields "0".
		    if (values.Length == 2)
		    {
			    decimal input1 = 0.0M;
			    decimal input2 = 0.0M;

			    // A boxed nullable boxes as a plain decimal or as null, so both checks behave
			    // alike. Null or non-decimal inputs count as zero.
			    if (values[0] is decimal)
				    input1 = (decimal) values[0];
			    if (values[0] is decimal?)
				    input1 = ((decimal?) values[0]).GetValueOrDefault();

			    if (values[1] is decimal)
				    input2 = (decimal) values[1];
			    if (values[1] is decimal?)
				    input2 = ((decimal?) values[1]).GetValueOrDefault();

			    result = input1 - input2;
		    }
		    // The result is returned as current-culture text, so 10.50 and 3.25 give "7.25".
		    return result.ToString();
	    }

       public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
                                   CultureInfo culture)
       {
           // The conversion is one-way, so binding back to the sources is rejected.
           throw new NotSupportedException();
       }


    }


}
