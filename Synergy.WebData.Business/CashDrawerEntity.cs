/*
 * Holds one cash drawer record as an entity and checks it before it is saved. The entity keeps
 * each column both in a backing field and, once a data row is attached, in that row. Reads prefer
 * the row and writes go to both places. Each write raises PropertyChanged with the column name.
 * The rules class walks a list of these entities and validates only rows in the Added or Modified
 * state. Each validator that finds an empty required value adds a broken rule under its column
 * name, and the list passes only when the broken-rule count is still zero at the end.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    //-----BEGIN Entity-----

    /// <summary>
    /// Business Entity Class for CashDrawer dbc object
    /// </summary>
    public class CashDrawerEntity : ABusinessEntity
    {
        #region Member Variables ************************************

        /// <summary>
        /// These fields are the fallback store, read only while Row is null. Setters write them on
        /// every call, so once a Row is attached the getters return the row's value and ignore any
        /// earlier field value.
        /// </summary>
        private int _cashDrawerPk;
        private decimal _amexTotal;
        private decimal _cashDifference;
        private decimal _cashTotal;
        private decimal _checkTotal;
        private decimal _couponTotal;
        private DateTime _created;
        private string _createdBy;
        private decimal _discoverCardTotal;
        /// <summary>
        /// The nullable fields (_edited, _shiftEnd, _shiftStart) and the string fields have no
        /// matching Validate method in CashDrawerRules, so a null here never breaks a rule.
        /// </summary>
        private DateTime? _edited;
        private string _editedBy;
        private decimal _masterCardTotal;
        private decimal _otherCardTotal;
        private decimal _otherTotal;
        private DateTime? _shiftEnd;
        private DateTime? _shiftStart;
        private int _userFk;
        private decimal _visaTotal;

        #endregion Member Variables *********************************

        #region Public Properties ***********************************

        /// <summary>
        /// Every property below follows this shape: with a Row attached, the getter reads the
        /// same-named column and the setter writes it; without one, only the private field is used.
        /// The setter writes the row first and then the field, and raises PropertyChanged last, so
        /// listeners see both stores already updated.
        /// </summary>
        public decimal AmexTotal
        {
            get
            {
                if (Row != null)
                {
                    // The column is read through mmType.GetNonNullableDbValue with the CLR type
                    // name "System.Decimal", and the result is unboxed with a cast. The type name
                    // must match the cast, or the unboxing fails.
                    return (decimal)mmType.GetNonNullableDbValue(Row["AmexTotal"], "System.Decimal");
                }
                return _amexTotal;
            }
            set
            {
                if (Row != null)
                {
                    // Non-nullable columns take the value directly. The nullable columns further
                    // down go through mmType.SetNullableDbValue instead.
                    Row["AmexTotal"] = value;
                }
                _amexTotal = value;
                // The event name must match the column and property name exactly, or bound
                // controls will not refresh.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("AmexTotal"));
            }
        }


        /// <summary>
        /// Nothing in this class computes the difference from the other totals; it is stored and
        /// read like any other column.
        /// </summary>
        public decimal CashDifference
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["CashDifference"], "System.Decimal");
                }
                return _cashDifference;
            }
            set
            {
                if (Row != null)
                {
                    Row["CashDifference"] = value;
                }
                _cashDifference = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CashDifference"));
            }
        }


        /// <summary>
        /// The key column is not checked by CashDrawerRules, so an unset key does not fail
        /// validation here.
        /// </summary>
        public int CashDrawerPk
        {
            get
            {
                if (Row != null)
                {
                    // Same read as the decimal totals, but with "System.Int32" and an int cast.
                    return (int)mmType.GetNonNullableDbValue(Row["CashDrawerPk"], "System.Int32");
                }
                return _cashDrawerPk;
            }
            set
            {
                if (Row != null)
                {
                    Row["CashDrawerPk"] = value;
                }
                _cashDrawerPk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CashDrawerPk"));
            }
        }


        public decimal CashTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["CashTotal"], "System.Decimal");
                }
                return _cashTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["CashTotal"] = value;
                }
                _cashTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CashTotal"));
            }
        }


        public decimal CheckTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["CheckTotal"], "System.Decimal");
                }
                return _checkTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["CheckTotal"] = value;
                }
                _checkTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CheckTotal"));
            }
        }


        public decimal CouponTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["CouponTotal"], "System.Decimal");
                }
                return _couponTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["CouponTotal"] = value;
                }
                _couponTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CouponTotal"));
            }
        }


        /// <summary>
        /// A non-nullable DateTime, checked by ValidateCreated with the single-argument IsEmpty
        /// overload.
        /// </summary>
        public DateTime Created
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
                }
                return _created;
            }
            set
            {
                if (Row != null)
                {
                    Row["Created"] = value;
                }
                _created = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
            }
        }


        /// <summary>
        /// Strings use the GetNullableDbValue / SetNullableDbValue pair in both directions, so
        /// nulls are converted on the way in and out of the row.
        /// </summary>
        public string CreatedBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
                }
                return _createdBy;
            }
            set
            {
                if (Row != null)
                {
                    Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                }
                _createdBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
            }
        }


        public decimal DiscoverCardTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["DiscoverCardTotal"], "System.Decimal");
                }
                return _discoverCardTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["DiscoverCardTotal"] = value;
                }
                _discoverCardTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DiscoverCardTotal"));
            }
        }


        /// <summary>
        /// The getter casts the boxed value to DateTime?, so the helper's result must be either
        /// null or a DateTime.
        /// </summary>
        public DateTime? Edited
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);
                }
                return _edited;
            }
            set
            {
                if (Row != null)
                {
                    Row["Edited"] = mmType.SetNullableDbValue(value);
                }
                _edited = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
            }
        }


        public string EditedBy
        {
            get
            {
                if (Row != null)
                {
                    return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
                }
                return _editedBy;
            }
            set
            {
                if (Row != null)
                {
                    Row["EditedBy"] = mmType.SetNullableDbValue(value);
                }
                _editedBy = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
            }
        }


        public decimal MasterCardTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["MasterCardTotal"], "System.Decimal");
                }
                return _masterCardTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["MasterCardTotal"] = value;
                }
                _masterCardTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MasterCardTotal"));
            }
        }


        public decimal OtherCardTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["OtherCardTotal"], "System.Decimal");
                }
                return _otherCardTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["OtherCardTotal"] = value;
                }
                _otherCardTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OtherCardTotal"));
            }
        }


        public decimal OtherTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["OtherTotal"], "System.Decimal");
                }
                return _otherTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["OtherTotal"] = value;
                }
                _otherTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OtherTotal"));
            }
        }


        /// <summary>
        /// ShiftEnd and ShiftStart are independent nullable columns; no code here checks that the
        /// end falls after the start.
        /// </summary>
        public DateTime? ShiftEnd
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(Row["ShiftEnd"]);
                }
                return _shiftEnd;
            }
            set
            {
                if (Row != null)
                {
                    Row["ShiftEnd"] = mmType.SetNullableDbValue(value);
                }
                _shiftEnd = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ShiftEnd"));
            }
        }


        public DateTime? ShiftStart
        {
            get
            {
                if (Row != null)
                {
                    return (DateTime?)mmType.GetNullableDbValue(Row["ShiftStart"]);
                }
                return _shiftStart;
            }
            set
            {
                if (Row != null)
                {
                    Row["ShiftStart"] = mmType.SetNullableDbValue(value);
                }
                _shiftStart = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ShiftStart"));
            }
        }


        /// <summary>
        /// The user key is an int and is checked by ValidateUserFk, again with the single-argument
        /// IsEmpty.
        /// </summary>
        public int UserFk
        {
            get
            {
                if (Row != null)
                {
                    return (int)mmType.GetNonNullableDbValue(Row["UserFk"], "System.Int32");
                }
                return _userFk;
            }
            set
            {
                if (Row != null)
                {
                    Row["UserFk"] = value;
                }
                _userFk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UserFk"));
            }
        }


        public decimal VisaTotal
        {
            get
            {
                if (Row != null)
                {
                    return (decimal)mmType.GetNonNullableDbValue(Row["VisaTotal"], "System.Decimal");
                }
                return _visaTotal;
            }
            set
            {
                if (Row != null)
                {
                    Row["VisaTotal"] = value;
                }
                _visaTotal = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("VisaTotal"));
            }
        }


        #endregion Public Properties ********************************
    }

    //-----END Entity-----

    //-----BEGIN Business Rule-----

    /// <summary>
    ///  Business Rule Class for CashDrawer dbc object
    /// </summary>
    public class CashDrawerRules : ABusinessRule
    {
        /// <summary>
        /// The host object is passed to the base constructor before any rule state is set.
        /// </summary>
        public CashDrawerRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // turn on entety centric rules evaluation
            EntityCentric = true;
            // HookConstructor runs after EntityCentric is set, so an override already sees
            // entity-centric mode on.
            HookConstructor();
        }

        /// <summary>
        /// Executes all current business rules. Called in Save() and in OnChanged any observer has changed.
        /// </summary>
        /// <typeparam name="EntityType"></typeparam>
        /// <param name="entityList"></param>
        /// <returns></returns>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            // do for each row
            if ((entityList != null))
            {
                // Broken rules from every entity in the list add to one shared count, which is
                // read once after the loop. With a null or empty list, the loop is skipped and the
                // result depends only on the count already held.
                foreach (EntityType item in entityList)
                {
                    // keep track of current entity for which the rules are being evaluated
                    CurrentEntity = item as mmBusinessEntity;

                    // check just added/modified record
                    if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        // The cast assumes each item in the list is a CashDrawerEntity, since its
                        // properties are read right after.
                        CashDrawerEntity entity = item as CashDrawerEntity;

                        // Each validator adds its own broken rule, so all empty fields of one
                        // entity are reported together rather than stopping at the first.
                        ValidateAmexTotal(entity.AmexTotal);
                        ValidateCashDifference(entity.CashDifference);
                        ValidateCashTotal(entity.CashTotal);
                        ValidateCheckTotal(entity.CheckTotal);
                        ValidateCouponTotal(entity.CouponTotal);
                        ValidateCreated(entity.Created);
                        ValidateDiscoverCardTotal(entity.DiscoverCardTotal);
                        ValidateMasterCardTotal(entity.MasterCardTotal);
                        ValidateOtherCardTotal(entity.OtherCardTotal);
                        ValidateOtherTotal(entity.OtherTotal);
                        ValidateUserFk(entity.UserFk);
                        ValidateVisaTotal(entity.VisaTotal);

                        // Runs after the column checks, for the same Added or Modified entity
                        // only.
                        CheckExtendedRulesHook(item);
                    }
                }
            }
            // True only if no broken rule has been recorded. For example, two entities with one
            // empty total each give a count of 2 and a result of false.
            return (ErrorProviderBrokenRuleCount == 0);
        }

        #region Validate AmexTotal Method and its helpers ********

        /// <summary>
        /// Returns null when the value is not empty. Otherwise it returns the required-field
        /// message and also records it as a broken rule keyed by "AmexTotal". CheckRulesHook
        /// ignores the return value and relies on the recorded rule.
        /// </summary>
        public string ValidateAmexTotal(decimal amexTotal)
        {
            string validationResultMessage = null;

            // The second argument true is passed to every decimal check here, but not to the
            // DateTime and int checks.
            if (mmType.IsEmpty(amexTotal, true))
            {
                // EntityPropertyDisplayName is shared base state and keeps the last name set. It
                // must be assigned before the message is built on the next line.
                EntityPropertyDisplayName = "Amex Total";
                // The message is the prefix, then the display name, then the suffix, e.g.
                // RequiredFieldMessagePrefix + "Amex Total" + RequiredFieldMessageSuffix.
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The key is the column name, not the display name, so the error can be tied to
                // the matching property.
                AddErrorProviderBrokenRule("AmexTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate AmexTotal Method and its helpers *******

        #region Validate CashDifference Method and its helpers ********

        /// <summary>
        /// Same check as ValidateAmexTotal, keyed by "CashDifference".
        /// </summary>
        public string ValidateCashDifference(decimal cashDifference)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(cashDifference, true))
            {
                EntityPropertyDisplayName = "Cash Difference";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CashDifference", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate CashDifference Method and its helpers *******

        #region Validate CashTotal Method and its helpers ********

        /// <summary>
        /// Same check, keyed by "CashTotal".
        /// </summary>
        public string ValidateCashTotal(decimal cashTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(cashTotal, true))
            {
                EntityPropertyDisplayName = "Cash Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CashTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate CashTotal Method and its helpers *******

        #region Validate CheckTotal Method and its helpers ********

        /// <summary>
        /// Same check, keyed by "CheckTotal".
        /// </summary>
        public string ValidateCheckTotal(decimal checkTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(checkTotal, true))
            {
                EntityPropertyDisplayName = "Check Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CheckTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate CheckTotal Method and its helpers *******

        #region Validate CouponTotal Method and its helpers ********

        /// <summary>
        /// Same check, keyed by "CouponTotal".
        /// </summary>
        public string ValidateCouponTotal(decimal couponTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(couponTotal, true))
            {
                EntityPropertyDisplayName = "Coupon Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("CouponTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate CouponTotal Method and its helpers *******

        #region Validate Created Method and its helpers ********

        /// <summary>
        /// Uses the single-argument IsEmpty for a DateTime, unlike the decimal validators.
        /// </summary>
        public string ValidateCreated(DateTime created)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(created))
            {
                EntityPropertyDisplayName = "Created";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("Created", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate Created Method and its helpers *******

        #region Validate DiscoverCardTotal Method and its helpers ********

        /// <summary>
        /// Same decimal check, keyed by "DiscoverCardTotal".
        /// </summary>
        public string ValidateDiscoverCardTotal(decimal discoverCardTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(discoverCardTotal, true))
            {
                EntityPropertyDisplayName = "Discover Card Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("DiscoverCardTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate DiscoverCardTotal Method and its helpers *******

        #region Validate MasterCardTotal Method and its helpers ********

        /// <summary>
        /// Same decimal check, keyed by "MasterCardTotal".
        /// </summary>
        public string ValidateMasterCardTotal(decimal masterCardTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(masterCardTotal, true))
            {
                EntityPropertyDisplayName = "Master Card Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("MasterCardTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate MasterCardTotal Method and its helpers *******

        #region Validate OtherCardTotal Method and its helpers ********

        /// <summary>
        /// Same decimal check, keyed by "OtherCardTotal".
        /// </summary>
        public string ValidateOtherCardTotal(decimal otherCardTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(otherCardTotal, true))
            {
                EntityPropertyDisplayName = "Other Card Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("OtherCardTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate OtherCardTotal Method and its helpers *******

        #region Validate OtherTotal Method and its helpers ********

        /// <summary>
        /// Same decimal check, keyed by "OtherTotal".
        /// </summary>
        public string ValidateOtherTotal(decimal otherTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(otherTotal, true))
            {
                EntityPropertyDisplayName = "Other Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("OtherTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate OtherTotal Method and its helpers *******

        #region Validate UserFk Method and its helpers ********

        /// <summary>
        /// Uses the single-argument IsEmpty on the int key.
        /// </summary>
        public string ValidateUserFk(int userFk)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(userFk))
            {
                EntityPropertyDisplayName = "User Fk";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("UserFk", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate UserFk Method and its helpers *******

        #region Validate VisaTotal Method and its helpers ********

        /// <summary>
        /// Same decimal check, keyed by "VisaTotal".
        /// </summary>
        public string ValidateVisaTotal(decimal visaTotal)
        {
            string validationResultMessage = null;

            if (mmType.IsEmpty(visaTotal, true))
            {
                EntityPropertyDisplayName = "Visa Total";
                validationResultMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("VisaTotal", validationResultMessage);
            }


            return validationResultMessage;
        }
        #endregion Validate VisaTotal Method and its helpers *******


        //==----BEGIN Process ExtendedRules Hook Method----==


        /// <summary>
        /// Can be overridden in subclass to check rules at the entity level
        /// </summary>
        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }
        //==----END Process ExtendedRules Hook Method----==
    }
}
