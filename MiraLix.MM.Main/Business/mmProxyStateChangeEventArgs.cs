/*
 * Event data for a proxy's business-state change: the new state, an opaque proxy context object,
 * and the primary key given either as a single value or as an array of values. The constructor
 * stores all four arguments as given, and every property remains settable afterward.
 */
using System;

namespace MiraLix.MM.Main.Business
{
    public class mmProxyStateChangeEventArgs : EventArgs
    {
        private mmBusinessState _state;
        private object _primaryKeyValue = null;
        private object[] _primaryKeyValues;
        private object _proxyContext;

        public mmBusinessState State
        {
            get { return _state; }
            set { _state = value; }
        }

        public object PrimaryKeyValue
        {
            get { return _primaryKeyValue; }
            set { _primaryKeyValue = value; }
        }

        public object[] PrimaryKeyValues
        {
            get { return _primaryKeyValues; }
            set { _primaryKeyValues = value; }
        }

        public object ProxyContext
        {
            get { return _proxyContext; }
            set { _proxyContext = value; }
        }

        /// <summary>
        /// Null values are stored unchanged, and nothing requires exactly one of pkValue and
        /// pkValues to be supplied.
        /// </summary>
        public mmProxyStateChangeEventArgs(mmBusinessState bizState, object proxyContext
            , object pkValue, object[] pkValues)
        {
            State = bizState;
            ProxyContext = proxyContext;
            PrimaryKeyValue = pkValue;
            PrimaryKeyValues = pkValues;
        }
    }
}
