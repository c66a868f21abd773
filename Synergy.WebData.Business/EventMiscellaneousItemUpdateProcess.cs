/*
 * Adds, changes or removes one miscellaneous order line on an event. Update loads the event into
 * CurrentEvent, makes sure it links through evx_spmfk to a department (spmisc) record, creating
 * one if needed, and then edits the existing spmitems row, deletes it when the quantity is 0, or
 * inserts a new row priced from master or package data. Failed saves and deletes do not throw on
 * the spot: LogError collects their messages in Error, and Update throws
 * EventMiscellaneousItemUpdateProcessException at the end if anything was logged.
 */
using System;

namespace Synergy.WebData.Business {
	public class EventMiscellaneousItemUpdateProcess : ABusinessProcess {
		/// <summary>
		/// Null until the first LogError call and never cleared, so on a reused instance earlier
		/// messages carry into later Update calls and make them throw too.
		/// </summary>
		public string Error {get; private set;}

		private bool _suppressTransaction;

		/// <summary>
		/// SetupBusinessObjects, which runs in the constructor, registers the event as a child while
		/// this is still false; setting it true keeps the event out of the item's saves, and so out
		/// of their transaction.
		/// </summary>
		public bool SuppressTransaction {
			get { return _suppressTransaction; }
			set {
				_suppressTransaction = value;
				_eventController.AutoSaveOnParentSaved = !value;
			}
		}

		private string _userLanId;
		private Miscellaneous _miscellaneousController;
		private MiscellaneousPackage _miscellaneousPackageController;
		private EventMiscellaneousDepartment _eventMiscellaneousDepartmentController;
		private readonly Event _eventController;
		private readonly EventMiscellaneousItem _eventMiscellaneousItemController;

		/// <summary>
		/// Created on first use when the constructor was not given one; the package and department
		/// controllers below follow the same pattern.
		/// </summary>
		private Miscellaneous MiscellaneousController {
			get {
				if (_miscellaneousController == null) {
					_miscellaneousController = new Miscellaneous();
				}
				return _miscellaneousController;
			}
		}

		private MiscellaneousPackage MiscellaneousPackageController {
			get {
				if (_miscellaneousPackageController == null) {
					_miscellaneousPackageController = new MiscellaneousPackage();
				}
				return _miscellaneousPackageController;
			}
		}

		private EventMiscellaneousDepartment EventMiscellaneousDepartmentController {
			get {
				if (_eventMiscellaneousDepartmentController == null) {
					_eventMiscellaneousDepartmentController = new EventMiscellaneousDepartment();
				}
				return _eventMiscellaneousDepartmentController;
			}
		}

		/// <summary>
		/// Set by Update and then read and changed (evx_spmfk, miscpkg) by UpdateExisting and
		/// InsertSpmiscRecord, so those helpers only work after Update has loaded it.
		/// </summary>
		private EventEntity CurrentEvent { get; set; }

		/// <summary>
		/// Without a user id, the current application user's LAN id is used for the create and edit
		/// stamps.
		/// </summary>
		public EventMiscellaneousItemUpdateProcess(string userLanId = null) {
			_userLanId = userLanId ?? MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
			_eventMiscellaneousItemController = new EventMiscellaneousItem();
			_eventController = new Event();
			SetupBusinessObjects();
		}

		/// <summary>
		/// Null for the miscellaneous, package or department controller falls back to lazy
		/// creation, but the event controller must be non-null because SetupBusinessObjects sets a
		/// property on it.
		/// </summary>
		public EventMiscellaneousItemUpdateProcess(
			Miscellaneous miscellaneousController,
			MiscellaneousPackage miscellaneousPackageController,
			Event eventController,
			EventMiscellaneousDepartment eventMiscellaneousDepartmentController,
			EventMiscellaneousItem eventMiscellaneousItemController,
			string userLanId = null) {
			_miscellaneousController = miscellaneousController;
			_miscellaneousPackageController = miscellaneousPackageController;
			_eventController = eventController;
			_eventMiscellaneousDepartmentController = eventMiscellaneousDepartmentController;
			_eventMiscellaneousItemController = eventMiscellaneousItemController;
			_userLanId = userLanId ?? MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
			SetupBusinessObjects();
		}

		private void SetupBusinessObjects() {
			PrimaryBusinessObject = RegisterBizObj(_eventMiscellaneousItemController);
			if(!SuppressTransaction) {
				SetupChildController(_eventController);
			}
			_eventController.AutoSaveOnParentSaved = true;
		}

