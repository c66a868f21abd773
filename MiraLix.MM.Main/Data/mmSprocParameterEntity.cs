/*
 * Wraps one stored-procedure parameter description as a serializable business entity whose
 * properties read and write either the inherited Row or a private backing field. Each getter
 * returns the named column of Row when Row is non-null and the backing field otherwise, converting
 * through mmType helpers. Each setter writes the column only when a row exists, but always updates
 * the field. The two stores can therefore diverge: values placed in Row directly are not copied
 * into the fields, so detaching the row makes getters fall back to the last values set through
 * these properties.
 */
using System;
using System.Data.OracleClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Security;
namespace MiraLix.MM.Main.Data
{
	/// <summary>
	/// Stored procedure parameter entity
	/// </summary>
	[Serializable()]
    public class mmSprocParameterEntity : mmBusinessEntity
    {
		#region Properties  -------------

        #region Local Properties

        // StoredProcedure_Schema ---------------
		private string _schema;
        /// <summary>
        /// Gets or sets the value for StoredProcedure_Schema
        /// </summary>
        public string Schema
        {
            get
            {
                // The result of mmType.GetNullableDbValue is cast to string, so the
                // STOREDPROCEDURE_SCHEMA column must yield a string or null; any other type throws
                // InvalidCastException.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["STOREDPROCEDURE_SCHEMA"]);
                else
                    return _schema;
            }
            set
            {
                if (Row != null)
                    Row["STOREDPROCEDURE_SCHEMA"] = mmType.SetNullableDbValue(value);
                // Assigned even when a row exists, so the field keeps a copy that the getter uses
                // only after Row becomes null.
                _schema = value;
            }
        }

        // PackageName ---------------
		private string _package;
        /// <summary>
        /// Gets or sets the value for PackageName
        /// </summary>
        public string Package
        {
            get
            {
                // Reads the PACKAGE_NAME column, following the same rule of row first and field as
                // fallback as Schema.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["PACKAGE_NAME"]);
                else
                    return _package;
            }
            set
            {
                if (Row != null)
                    Row["PACKAGE_NAME"] = mmType.SetNullableDbValue(value);
                _package = value;
            }
        }

        // ParameterName ---------------
		private string _parameterName;
        /// <summary>
        /// Gets or sets the value for ParameterName
        /// </summary>
        public string ParameterName
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["NAME"]);
                else
                    return _parameterName;
            }
            set
            {
                if (Row != null)
                    Row["NAME"] = mmType.SetNullableDbValue(value);
                _parameterName = value;
            }
        }

        // StoredProcedureName ---------------
		private string _columnName;
        /// <summary>
        /// Gets or sets the value for StoredProcedureName
        /// </summary>
        public string ColumnName
        {
            get
            {
                // ColumnName is bound to the STOREDPROCEDURE_NAME column, so code using this
                // property gets and sets the procedure name.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["STOREDPROCEDURE_NAME"]);
                else
                    return _columnName;
            }
            set
            {
                if (Row != null)
                    Row["STOREDPROCEDURE_NAME"] = mmType.SetNullableDbValue(value);
                _columnName = value;
            }
        }

        // ID ---------------
        private int _id;
        /// <summary>
        /// Gets or sets the value for ID
        /// </summary>
        public int ID
        {
            get
            {
                // Unlike the string properties, ID reads through GetNonNullableDbValue with the
                // type name System.Int32 and casts to int, so it can never return null.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["ID"], "System.Int32");
                else
                    return _id;
            }
            set
            {
                if (Row != null)
                    Row["ID"] = value;
                _id = value;
            }
        }

        // DataType ---------------
		private string _dataType;
        /// <summary>
        /// Gets or sets the value for DataType
        /// </summary>
        public string DataType
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["DATATYPE"]);
                else
                    return _dataType;
            }
            set
            {
                if (Row != null)
                    Row["DATATYPE"] = mmType.SetNullableDbValue(value);
                _dataType = value;
            }
        }

        // IsOutputParameter ---------------
		private string _isOutputParameter;
        /// <summary>
        /// Gets or sets the value for IsOutputParameter
        /// </summary>
        public string IsOutputParameter
        {
            get
            {
                // Held as a string rather than a bool and returned as whatever text the
                // IsOutputParameter column contains.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["IsOutputParameter"]);
                else
                    return _isOutputParameter;
            }
            set
            {
                if (Row != null)
                    Row["IsOutputParameter"] = mmType.SetNullableDbValue(value);
                _isOutputParameter = value;
            }
        }

        // Length ---------------
		private decimal? _length;
        /// <summary>
        /// Gets or sets the value for Length
        /// </summary>
        public decimal? Length
        {
            get
            {
                // Unboxing to decimal? succeeds only if the value is a boxed decimal or null; a
                // value of another numeric type in the Length column throws InvalidCastException.
                if (Row != null)
                    return (decimal?)mmType.GetNullableDbValue(Row["Length"]);
                else
                    return _length;
            }
            set
            {
                if (Row != null)
                    Row["Length"] = mmType.SetNullableDbValue(value);
                _length = value;
            }
        }

        // NumericPrecision ---------------
		private int? _numericPrecision;
        /// <summary>
        /// Gets or sets the value for NumericPrecision
        /// </summary>
        public int? NumericPrecision
        {
            get
            {
                // Follows the same unboxing rule as Length, but the value must be a boxed Int32 or
                // null for the int? cast.
                if (Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["NumericPrecision"]);
                else
                    return _numericPrecision;
            }
            set
            {
                // The int? is handed to SetNullableDbValue, so a null precision goes through the
                // same conversion as the string columns.
                if (Row != null)
                    Row["NumericPrecision"] = mmType.SetNullableDbValue(value);
                _numericPrecision = value;
            }
        }

        // NumericScale ---------------
		private int? _numericScale;
        /// <summary>
        /// Gets or sets the value for NumericScale
        /// </summary>
        public int? NumericScale
        {
            get
            {
                if (Row != null)
                    return (int?)mmType.GetNullableDbValue(Row["NumericScale"]);
                else
                    return _numericScale;
            }
            set
            {
                if (Row != null)
                    Row["NumericScale"] = mmType.SetNullableDbValue(value);
                _numericScale = value;
            }
        }
        #endregion
        #endregion
    }
}
