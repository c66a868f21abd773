/*
 * Holds one ReportingInfo row as a serializable entity. Its properties read from a bound DataRow
 * when one is set, and from private backing fields otherwise. Each setter writes the row first,
 * when bound, then hands the field's name, the field by reference and the new value to the base
 * Set helper. Text columns go through mmType's nullable conversions. The int and bool columns and
 * the Created date are read as non-nullable values of a named type, and the int and bool setters
 * store the raw value in the row.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    [Serializable()]
    public class ReportingInfoEntity : ABusinessEntity
    {
        #region Constructor

        /// <summary>
        /// Starts unbound with null strings, zero ints, false flags and DateTime.MinValue for
        /// Created, until the business object's defaults or a bound row supply values.
        /// </summary>
        public ReportingInfoEntity()
        {
        }

        #endregion

        #region Fields and Properties

        #region Category

        /// <summary>
        /// The field is still updated on every set while a row is bound. It therefore holds the
        /// last value assigned through the property, which can differ from the row if the row is
        /// changed directly.
        /// </summary>
        private string _Category;
        public string Category
        {
            get
            {
                // The row value passes through mmType.GetNullableDbValue before the string cast. A
                // non-string column value makes the cast throw InvalidCastException.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Category"]);
                else
                    return _Category;
            }
            set
            {
                // The row is written before Set is called, so anything Set triggers already finds
                // the new value in the row through the getter.
                if (Row != null)
                    Row["Category"] = mmType.SetNullableDbValue(value);
                Set("_Category", ref _Category, value);
            }
        }

        #endregion

        #region CreatedBy

        private string _CreatedBy;
        /// <summary>
        /// Filled by the business object's defaults from mmAppBase.UserMgr.GetUserLanId(); it is
        /// not part of the window view.
        /// </summary>
        public string CreatedBy
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                else
                    return _CreatedBy;
            }
            set
            {
                if (Row != null)
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                Set("_CreatedBy", ref _CreatedBy, value);
            }
        }

        #endregion

        #region Created

        private DateTime _Created;
        /// <summary>
        /// Non-nullable: the getter asks mmType.GetNonNullableDbValue for a System.DateTime, but
        /// the setter still goes through SetNullableDbValue. New records get Utility.Now here from
        /// the defaults.
        /// </summary>
        public DateTime Created
        {
            get
            {
                // The result is unboxed to DateTime, so it must come back as a boxed
                // System.DateTime or the cast throws.
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                else
                    return _Created;
            }
            set
            {
                if (Row != null)
                    Row["Created"] = mmType.SetNullableDbValue(value);
                Set("_Created", ref _Created, value);
            }
        }

        #endregion

        #region Department

        private string _Department;
        /// <summary>
        /// Copied into the window view. The business object sets no default, so new records leave
        /// it unset until assigned.
        /// </summary>
        public string Department
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Department"]);
                else
                    return _Department;
            }
            set
            {
                if (Row != null)
                    Row["Department"] = mmType.SetNullableDbValue(value);
                Set("_Department", ref _Department, value);
            }
        }

        #endregion

        #region DisabledCode

        private string _DisabledCode;
        /// <summary>
        /// A plain nullable text column; it is not copied into the window view.
        /// </summary>
        public string DisabledCode
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["DisabledCode"]);
                else
                    return _DisabledCode;
            }
            set
            {
                if (Row != null)
                    Row["DisabledCode"] = mmType.SetNullableDbValue(value);
                Set("_DisabledCode", ref _DisabledCode, value);
            }
        }

        #endregion

        #region Description

        private string _Description;
        public string Description
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Description"]);
                else
                    return _Description;
            }
            set
            {
                if (Row != null)
                    Row["Description"] = mmType.SetNullableDbValue(value);
                Set("_Description", ref _Description, value);
            }
        }

        #endregion

        #region FromDateLabel

        private string _FromDateLabel;
        /// <summary>
        /// The text columns and Created are the only properties whose setters convert through
        /// SetNullableDbValue.
        /// </summary>
        public string FromDateLabel
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["FromDateLabel"]);
                else
                    return _FromDateLabel;
            }
            set
            {
                if (Row != null)
                    Row["FromDateLabel"] = mmType.SetNullableDbValue(value);
                Set("_FromDateLabel", ref _FromDateLabel, value);
            }
        }

        #endregion

        #region FromDateOffset

        private int _FromDateOffset;
        /// <summary>
        /// Read as a System.Int32 through GetNonNullableDbValue, while the setter stores the int
        /// into the row as is, without a nullable conversion. The same pattern holds for every int
        /// and bool property below.
        /// </summary>
        public int FromDateOffset
        {
            get
            {
                // The result is unboxed to int, so it must come back as a boxed System.Int32 or
                // the cast throws InvalidCastException.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["FromDateOffset"], "System.Int32");
                else
                    return _FromDateOffset;
            }
            set
            {
                if (Row != null)
                    Row["FromDateOffset"] = value;
                Set("_FromDateOffset", ref _FromDateOffset, value);
            }
        }

        #endregion

        #region IsActive

        private bool _IsActive;
        public bool IsActive
        {
            get
            {
                // The same unboxing rule applies for bool: anything other than a boxed
                // System.Boolean makes the cast throw.
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                else
                    return _IsActive;
            }
            set
            {
                if (Row != null)
                    Row["IsActive"] = value;
                Set("_IsActive", ref _IsActive, value);
            }
        }

        #endregion

        #region IsReportWindow

        private bool _IsReportWindow;
        /// <summary>
        /// Defaults to true for new records, the only flag the defaults set.
        /// </summary>
        public bool IsReportWindow
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["IsReportWindow"], "System.Boolean");
                else
                    return _IsReportWindow;
            }
            set
            {
                if (Row != null)
                    Row["IsReportWindow"] = value;
                Set("_IsReportWindow", ref _IsReportWindow, value);
            }
        }

        #endregion

        #region MenuGroupSequence

        private int _MenuGroupSequence;
        /// <summary>
        /// Defaults to 0 for new records and is not part of the window view.
        /// </summary>
        public int MenuGroupSequence
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["MenuGroupSequence"], "System.Int32");
                else
                    return _MenuGroupSequence;
            }
            set
            {
                if (Row != null)
                    Row["MenuGroupSequence"] = value;
                Set("_MenuGroupSequence", ref _MenuGroupSequence, value);
            }
        }

        #endregion

        #region ReportingInfoPk

        private int _ReportingInfoPk;
        public int ReportingInfoPk
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["ReportingInfoPk"], "System.Int32");
                else
                    return _ReportingInfoPk;
            }
            set
            {
                if (Row != null)
                    Row["ReportingInfoPk"] = value;
                // Set receives the field's name with its leading underscore, matching the declared
                // field rather than the property.
                Set("_ReportingInfoPk", ref _ReportingInfoPk, value);
            }
        }

        #endregion

        #region ReportWindowPk

        private int _ReportWindowPk;
        /// <summary>
        /// Copied into the window view alongside ReportingInfoPk, so the view carries both keys.
        /// </summary>
        public int ReportWindowPk
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["ReportWindowPk"], "System.Int32");
                else
                    return _ReportWindowPk;
            }
            set
            {
                if (Row != null)
                    Row["ReportWindowPk"] = value;
                Set("_ReportWindowPk", ref _ReportWindowPk, value);
            }
        }

        #endregion

        #region ShowAutoComplete

        private bool _ShowAutoComplete;
        /// <summary>
        /// Like the other flags except IsReportWindow, a new unbound entity reports false here
        /// until a value is set.
        /// </summary>
        public bool ShowAutoComplete
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["ShowAutoComplete"], "System.Boolean");
                else
                    return _ShowAutoComplete;
            }
            set
            {
                if (Row != null)
                    Row["ShowAutoComplete"] = value;
                Set("_ShowAutoComplete", ref _ShowAutoComplete, value);
            }
        }

        #endregion

        #region ShowFromDate

        private bool _ShowFromDate;
        public bool ShowFromDate
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["ShowFromDate"], "System.Boolean");
                else
                    return _ShowFromDate;
            }
            set
            {
                if (Row != null)
                    Row["ShowFromDate"] = value;
                Set("_ShowFromDate", ref _ShowFromDate, value);
            }
        }

        #endregion

        #region ShowToDate

        private bool _ShowToDate;
        public bool ShowToDate
        {
            get
            {
                if (Row != null)
                    return (bool)mmType.GetNonNullableDbValue(Row["ShowToDate"], "System.Boolean");
                else
                    return _ShowToDate;
            }
            set
            {
                if (Row != null)
                    Row["ShowToDate"] = value;
                Set("_ShowToDate", ref _ShowToDate, value);
            }
        }

        #endregion

        #region StoredProcedure

        private string _StoredProcedure;
        /// <summary>
        /// Copied into the window view as text; the entity only stores it and executes nothing.
        /// </summary>
        public string StoredProcedure
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["StoredProcedure"]);
                else
                    return _StoredProcedure;
            }
            set
            {
                if (Row != null)
                    Row["StoredProcedure"] = mmType.SetNullableDbValue(value);
                Set("_StoredProcedure", ref _StoredProcedure, value);
            }
        }

        #endregion

        #region ToDateLabel

        private string _ToDateLabel;
        public string ToDateLabel
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["ToDateLabel"]);
                else
                    return _ToDateLabel;
            }
            set
            {
                if (Row != null)
                    Row["ToDateLabel"] = mmType.SetNullableDbValue(value);
                Set("_ToDateLabel", ref _ToDateLabel, value);
            }
        }

        #endregion

        #region ToDateOffset

        private int _ToDateOffset;
        public int ToDateOffset
        {
            get
            {
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["ToDateOffset"], "System.Int32");
                else
                    return _ToDateOffset;
            }
            set
            {
                if (Row != null)
                    Row["ToDateOffset"] = value;
                Set("_ToDateOffset", ref _ToDateOffset, value);
            }
        }

        #endregion

        #region WindowName

        private string _WindowName;
        /// <summary>
        /// New records start with String.Empty here rather than null, the only text column the
        /// defaults set to empty.
        /// </summary>
        public string WindowName
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["WindowName"]);
                else
                    return _WindowName;
            }
            set
            {
                if (Row != null)
                    Row["WindowName"] = mmType.SetNullableDbValue(value);
                Set("_WindowName", ref _WindowName, value);
            }
        }

        #endregion

        #region WindowSubtitle

        private string _WindowSubtitle;
        public string WindowSubtitle
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["WindowSubtitle"]);
                else
                    return _WindowSubtitle;
            }
            set
            {
                if (Row != null)
                    Row["WindowSubtitle"] = mmType.SetNullableDbValue(value);
                Set("_WindowSubtitle", ref _WindowSubtitle, value);
            }
        }

        #endregion

        #region WindowTitle

        private string _WindowTitle;
        public string WindowTitle
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["WindowTitle"]);
                else
                    return _WindowTitle;
            }
            set
            {
                if (Row != null)
                    Row["WindowTitle"] = mmType.SetNullableDbValue(value);
                Set("_WindowTitle", ref _WindowTitle, value);
            }
        }

        #endregion

        #region WindowType

        private string _WindowType;
        /// <summary>
        /// Not copied into the window view.
        /// </summary>
        public string WindowType
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["WindowType"]);
                else
                    return _WindowType;
            }
            set
            {
                if (Row != null)
                    Row["WindowType"] = mmType.SetNullableDbValue(value);
                Set("_WindowType", ref _WindowType, value);
            }
        }

        #endregion

        #endregion
    }
}
