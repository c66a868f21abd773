/*
 * Event data describing a transaction state change: the new state, the database key, and the
 * connection and transaction involved. It can also carry the list of original object states. The
 * shorter constructor chains to the full one with null for the last two arguments, so
 * TransactionOriginalObjectStateEntries is null unless the full constructor was used. Every
 * property stays settable after construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Business
{
	public class mmTransactionStateChangeEventArgs : EventArgs
	{
	    private mmTransactionState _state;
	    private string _dbKey;
	    private IDbConnection _conn;
		private IDbTransaction _trx;
		/// <summary>
		/// Holds the caller's list reference as passed in; it is not copied.
		/// </summary>
		private IList<mmOriginalObjectState> _trxOriginalObjectStateEntries;

		public mmTransactionState State
		{
			get { return _state; }
			set { _state = value; }
		}

		public string DatabaseKey
		{
			get { return _dbKey; }
			set { _dbKey = value; }
		}

		public IDbConnection Connection
		{
			get { return _conn; }
			set { _conn = value; }
		}

		public IDbTransaction Transaction
		{
			get { return _trx; }
			set { _trx = value; }
		}

		public IList<mmOriginalObjectState> TransactionOriginalObjectStateEntries
		{
			get { return _trxOriginalObjectStateEntries; }
			set { _trxOriginalObjectStateEntries = value; }
		}

		public mmTransactionStateChangeEventArgs(mmTransactionState trxState, string databaseKey, IDbConnection conn,
			IDbTransaction trx, TransactionScope trxScope, IList<mmOriginalObjectState> origObjStateEntries)
		{
			State = trxState;
			DatabaseKey = databaseKey;
			Connection = conn;
			Transaction = trx;
			TransactionOriginalObjectStateEntries = origObjStateEntries;
		}

		/// <summary>
		/// Used when no original object states are tracked; the list entries property will be null.
		/// </summary>
		public mmTransactionStateChangeEventArgs(mmTransactionState trxState, string databaseKey, IDbConnection conn, IDbTransaction trx)
			: this(trxState, databaseKey, conn, trx, null, null)
		{
		}
	}
}