		/// <summary>
		/// Returns the passed order item, changed in place, with TotalPrice set to Quantity times
		/// Price and IsDirty cleared. Any exception, including a missing event leaving CurrentEvent
		/// null, is wrapped together with any logged errors.
		/// </summary>
		public IOrderItem Update(int eventId, IOrderItem orderItem) {
			IOrderItem rtn;
			try {
				CurrentEvent = _eventController.GetByPk(eventId);
				// An evx_spmfk of 0 means the event has no department record yet, so one is found
				// or created before an item can point at it.
				if(CurrentEvent.evx_spmfk == 0) {
					CurrentEvent.evx_spmfk = InsertSpmiscRecord(eventId, orderItem);
				}
				// A null SpItemsPk looks up key 0; when no row with values comes back, the line is
				// treated as new and inserted.
				var itemEntity = _eventMiscellaneousItemController.GetByPk(orderItem.SpItemsPk.GetValueOrDefault());
				if(itemEntity != null && itemEntity.HasValues) {
					rtn = UpdateExisting(itemEntity, eventId, orderItem, CurrentEvent.evx_spmfk);
				}
				else {
					rtn = InsertSpmitemsRecord(CurrentEvent.evx_spmfk, eventId, orderItem);
				}
			}
			catch(Exception ex) {
				if(Error.IsEmpty()) {
					throw new EventMiscellaneousItemUpdateProcessException("Exception during update", ex);
				}
				throw new EventMiscellaneousItemUpdateProcessException("Exception and Error: " + Error, ex);
			}
			if(Error.IsEmpty()) {
				rtn.TotalPrice = rtn.Quantity*rtn.Price;
				rtn.IsDirty = false;
				return rtn;
			}
			throw new EventMiscellaneousItemUpdateProcessException(Error);
		}

		private IOrderItem UpdateExisting(EventMiscellaneousItemEntity itemEntity, int eventId, IOrderItem orderItem, int spmiscPk) {
			// Quantity 0 deletes the line: the row is stamped with the editing user and time and
			// saved, then deleted, and the order item comes back unchanged, so Update reports a
			// TotalPrice of 0.
			if(orderItem.Quantity == 0) {
				itemEntity.spm_euser = _userLanId;
				itemEntity.spm_edit = Utility.Now;
				_eventMiscellaneousItemController.SaveEntity(itemEntity);
				if(!_eventMiscellaneousItemController.DeleteEntity(itemEntity)) {
					LogError("Error deleting spmitems record");
				}
				// When this was the event's last line, the event's link is reset to 0 and saved
				// and its department record deleted, so the next Update for the event creates a
				// fresh one.
				if(!_eventMiscellaneousItemController.RecordsExistForEvent(eventId)) {
					if(Utility.Trace(TraceType.Event)) {
						Utility.LogTrace(new TraceBag {
							Container = "EventMiscellaneousItemUpdateProcess",
							Method = "UpdateExisting",
							Notes = string.Format("Setting evx_spmfk to zero for event id {0}", eventId),
							TraceType = TraceType.Event,
							TypePk = eventId,
							User = _userLanId,
							When = Utility.Now
						});
					}
					CurrentEvent.evx_spmfk = 0;
					if(_eventController.SaveEntity(CurrentEvent) != MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed) {
						LogError("Unable to update event: " + _eventController.SaveErrorMessage);
					}
					var spmiscEntity = EventMiscellaneousDepartmentController.GetByEvent(eventId);
					if(spmiscEntity != null && spmiscEntity.HasValues && !EventMiscellaneousDepartmentController.DeleteEntity(spmiscEntity)) {
						LogError("Error deleting spmisc record");
					}
				}
			}
			else {
				//Update
				var pkgItemPropabag = orderItem.PropertyBag as MiscellaneousPropertyBag ?? new MiscellaneousPropertyBag();
				// A null master id loads key 0; when that master row has no values the stored line
				// cost is left as it was.
				var exmiscEntity = MiscellaneousController.GetByPk(itemEntity.master_id.GetValueOrDefault());
				if(orderItem.Sequence == 0) {
					// Sequence 0 asks for the next number within this department record, or 10
					// when the lookup returns none.
					orderItem.Sequence = _eventMiscellaneousItemController.GetNextSequenceNumber(spmiscPk) ?? 10;
				}
				itemEntity.pmi_qy = orderItem.Quantity;
				if(exmiscEntity.HasValues) {
					// Line cost is quantity times the master unit cost, 0 when that cost is null:
					// 3 units at 2.50 give 7.50.
					itemEntity.pmi_lcos = (orderItem.Quantity*exmiscEntity.mis_ucos).GetValueOrDefault();
				}
				itemEntity.pmi_tsel = orderItem.Price;
				itemEntity.sellprice = orderItem.Quantity*orderItem.Price;
				itemEntity.spm_euser = _userLanId;
				itemEntity.spm_edit = Utility.Now;
				itemEntity.cont_notes = orderItem.ContractNotes.TrimOrDefault();
				itemEntity.prod_notes = orderItem.ProductionNotes ?? string.Empty;
				itemEntity.sequence = orderItem.Sequence;
				itemEntity.location = orderItem.Location ?? string.Empty;
				itemEntity.descriptn = orderItem.Notes.TrimOrDefault();
				itemEntity.print_prop = orderItem.PrintItem;
				itemEntity.propsect = pkgItemPropabag.PropSection ?? string.Empty;
				itemEntity.propgroup = pkgItemPropabag.PropGroup ?? string.Empty;
				itemEntity.page_break = pkgItemPropabag.MenuPage ?? string.Empty;
				itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
				if(_eventMiscellaneousItemController.SaveEntity(itemEntity) != MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed) {
					LogError("Error updating spmitems record: " + _eventMiscellaneousItemController.SaveErrorMessage);
				}
			}
			return orderItem;
		}

