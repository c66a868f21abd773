/*
 * Holds one card-log record for a data-bound entity. Every property reads the column of the same
 * name from the inherited Row when a Row is attached, and otherwise reads a private backing field.
 * Setters write to the Row if there is one, always update the backing field, and then raise
 * PropertyChanged with the property name. Strings and the nullable Success go through the mmType
 * nullable helpers. Amount, CreditCardLogPk, EventId and TransactionDate use the non-nullable
 * getter with a CLR type name and are assigned to the Row directly. Each property name is also
 * used as a column name and an event name, so renaming one means changing all three literals.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class CreditCardLogEntity : ABusinessEntity
    {
        /// <summary>
        /// The backing fields supply values only while no Row is attached. Once a Row exists the
        /// getters ignore them, and the fields see only values set through these setters, not edits
        /// made to the Row directly.
        /// </summary>
        private string _action;
        private decimal _amount;
        private string _approvalCode;
        private string _cardNumber;
        private string _cardType;
        private string _cCV;
        private int _creditCardLogPk;
        private int _eventId;
        private string _exception;
        private string _expiration;
        private string _loggedInUser;
        private string _nameOnCard;
        private string _notes;
        private string _responseCode;
        private string _responseText;
        private bool? _success;
        private DateTime _transactionDate;
        private string _transSequence;

        public string Action
        {
            get
            {
                // When a Row is present its column wins, even if _action still holds a value set
                // before the Row was attached.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Action"]);
                else return _action;
            }
            set
            {
                if (Row != null)
                    Row["Action"] = mmType.SetNullableDbValue(value);
                // The field is updated whether or not a Row exists, so values set through the
                // property stay in step in both places.
                _action = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Action"));
            }
        }

        public decimal Amount
        {
            get
            {
                // The type-name string goes with the decimal cast; changing the property's type
                // means changing both.
                if (Row != null)
                    return (decimal)mmType.GetNonNullableDbValue(Row["Amount"], "System.Decimal");
                else return _amount;
            }
            set
            {
                // The value is stored as is, without the nullable helper, because a decimal cannot
                // be null.
                if (Row != null)
                    Row["Amount"] = value;
                _amount = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Amount"));
            }
        }

        public string ApprovalCode
        {
            get
            {
                // This is a plain nullable string column and follows the same Row-or-field pattern
                // as Action.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["ApprovalCode"]);
                else return _approvalCode;
            }
            set
            {
                if (Row != null)
                    Row["ApprovalCode"] = mmType.SetNullableDbValue(value);
                _approvalCode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ApprovalCode"));
            }
        }

        public string CardNumber
        {
            get
            {
                // The getter returns whatever string was stored; this class applies no format or
                // length rule to it.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CardNumber"]);
                else return _cardNumber;
            }
            set
            {
                if (Row != null)
                    Row["CardNumber"] = mmType.SetNullableDbValue(value);
                _cardNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CardNumber"));
            }
        }

        public string CardType
        {
            get
            {
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CardType"]);
                else return _cardType;
            }
            set
            {
                if (Row != null)
                    Row["CardType"] = mmType.SetNullableDbValue(value);
                _cardType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CardType"));
            }
        }

        public string CCV
        {
            get
            {
                // The backing field is named _cCV, but the column key and the event name are both
                // "CCV".
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["CCV"]);
                else return _cCV;
            }
            set
            {
                if (Row != null)
                    Row["CCV"] = mmType.SetNullableDbValue(value);
                _cCV = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CCV"));
            }
        }

        public int CreditCardLogPk
        {
            get
            {
                // Without a Row this reads 0 until it is set, because that is the int default of
                // the backing field.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["CreditCardLogPk"], "System.Int32");
                else return _creditCardLogPk;
            }
            set
            {
                if (Row != null)
                    Row["CreditCardLogPk"] = value;
                _creditCardLogPk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CreditCardLogPk"));
            }
        }

        public int EventId
        {
            get
            {
                // Same pattern as CreditCardLogPk: 0 until set when no Row is attached.
                if (Row != null)
                    return (int)mmType.GetNonNullableDbValue(Row["EventId"], "System.Int32");
                else return _eventId;
            }
            set
            {
                if (Row != null)
                    Row["EventId"] = value;
                _eventId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventId"));
            }
        }

        public string Exception
        {
            get
            {
                // The text is kept as given, and nothing here limits its length.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Exception"]);
                else return _exception;
            }
            set
            {
                if (Row != null)
                    Row["Exception"] = mmType.SetNullableDbValue(value);
                _exception = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Exception"));
            }
        }

        public string Expiration
        {
            get
            {
                // The expiration is kept as a string and is never parsed or checked here.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Expiration"]);
                else return _expiration;
            }
            set
            {
                if (Row != null)
                    Row["Expiration"] = mmType.SetNullableDbValue(value);
                _expiration = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Expiration"));
            }
        }

        public string LoggedInUser
        {
            get
            {
                // A plain string column that follows the shared pattern.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["LoggedInUser"]);
                else return _loggedInUser;
            }
            set
            {
                if (Row != null)
                    Row["LoggedInUser"] = mmType.SetNullableDbValue(value);
                _loggedInUser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LoggedInUser"));
            }
        }

        public string NameOnCard
        {
            get
            {
                // The name is stored as given, without trimming.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["NameOnCard"]);
                else return _nameOnCard;
            }
            set
            {
                if (Row != null)
                    Row["NameOnCard"] = mmType.SetNullableDbValue(value);
                _nameOnCard = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NameOnCard"));
            }
        }

        public string Notes
        {
            get
            {
                // This column is not among the fields the rules class validates, so it may stay
                // null.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["Notes"]);
                else return _notes;
            }
            set
            {
                if (Row != null)
                    Row["Notes"] = mmType.SetNullableDbValue(value);
                _notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Notes"));
            }
        }

        public string ResponseCode
        {
            get
            {
                // The code is stored as text, exactly as supplied.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["ResponseCode"]);
                else return _responseCode;
            }
            set
            {
                if (Row != null)
                    Row["ResponseCode"] = mmType.SetNullableDbValue(value);
                _responseCode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ResponseCode"));
            }
        }

        public string ResponseText
        {
            get
            {
                // Like ResponseCode, this value is not validated by the rules class.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["ResponseText"]);
                else return _responseText;
            }
            set
            {
                if (Row != null)
                    Row["ResponseText"] = mmType.SetNullableDbValue(value);
                _responseText = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ResponseText"));
            }
        }

        public bool? Success
        {
            get
            {
                // Null is a third state, separate from false, and the nullable helper is used in
                // both the getter and the setter.
                if (Row != null)
                    return (bool?)mmType.GetNullableDbValue(Row["Success"]);
                else return _success;
            }
            set
            {
                // Assigning null goes through the same helper as a true or false value.
                if (Row != null)
                    Row["Success"] = mmType.SetNullableDbValue(value);
                _success = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Success"));
            }
        }

        public DateTime TransactionDate
        {
            get
            {
                // Without a Row, an unset value reads DateTime.MinValue, the default of the
                // backing field.
                if (Row != null)
                    return (DateTime)mmType.GetNonNullableDbValue(Row["TransactionDate"], "System.DateTime");
                else return _transactionDate;
            }
            set
            {
                if (Row != null)
                    Row["TransactionDate"] = value;
                _transactionDate = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TransactionDate"));
            }
        }

        public string TransSequence
        {
            get
            {
                // A string column, even though the name suggests a sequence number.
                if (Row != null)
                    return (string)mmType.GetNullableDbValue(Row["TransSequence"]);
                else return _transSequence;
            }
            set
            {
                if (Row != null)
                    Row["TransSequence"] = mmType.SetNullableDbValue(value);
                _transSequence = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TransSequence"));
            }
        }
    }
}
