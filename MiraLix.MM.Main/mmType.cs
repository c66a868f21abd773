/*
 * Converts values and type names between database, .NET and model forms, and decides whether a
 * value counts as empty. ConvertDbTypeStringToDotNetTypeString and ConvertToInformalType build C#
 * or VB type names as text, and add "?" or "Nullable(Of ...)" only after the base name is fixed.
 * The IsEmpty overloads share one set of rules: the object overload picks a typed overload from
 * the runtime type, and the one-argument nullable overloads call their two-argument forms with
 * false. GetEmptyDataValue supplies the typed empty value that GetNonNullableDbValue puts in place
 * of DBNull, while the two nullable helpers swap DBNull and null in each direction. All members
 * are static and hold no state.
 */
namespace MiraLix.MM.Main {
    using System.Data;
    using System;

    public class mmType {
	public static object ConvertToDbType(object objectValue, DbType dbType) {
	    //==================================================
	    // PURPOSE: To convert an object value to another data type based upon that desired data type. This function primarily exists to properly save data values and insert them into a database via ADO.NET. This function may also have other uses.
	    //--------------------------------------------------
	    // INPUT : objectValue , DbType dbType
	    //--------------------------------------------------
	    // OUPUT: object - converted value
	    //==================================================

	    switch (dbType) {
		// The Convert calls turn a null objectValue into the type's default, such as 0 or false,
		// and throw on text they cannot parse or on numbers outside the target range, for example
		// 300 for Byte.
		case DbType.Boolean:
		    return Convert.ToBoolean(objectValue);
		case DbType.Byte:
		    return Convert.ToByte(objectValue);
		case DbType.Currency:
		    return Convert.ToDecimal(objectValue);
		case DbType.DateTime:
		    return Convert.ToDateTime(objectValue);
		case DbType.Decimal:
		    return Convert.ToDecimal(objectValue);
		case DbType.Double:
		    return Convert.ToDouble(objectValue);
		case DbType.Guid:
		    // A direct unbox, not a conversion: objectValue must already be a boxed Guid, so a
		    // Guid held as text throws instead of being parsed.
		    return (System.Guid)objectValue;
		case DbType.Int16:
		    return Convert.ToInt16(objectValue);
		case DbType.Int32:
		    return Convert.ToInt32(objectValue);
		case DbType.Int64:
		    return Convert.ToInt64(objectValue);
		case DbType.SByte:
		    return Convert.ToSByte(objectValue);
		case DbType.Single:
		    return Convert.ToSingle(objectValue);
		case DbType.String:
		    // Calls ToString on objectValue, so a null value throws here rather than becoming an
		    // empty string.
		    return objectValue.ToString();
		case DbType.UInt16:
		    return Convert.ToUInt16(objectValue);
		case DbType.UInt32:
		    return Convert.ToUInt32(objectValue);
		case DbType.UInt64:
		    return Convert.ToUInt64(objectValue);
		// Every DbType not listed, such as AnsiString, Binary or Object, passes through unchanged.
		default:
		    return objectValue;
	    }
	}

	public static object ConvertToType(object objectValue, string type) {

	    // The type name must match exactly and is case-sensitive, so "int32" or "System.Int32"
	    // fall to the final branch and give null; String and Boolean hand back objectValue without
	    // any conversion.
	    object objectReturn;
	    //================================================== 
	    // PURPOSE: Convert objectValue to the specified type. Just a relatively quick structure to make it easier to convert a misc. data type
	    //-------------------------------------------------- 
	    // INPUT : objectValue , type  
	    //-------------------------------------------------- 
	    // OUPUT: object  
	    //================================================== 

	    if (type == "String") { objectReturn = objectValue; }
	    else if (type == "Int16") { objectReturn = Convert.ToInt16(objectValue); }
	    else if (type == "Int32") { objectReturn = Convert.ToInt32(objectValue); }
	    else if (type == "Int64") { objectReturn = Convert.ToInt64(objectValue); }
	    else if (type == "Byte") { objectReturn = Convert.ToByte(objectValue); }
	    else if (type == "Decimal") { objectReturn = Convert.ToDecimal(objectValue); }
	    else if (type == "Double") { objectReturn = Convert.ToDouble(objectValue); }
	    else if (type == "Boolean") {
		objectReturn = objectValue;
	    }
	    else if (type == "DateTime") { objectReturn = Convert.ToDateTime(objectValue); }
	    else { objectReturn = null; }
	    return objectReturn;
	}