		private int InsertSpmiscRecord(int eventId, IOrderItem orderItem) {
			// Reuses the department record already stored for the event when the lookup returns a
			// positive key, and creates a new one only otherwise.
			var spmiscPk = EventMiscellaneousDepartmentController.GetSpmiscPkByEvent(eventId);
			if(!spmiscPk.HasValue || spmiscPk.Value <= 0) {
				var pmiNote = MiscellaneousPackageController.GetPmiNoteByPk(orderItem.PackageItemPk.GetValueOrDefault());
				var spmiscEntity = EventMiscellaneousDepartmentController.NewEntity();
				spmiscEntity.pmisid = eventId;
				spmiscEntity.pmidesc = CurrentEvent.eve_text;
				spmiscEntity.pms_desc = orderItem.Notes.TrimOrDefault();
				spmiscEntity.pmi_note = pmiNote;
				if(EventMiscellaneousDepartmentController.SaveEntity(spmiscEntity) != MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed) {
					LogError("Unable to save spmisc record: " + EventMiscellaneousDepartmentController.SaveErrorMessage);
				}
				else {
					// On a failed save the key keeps the lookup's value, which is 0 when nothing
					// was found, and that value is what gets returned and written to evx_spmfk.
					spmiscPk = EventMiscellaneousDepartmentController.Entity.spm_pk;
				}
			}
			// miscpkg and evx_spmfk are set on CurrentEvent whichever branch ran; neither change
			// is saved in this method.
			CurrentEvent.miscpkg = "YES";
			var retVal = CurrentEvent.evx_spmfk = spmiscPk.GetValueOrDefault();
			if(spmiscPk.GetValueOrDefault() == 0 && Utility.Trace(TraceType.Event)) {
				Utility.LogTrace(new TraceBag() {
					Container = "EventMiscellaneousItemUpdateProcess",
					Method = "InsertSpmiscRecord",
					Notes = string.Format("Setting evx_spmfk to zero for event id {0}", eventId),
					TraceType = TraceType.Event,
					TypePk = eventId,
					User = _userLanId,
					When = Utility.Now
				});
			}
			return retVal;
		}

		private SpmitemsInsertData GetSpmitemsData(IOrderItem orderItem) {
			SpmitemsInsertData retVal;
			// Non-exploded package lines take their data from the package controller; exploded
			// package lines and standalone items take it from the miscellaneous master, both keyed
			// by ItemPk.
			if(orderItem.PackageItemPk.GetValueOrDefault() > 0 && !orderItem.PackageItemIsExploded.GetValueOrDefault()) {
				retVal = MiscellaneousPackageController.GetSpmitemsData(orderItem.ItemPk);
			}
			else {
				retVal = MiscellaneousController.GetSpmitemsData(orderItem.ItemPk);
			}
			return retVal;
		}

