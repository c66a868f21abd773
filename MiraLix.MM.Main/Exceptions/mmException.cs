/*
 * Holds the framework's exception types and the text pieces for a concurrency prompt. Each piece
 * in mmConcurrencyExceptionMessage except CompleteMessage goes through the message manager when
 * localization is on. mmExceptionBase adds an optional integer Value, which is appended to Message
 * and carried through serialization. The remaining classes derive from it only to give distinct
 * exception types.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Data.OleDb;
using MiraLix.MM;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Exceptions
{
    public class mmConcurrencyExceptionMessage
    {
        public mmConcurrencyExceptionType ExceptionType;
        /// <summary>
        /// Field initializers run on each construction, so the localization flag and message
        /// manager are read at that moment. The trailing space or colon-newline is appended after
        /// translation, so only the bare phrase is looked up.
        /// </summary>
        public String PrefaceMessage = (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Another user has changed the") : "Another user has changed the") + " ";
        public String OriginalDataMessage = (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Original data") : "Original data") + ":\n";
        public String CurrentDataInDbcMessage = (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Current data in the database") : "Current data in the database") + ":\n";
        public String ProposedDataMessage = (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Proposed data") : "Proposed data") + ":\n";
        public String PromptMessage = (mmAppBase.Localize ? mmAppBase.MessageMgr.GetMessage("Do you want to overwrite the current data in the database with the proposed change?") : "Do you want to overwrite the current data in the database with the proposed change?") + "\n";
        public String CompleteMessage = "";
    }

    [Serializable()]
    public class mmExceptionBase : ApplicationException, ISerializable
    {
        #region Declarations
        private int _value;
        /// <summary>
        /// Set only through the Value setter, so it tells a real zero apart from a value that was
        /// never given.
        /// </summary>
        private bool hasValue;
        #endregion

        #region Implementations
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                hasValue = true;
            }
        }

        public override string Message
        {
            get
            {
                // Example: new mmExceptionBase("Save failed", 3).Message gives "Save failed", a
                // newline, then "Value: 3". Without a value, the base message is returned
                // unchanged.
                if (hasValue)
                {
                    string valueLine = string.Format("Value: {0}", _value);
                    return base.Message + Environment.NewLine + valueLine;
                }
                else
                    return base.Message;
            }
        }
        #endregion

        #region Constructors
        public mmExceptionBase()
            : base()
        { }
        public mmExceptionBase(string message)
            : base(message)
        { }
        public mmExceptionBase(string message, Exception inner)
            : base(message, inner)
        { }
        public mmExceptionBase(string message, int value)
            : base(message)
        {
            this.Value = value;
        }
        // needed for having a custom exception serializable
        public mmExceptionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the entry under the same "Value" name that GetObjectData writes, so the two
            // names must stay in step; a missing entry throws SerializationException.
            _value = info.GetInt32("Value");
        }
        #endregion

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", _value);
        }
    }

    #region mmAppConfigNotFoundException
    public class mmAppConfigNotFoundException : mmExceptionBase
    {
        public mmAppConfigNotFoundException()
            : base()
        { }
        public mmAppConfigNotFoundException(string message)
            : base(message)
        { }
        public mmAppConfigNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }
    }

    public class mmConnectionStringNotFoundException : mmExceptionBase
    {
        public mmConnectionStringNotFoundException()
            : base()
        { }
        public mmConnectionStringNotFoundException(string message)
            : base(message)
        { }
        public mmConnectionStringNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }
    }
    #endregion

    #region mmBindBackDataTypeException
    public class mmBindBackDataTypeException : mmExceptionBase
    {
        /// <summary>
        /// This is the only public constructor, so every instance created outside the class carries
        /// this fixed message; the private overloads are reachable only inside the class.
        /// </summary>
        public mmBindBackDataTypeException()
            : base("Data type not handled by data bind back")
        { }

        private mmBindBackDataTypeException(string message)
            : base(message)
        { }

        private mmBindBackDataTypeException(string message, Exception inner)
            : base(message, inner)
        { }
    }
    #endregion mmBindBackDataTypeException
}