	/// <summary>
	/// Builds the name in two passes: the first switch sets the base name, and the second adds the
	/// nullable marker. Example: ("INT", true, CSharp, false) is lowercased to "int", mapped to
	/// "int", then becomes "int?"; the same call with VB gives "Integer" and then "Nullable(Of
	/// Integer)".
	/// </summary>
	public static string ConvertDbTypeStringToDotNetTypeString(string dbTypeString, bool nullable, mmDotNetLanguage language, bool formalNotation) {
	    //================================================== 
	    // PURPOSE: Tyring to make it easier to set data member datatypes
	    //-------------------------------------------------- 
	    // INPUT : dbTypeString  
	    //-------------------------------------------------- 
	    // OUPUT: string 
	    //================================================== 
	    string formalSqlDotNetDataType = "";
	    // The prefix is set first so that cases which append with += keep it, while cases which
	    // assign with = replace it.
	    if (formalNotation) { formalSqlDotNetDataType = "System."; }

	    // A null type string skips the mapping, as does an unrecognized one, leaving only the
	    // prefix for the nullable step to work on.
	    if (dbTypeString != null) {
		switch (language) {
		    case mmDotNetLanguage.CSharp:
			switch (dbTypeString.ToLower()) {
			    case "bigint":
				formalSqlDotNetDataType += "Int64";
				break;
			    case "binary":
			    case "image":
			    case "timestamp":
			    case "varbinary":
			    case "rowversion":
				formalSqlDotNetDataType += "Byte[]";
				// Arrays, strings and variants are reference types, so clearing nullable here
				// keeps the final step from adding a marker to them.
				nullable = false;
				break;
			    case "bit":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Boolean";
				} else {
				    // Assigning gives the same result as appending here, since the prefix is empty
				    // whenever formalNotation is false.
				    formalSqlDotNetDataType = "bool";
				}
				break;
			    case "char":
			    case "nchar":
			    case "ntext":
			    case "nvarchar":
			    case "text":
			    case "varchar":
			    case "xml":
				if (formalNotation) {
				    formalSqlDotNetDataType += "String";
				} else {
				    formalSqlDotNetDataType = "string";
				}
				nullable = false;
				break;
			    case "date":
			    case "datetime":
			    case "datetime2":
			    case "smalldatetime":
				formalSqlDotNetDataType += "DateTime";
				break;
			    case "datetimeoffset":
				formalSqlDotNetDataType += "DateTimeOffset";
				break;
			    case "decimal":
			    case "numeric":
			    case "smallmoney":
			    case "money":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Decimal";
				} else {
				    formalSqlDotNetDataType = "decimal";
				}
				break;
			    case "float":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Double";
				} else {
				    formalSqlDotNetDataType = "double";
				}
				break;
			    case "int":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Int32";
				} else {
				    formalSqlDotNetDataType = "int";
				}
				break;
			    case "real":
				formalSqlDotNetDataType += "Single";
				break;
			    case "smallint":
				formalSqlDotNetDataType += "Int16";
				break;
			    case "sql_variant":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Object";
				} else {
				    formalSqlDotNetDataType = "object";
				}
				nullable = false;
				break;
			    case "time":
				// This case assigns, so the result is TimeSpan with no prefix even when
				// formalNotation is true.
				formalSqlDotNetDataType = "TimeSpan";
				break;
			    case "tinyint":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Byte";
				} else {
				    formalSqlDotNetDataType = "byte";
				}
				break;
			    case "uniqueidentifier":
				formalSqlDotNetDataType += "Guid";
				break;
			}
			break;
		    case mmDotNetLanguage.VB:
			switch (dbTypeString.ToLower()) {
			    case "bigint":
				formalSqlDotNetDataType += "Int64";
				break;
			    case "binary":
			    case "image":
			    case "timestamp":
			    case "varbinary":
			    case "rowversion":
				// VB writes array types with parentheses, so the name is Byte() rather than
				// Byte[].
				formalSqlDotNetDataType += "Byte()";
				nullable = false;
				break;
			    case "bit":
				formalSqlDotNetDataType += "Boolean";
				break;
			    case "char":
			    case "nchar":
			    case "ntext":
			    case "nvarchar":
			    case "text":
			    case "varchar":
			    case "xml":
				formalSqlDotNetDataType += "String";
				nullable = false;
				break;
			    case "date":
			    case "datetime":
			    case "datetime2":
			    case "smalldatetime":
				formalSqlDotNetDataType += "DateTime";
				break;
			    case "datetimeoffset":
				formalSqlDotNetDataType += "DateTimeOffset";
				break;
			    case "decimal":
			    case "numeric":
			    case "smallmoney":
			    case "money":
				formalSqlDotNetDataType += "Decimal";
				break;
			    case "float":
				formalSqlDotNetDataType += "Double";
				break;
			    case "int":
				if (formalNotation) {
				    formalSqlDotNetDataType += "Int32";
				} else {
				    // VB keeps the framework names for every other type; int is the only one given
				    // a separate informal keyword, Integer.
				    formalSqlDotNetDataType += "Integer";
				}
				break;
			    case "real":
				formalSqlDotNetDataType += "Single";
				break;
			    case "smallint":
				formalSqlDotNetDataType += "Int16";
				break;
			    case "sql_variant":
				formalSqlDotNetDataType += "Object";
				nullable = false;
				break;
			    case "time":
				formalSqlDotNetDataType = "TimeSpan";
				break;
			    case "tinyint":
				formalSqlDotNetDataType += "Byte";
				break;
			    case "uniqueidentifier":
				formalSqlDotNetDataType += "Guid";
				break;
			}
			break;
		}
	    }
	    //Nullable 
	    switch (language) {
		case mmDotNetLanguage.CSharp:
		    if (nullable) { formalSqlDotNetDataType += "?"; }
		    break;
		case mmDotNetLanguage.VB:
		    if (nullable) { formalSqlDotNetDataType = "Nullable(Of " + formalSqlDotNetDataType + ")"; }
		    break;
	    }

	    return formalSqlDotNetDataType;
	}

	/// <summary>
	/// Reduces formalType with mmString.JustExt and then maps that result; a name not listed in the
	/// switch is kept as returned. Example: if JustExt yields "Int32" and nullable is true, C#
	/// gives "int?" and VB gives "Nullable(Of Int32)".
	/// </summary>
	public static string ConvertToInformalType(string formalType, bool nullable, mmDotNetLanguage language) {
	    string strReturnStrModelType = mmString.JustExt(formalType);
	    string strTempType = strReturnStrModelType;
	    switch (language) {
		case mmDotNetLanguage.CSharp:
		    switch (strTempType) {
			case "Byte[]":
			case "Byte":
			    // Byte is not made nullable in C# output, the same as Byte arrays.
			    nullable = false;
			    break;
			case "Boolean":
			    strReturnStrModelType = "bool";
			    break;
			case "Decimal":
			    strReturnStrModelType = "decimal";
			    break;
			case "Double":
			    strReturnStrModelType = "double";
			    break;
			case "Int32":
			    strReturnStrModelType = "int";
			    break;
			case "String":
			    strReturnStrModelType = "string";
			    nullable = false;
			    break;
			case "Object":
			    strReturnStrModelType = "object";
			    nullable = false;
			    break;
		    }
		    if (nullable) { strReturnStrModelType += "?"; }
		    break;
		case mmDotNetLanguage.VB:
		    switch (strTempType) {
			case "Byte[]":
			    strReturnStrModelType = "Byte()";
			    nullable = false;
			    break;
			case "String":
			case "Object":
			    nullable = false;
			    //Some VB developers are uncomfortable witn nullable Strings and Objects
			    break;
		    }
		    // VB wraps the name rather than appending a marker, for example Decimal becomes
		    // Nullable(Of Decimal).
		    if (nullable) { strReturnStrModelType = "Nullable(Of " + strReturnStrModelType + ")"; }
		    break;
	    }
	    return strReturnStrModelType;
	}

	/// <summary>
	/// Boxing a nullable leaves either null or the underlying value, so a boxed int is caught by
	/// the int? test first; both routes apply the same zero-or-null rule.
	/// </summary>
	public static bool IsEmpty(object value) {
	    //================================================== 
	    // PURPOSE: Allow us to use a single IsEmpty method when the data type is unknown or generic
	    //-------------------------------------------------- 
	    // INPUT : value  
	    //-------------------------------------------------- 
	    // OUPUT: value  
	    //================================================== 
	    if (value is string) {
		return IsEmpty((string)value);
	    } else if (value is short) {
		return IsEmpty((short)value);
	    } else if (value is int?) {
		return IsEmpty((int?)value);
	    } else if (value is int) {
		return IsEmpty((int)value);
	    } else if (value is long) {
		return IsEmpty((long)value);
	    } else if (value is long?) {
		return IsEmpty((long?)value);
	    } else if (value is double) {
		return IsEmpty((double)value);
	    } else if (value is double?) {
		return IsEmpty((double?)value);
	    } else if (value is decimal) {
		return IsEmpty((decimal)value);
	    } else if (value is decimal?) {
		return IsEmpty((decimal?)value);
	    } else if (value is float) {
		return IsEmpty((float)value);
	    } else if (value is float?) {
		return IsEmpty((float?)value);
	    } else if (value is DateTime) {
		return IsEmpty((DateTime)value);
	    } else if (value is DateTime?) {
		return IsEmpty((DateTime?)value);
	    } else if (value is bool) {
		return IsEmpty((bool)value);
	    } else if (value is bool?) {
		return IsEmpty((bool?)value);
	    } else if (value is char) {
		return IsEmpty((char)value);
	    } else if (value is char?) {
		return IsEmpty((char?)value);
	    } else {
		// Any other runtime type, including Guid and byte, is empty only when it is null.
		return value == null;
	    }
	}

	/// <summary>
	/// With allowEmptyValues set, only a missing value is empty; otherwise the result is always
	/// false, matching the plain bool overload, which never treats a value as empty.
	/// </summary>
	public static bool IsEmpty(bool? value, bool allowEmptyValues) {
	    if (allowEmptyValues) {
		return !value.HasValue;
	    } else {
		return false;
	    }
	}

	public static bool IsEmpty(bool? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(bool value) {
	    return false;
	}

	/// <summary>
	/// Without allowEmptyValue, the char is turned into text and checked as a string, so null, a
	/// space or a tab is empty; Nullable&lt;char&gt;.ToString returns an empty string when there is
	/// no value.
	/// </summary>
	public static bool IsEmpty(char? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return value == null;
	    } else {
		return mmType.IsEmpty(value.ToString().Trim());
	    }
	}

	public static bool IsEmpty(char? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(char value) {
	    return mmType.IsEmpty(value.ToString());
	}

	/// <summary>
	/// The allowEmptyValue flag decides whether zero is a real value, and the other nullable
	/// numeric overloads follow the same rule. Example: 0 gives false with the flag and true
	/// without it; null gives true either way.
	/// </summary>
	public static bool IsEmpty(decimal? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return !value.HasValue;
	    } else {
		return !value.HasValue || (value == 0 && value.HasValue);
	    }
	}

	public static bool IsEmpty(decimal? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(decimal value) {
	    return value == 0;
	}

	public static bool IsEmpty(float? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return !value.HasValue;
	    } else {
		return !value.HasValue || (value == 0 && value.HasValue);
	    }
	}

	public static bool IsEmpty(float? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(float value) {
	    return value == 0;
	}

	public static bool IsEmpty(double? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return !value.HasValue;
	    } else {
		return !value.HasValue || (value == 0 && value.HasValue);
	    }
	}

	public static bool IsEmpty(double? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(double value) {
	    return value == 0;
	}

	/// <summary>
	/// Same rule as the other nullable numeric overloads, written with null comparisons instead of
	/// HasValue.
	/// </summary>
	public static bool IsEmpty(short? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return value == null;
	    } else {
		return value == null || (value == 0 && value != null);
	    }
	}

	public static bool IsEmpty(short? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(short value) {
	    return value == 0;
	}

	public static bool IsEmpty(int? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return !value.HasValue;
	    } else {
		return !value.HasValue || (value == 0 && value.HasValue);
	    }
	}

	public static bool IsEmpty(int? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(int value) {
	    return value == 0;
	}

	public static bool IsEmpty(long? value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return !value.HasValue;
	    } else {
		return !value.HasValue || (value == 0 && value.HasValue);
	    }
	}

	public static bool IsEmpty(long? value) {
	    return IsEmpty(value, false);
	}

	public static bool IsEmpty(long value) {
	    return value == 0;
	}

	/// <summary>
	/// With allowEmptyValue, an empty or blank string counts as a value and only null is empty;
	/// without it, null, "" and whitespace-only strings are all empty.
	/// </summary>
	public static bool IsEmpty(string value, bool allowEmptyValue) {
	    if (allowEmptyValue) {
		return value == null;
	    } else {
		return string.IsNullOrWhiteSpace(value);
	    }
	}

	public static bool IsEmpty(string value) {
	    return IsEmpty(value, false);
	}

	/// <summary>
	/// Compares the date part only, so any time of day on the DateTime.MinValue date is empty,
	/// which matches the value GetEmptyDataValue returns for DateTime.
	/// </summary>
	public static bool IsEmpty(DateTime value) {
	    return value.Date == DateTime.MinValue;
	}

	public static bool IsEmpty(Guid value) {
	    return value == Guid.Empty;
	}

	/// <summary>
	/// Maps a model type name to a .NET type name. With formalNotation, the result is Pascal-cased
	/// and prefixed with "System.", for example "Integer" becomes "System.Int32". A null or empty
	/// name is returned unchanged.
	/// </summary>
	public static string DeriveDotNetTypeFromModelType(string dataType, bool formalNotation, mmDotNetLanguage language) {
	    // Only four model names are mapped; any other name passes through unchanged before the
	    // formal step. Example: "Integer" gives "int" for informal C#, stays "Integer" for
	    // informal VB, and becomes "Int32" before prefixing when formalNotation is set.
	    switch (dataType) {
		case "String":
		    if (language == mmDotNetLanguage.CSharp && !formalNotation) {
			dataType = "string";
			break;
		    }
		    break;
		case "Integer":
		    if (language == mmDotNetLanguage.CSharp && !formalNotation) {
			dataType = "int";
			break;
		    }
		    if (formalNotation) { dataType = "Int32"; }
		    break;
		case "Date":
		    dataType = "DateTime";
		    break;
		case "Boolean":
		    dataType = "Boolean";
		    break;
	    }
	    // Every formal result goes through mmString.PascalCase before the prefix is added,
	    // including names the switch did not recognize.
	    if (!(string.IsNullOrEmpty(dataType)) && formalNotation) {
		dataType = mmString.PascalCase(dataType);
		dataType = "System." + dataType;
	    }

	    return dataType;
	}

	/// <summary>
	/// Returns null for any name not listed, so types such as Char or TimeSpan get no typed
	/// default; a null dataType throws at StartsWith.
	/// </summary>
	public static object GetEmptyDataValue(string dataType) {
	    object value = null;
	    // Names with the "System." prefix are first passed through mmString.JustExt, and only that
	    // result is matched below.
	    if (dataType.StartsWith("System.")) { dataType = mmString.JustExt(dataType); }
	    switch (dataType) {
		case "Byte":
		    value = (Byte)0;
		    break;
		case "Int16":
		    value = (Int16)0;
		    break;
		case "Int32":
		    value = (Int32)0;
		    break;
		case "Int64":
		    value = (Int64)0;
		    break;
		case "Decimal":
		    value = (decimal)0;
		    break;
		case "Double":
		    value = (double)0;
		    break;
		case "Single":
		    value = (Single)0;
		    break;
		case "Guid":
		    value = Guid.Empty;
		    break;
		case "String":
		    value = "";
		    break;
		case "Boolean":
		    value = false;
		    break;
		case "DateTime":
		    value = DateTime.MinValue;
		    break;
	    }
	    return value;
	}

	public static object GetEmptyDataValue(Type type) {
	    // Uses the full name from Type.ToString, which for framework types such as Int32 begins
	    // with "System." and so takes the prefix path in the string overload.
	    string dataType = type.ToString();
	    return mmType.GetEmptyDataValue(dataType);
	}

	public static object GetNonNullableDbValue(object value, string dataType) {
	    // For reading ADO.NET values: DBNull becomes the typed empty value for dataType, or null
	    // when the name is not mapped; any other value is returned as it is.
	    return value == DBNull.Value ? mmType.GetEmptyDataValue(dataType) : value;
	}

	public static object GetNullableDbValue(object value) {
	    // DBNull becomes a plain null so callers can test with ordinary null checks; any other
	    // value is returned unchanged.
	    return value == DBNull.Value ? null : value;
	}

	/// <summary>
	/// The reverse of GetNullableDbValue, for writing parameters: null becomes DBNull.Value so the
	/// database receives a NULL.
	/// </summary>
	public static object SetNullableDbValue(object value) {
	    return value == null ? DBNull.Value : value;
	}
    }
}