		private IOrderItem InsertSpmitemsRecord(int spmiscPk, int eventId, IOrderItem orderItem) {
			var inserCols = GetSpmitemsData(orderItem);
			var pkgItemPropbag = orderItem.PropertyBag as MiscellaneousPropertyBag ?? new MiscellaneousPropertyBag();
			var pkgNotes = orderItem.Notes.TrimOrDefault();
			decimal bomQty;
			decimal itemPrice = orderItem.Price;
			decimal sequence;
			// A package line stores its package quantity in pmi_crat and takes notes from the
			// master description only when exploded, otherwise empty; a standalone line stores 0
			// and, when its price is 0, uses the master sell price, so 2 units with SellPrice 15
			// sell for 30.
			if(orderItem.PackageItemPk.GetValueOrDefault() > 0) {
				bomQty = (decimal)orderItem.PackageQuantity;
				if(orderItem.PackageItemIsExploded.GetValueOrDefault()) {
					pkgNotes = MiscellaneousController.GetDescriptn(orderItem.ItemPk);
				}
				else {
					pkgNotes = string.Empty;
				}
			}
			else {
				bomQty = 0;
				if(itemPrice == 0) {
					itemPrice = inserCols.SellPrice;
				}
			}
			sequence = orderItem.Sequence;
			if(orderItem.Sequence == 0) {
				sequence = _eventMiscellaneousItemController.GetNextSequenceNumber(spmiscPk) ?? 10;
			}
			// The new row is filled from master data; standard becomes N when the master says not
			// to reprice, and pmicode holds the package key as text, or is empty for standalone
			// lines.
			var itemEntity = _eventMiscellaneousItemController.NewEntity();
			itemEntity.misdesc = inserCols.MisDesc;
			itemEntity.pmi_qy = orderItem.Quantity;
			itemEntity.adv_deliv = 0;
			itemEntity.pmi_unit = inserCols.Munit;
			itemEntity.pmi_ucos = inserCols.Ucost;
			itemEntity.pmi_lcos = orderItem.Quantity*inserCols.Ucost;
			itemEntity.pmi_scale = inserCols.Scale;
			itemEntity.pmi_subpkg = "N";
			itemEntity.pmi_tsel = itemPrice;
			itemEntity.master_id = orderItem.ItemPk;
			itemEntity.taxable = true;
			itemEntity.print_prop = orderItem.PrintItem;
			itemEntity.descriptn = pkgNotes;
			itemEntity.ven_code = inserCols.VendorCode;
			itemEntity.spm_euser = _userLanId;
			itemEntity.spm_edit = Utility.Now;
			itemEntity.standard = inserCols.DoNotReprice ? "N" : "Y";
			itemEntity.sellprice = orderItem.Quantity*itemPrice;
			itemEntity.pmisid = eventId;
			itemEntity.smi_spmfk = spmiscPk;
			itemEntity.sequence = sequence;
			itemEntity.location = orderItem.Location ?? string.Empty;
			itemEntity.cont_notes = orderItem.ContractNotes.TrimTrailingSpaces() ?? string.Empty;
			itemEntity.prod_notes = orderItem.ProductionNotes ?? string.Empty;
			itemEntity.spm_cuser = _userLanId;
			itemEntity.spm_create = Utility.Now;
			itemEntity.pmicode = orderItem.PackageItemPk.GetValueOrDefault() == 0 ? string.Empty : orderItem.PackageItemPk.ToString();
			itemEntity.propsect = pkgItemPropbag.PropSection ?? string.Empty;
			itemEntity.propgroup = pkgItemPropbag.PropGroup ?? string.Empty;
			itemEntity.pmi_crat = bomQty;
			itemEntity.page_break = pkgItemPropbag.MenuPage ?? string.Empty;
			itemEntity.FinancialRollupFk = orderItem.FinancialRollupFk;
			// Only after a successful save are the description, price, notes, sequence and new
			// smi_pk copied back onto the order item, so later calls with it take the update path;
			// on failure the item comes back as passed and Update throws from the logged error.
			if(_eventMiscellaneousItemController.SaveEntity(itemEntity) == MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed) {
				orderItem.Description = inserCols.MisDesc;
				orderItem.Price = itemPrice;
				orderItem.Notes = pkgNotes;
				orderItem.Sequence = sequence;
				orderItem.SpItemsPk = _eventMiscellaneousItemController.Entity.smi_pk;
			}
			else {
				LogError("Unable to save spmitem record: " + _eventMiscellaneousItemController.SaveErrorMessage);
			}
			return orderItem;
		}

		/// <summary>
		/// Puts a newline between messages, so the first message has none in front of it.
		/// </summary>
		private void LogError(string err) {
			if(Error == null) {
				Error = string.Empty;
			}
			if(Error.IsNotEmpty()) {
				Error += Environment.NewLine;
			}
			Error += err;
		}

	}

	/// <summary>
	/// Values from the master or package record that InsertSpmitemsRecord copies into a new
	/// spmitems row.
	/// </summary>
	public class SpmitemsInsertData {
		public bool DoNotReprice { get; set; }
		public string MisDesc { get; set; }
		public string Munit { get; set; }
		public decimal Ucost { get; set; }
		public bool Scale { get; set; }
		public decimal SellPrice { get; set; }
		public int VendorCode { get; set; }
	}

	/// <summary>
	/// Raised by Update, carrying the logged Error text as its message and any caught exception as
	/// the inner exception.
	/// </summary>
	public class EventMiscellaneousItemUpdateProcessException : Exception {
		public EventMiscellaneousItemUpdateProcessException() {
		}

		public EventMiscellaneousItemUpdateProcessException(string message) : base(message) {
		}

		public EventMiscellaneousItemUpdateProcessException(string message, Exception inner) : base(message, inner) {
		}
	}
}
