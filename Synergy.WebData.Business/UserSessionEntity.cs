/*
 * Exposes one record as typed properties that read and write either an attached row or, while no
 * row is attached, a private field per property. Every getter tests Row: with a row it converts
 * Row[column] through mmType.GetNullableDbValue and casts to the property type, otherwise it
 * returns the field. Every setter converts the value with mmType.SetNullableDbValue into the row
 * when one exists, always stores the field, then raises OnPropertyChanged with the property's
 * name. ses_pk differs by reading through GetNonNullableDbValue and writing the raw int. Row is
 * the shared state that decides, per call, which store each property uses.
 */
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The attribute lets runtime serialization include the private fields below; each of them is a
	/// string, an int, a bool, a DateTime or a Nullable of one of these, so every field can be
	/// written out as it stands.
	/// </summary>
	[System.Serializable]
	public class UserSessionEntity: ABusinessEntity
	{
    #region Declarations

		/// <summary>
		/// Each backing field is the real store only while Row is null; while a row is attached it
		/// just mirrors the last value passed to the matching setter. This field and its property
		/// are the only members whose names lack the ses_ prefix, and the column key uses the same
		/// "roomFk" text.
		/// </summary>
		private System.Nullable<int>	_roomFk;
		/// <summary>
		/// String fields start as null, so with no row attached a property that was never assigned
		/// reads back null, not an empty string.
		/// </summary>
		private string					_ses_acctno;
		private string					_ses_bilad1;
		private string					_ses_bilad2;
		private string					_ses_bilcty;
		private string					_ses_bilcu2;
		private string					_ses_bilcus;
		private string					_ses_biloph;
		private string					_ses_bilsta;
		private string					_ses_biltoc;
		private string					_ses_bilzip;
		private string					_ses_ccadr1;
		private string					_ses_ccamt;
		private string					_ses_ccauth;
		private string					_ses_cccard;
		private string					_ses_ccexpr;
		private string					_ses_cciss;
		private string					_ses_ccname;
		private string					_ses_cctext;
		private string					_ses_cczip;
		private string					_ses_centch;
		private string					_ses_centcr;
		private string					_ses_chkon;
		private string					_ses_costcn;
		/// <summary>
		/// Nullable DateTime fields start with no value, so with no row attached "never set" can be
		/// told apart from DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime>	_ses_create;
		private string					_ses_ctptxt;
		private System.Nullable<int>	_ses_cusfk;
		private string					_ses_driver3;
		private System.Nullable<System.DateTime>	_ses_eqdelv;
		private System.Nullable<System.DateTime>	_ses_eqleav;
		private string					_ses_etime;
		private System.Nullable<System.DateTime>	_ses_evecal;
		private System.Nullable<System.DateTime>	_ses_evedate;
		private System.Nullable<System.DateTime>	_ses_eveend;
		private System.Nullable<int>	_ses_evefk;
		private System.Nullable<int>	_ses_eventid;
		private string					_ses_evesta;
		private System.Nullable<System.DateTime>	_ses_evestart;
		private string					_ses_evt;
		private string					_ses_fooddeliv;
		private System.Nullable<int>	_ses_gstcnt;
		private string					_ses_id;
		private string					_ses_loc_phn2;
		/// <summary>
		/// This field and _ses_xtra_Location are separate fields behind separate columns; assigning
		/// one property never changes the other.
		/// </summary>
		private string					_ses_location;
		private string					_ses_lstact;
		private string					_ses_mailty;
		private string					_ses_name;
		private string					_ses_narr;
		private string					_ses_nxtact;
		private string					_ses_otimeend;
		private string					_ses_otimestart;
		private System.Nullable<System.DateTime>	_ses_pickfr;
		private System.Nullable<System.DateTime>	_ses_picklv;
		private System.Nullable<System.DateTime>	_ses_pickto;
		/// <summary>
		/// The only field that is not nullable: with no row attached and no assignment yet, ses_pk
		/// reads back 0, which looks the same as a key really set to 0.
		/// </summary>
		private int						_ses_pk;
		private string					_ses_purcno;
		private string					_ses_refrby;
		private System.Nullable<int>	_ses_smepk;
		private System.Nullable<int>	_ses_spbpk;
		private System.Nullable<int>	_ses_spepk;
		private System.Nullable<int>	_ses_spmpk;
		private System.Nullable<int>	_ses_spspk;
		private string					_ses_status;
		private string					_ses_stime;
		private string					_ses_taxid;
		private string					_ses_text;
		/// <summary>
		/// A Nullable bool keeps three states, true, false and no value, so callers have to check
		/// HasValue before treating it as a plain bool.
		/// </summary>
		private System.Nullable<bool>	_ses_user;
		private string					_ses_usrlanid;
		private string					_ses_xadr1;
		private string					_ses_xadr2;
		private string					_ses_xcity;
		private System.Nullable<System.DateTime>	_ses_xdeldt;
		private string					_ses_xequdel;
		private string					_ses_xequlv;
		private System.Nullable<System.DateTime>	_ses_xfdel2;
		private string					_ses_xfodlv;
		private string					_ses_xfodse;
		private string					_ses_xinch;
		private string					_ses_xinoph;
		private string					_ses_xloc;
		private string					_ses_xlocrm;
		private string					_ses_xphnx;
		private System.Nullable<System.DateTime>	_ses_xpicda;
		private string					_ses_xpicft;
		private string					_ses_xpiclv;
		private string					_ses_xpictt;
		private string					_ses_xspec;
		private string					_ses_xstate;
		private string					_ses_xtra_Address2;
		private string					_ses_xtra_Location;
		private string					_ses_xzip;

    #endregion
    #region Properties

		/// <summary>
		/// Template for every nullable property below. Example with Row null: setting 7 stores 7 in
		/// _roomFk and the next get returns 7. With a row attached, the get returns whatever the
		/// roomFk column converts to, even if _roomFk still holds 7 or something else.
		/// </summary>
		public System.Nullable<int> roomFk {
			get {
				// Row is tested on every access rather than remembered, so attaching or detaching
				// a row moves every property to the other store from the next call on.
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["roomFk"]);
				// Reached only when no row is attached; the result is the last value assigned
				// through the setter, or null if there was none.
				return _roomFk;
			}
			set {
				// The row is written before the event is raised, so a PropertyChanged handler that
				// reads roomFk back sees the new value in row mode as well as in field mode.
				if (Row != null)
					Row["roomFk"]	= mmType.SetNullableDbValue(value);
				// The field is written even when a row exists, so if Row is later cleared the
				// property still returns the last value set here; values that reached the row any
				// other way are not copied into the field.
				_roomFk	= value;
				// Raised on every assignment, including one that repeats the current value, so
				// handlers must tolerate duplicates; the name string must equal the property name
				// for binding code to match it.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("roomFk"));
			}
		}
		
		/// <summary>
		/// The cast to string succeeds only if GetNullableDbValue hands back null or a string for
		/// this column; any other object makes the getter throw InvalidCastException.
		/// </summary>
		public string ses_acctno {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_acctno"]);
				return _ses_acctno;
			}
			set {
				// The column key, the property name and the event name are the same literal text;
				// renaming one of them without the other two breaks either the row lookup or
				// change notification.
				if (Row != null)
					Row["ses_acctno"]	= mmType.SetNullableDbValue(value);
				_ses_acctno	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_acctno"));
			}
		}
		
		/// <summary>
		/// Example in field mode: assigning "A" stores "A" and raises the event named ses_bilad1;
		/// assigning null afterwards stores null, raises the event again, and the getter then
		/// returns null.
		/// </summary>
		public string ses_bilad1 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilad1"]);
				return _ses_bilad1;
			}
			set {
				if (Row != null)
					Row["ses_bilad1"]	= mmType.SetNullableDbValue(value);
				_ses_bilad1	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilad1"));
			}
		}
		
		/// <summary>
		/// Nothing on this path trims, checks length or rejects empty text, so "" is stored and
		/// returned unchanged in field mode.
		/// </summary>
		public string ses_bilad2 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilad2"]);
				return _ses_bilad2;
			}
			set {
				if (Row != null)
					Row["ses_bilad2"]	= mmType.SetNullableDbValue(value);
				_ses_bilad2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilad2"));
			}
		}
		
		/// <summary>
		/// In row mode the getter never consults _ses_bilcty, so the field can be older than the
		/// row whenever the row was filled without going through this setter.
		/// </summary>
		public string ses_bilcty {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilcty"]);
				return _ses_bilcty;
			}
			set {
				if (Row != null)
					Row["ses_bilcty"]	= mmType.SetNullableDbValue(value);
				_ses_bilcty	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilcty"));
			}
		}
		
		/// <summary>
		/// The getter itself neither assigns the row nor raises PropertyChanged; only the setter
		/// marks this value as changed.
		/// </summary>
		public string ses_bilcu2 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilcu2"]);
				return _ses_bilcu2;
			}
			set {
				if (Row != null)
					Row["ses_bilcu2"]	= mmType.SetNullableDbValue(value);
				_ses_bilcu2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilcu2"));
			}
		}
		
		/// <summary>
		/// With a row attached the setter writes the row, then the field, then raises the event; if
		/// the row write throws, the field keeps its old value and no event is raised.
		/// </summary>
		public string ses_bilcus {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilcus"]);
				return _ses_bilcus;
			}
			set {
				if (Row != null)
					Row["ses_bilcus"]	= mmType.SetNullableDbValue(value);
				_ses_bilcus	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilcus"));
			}
		}
		
		/// <summary>
		/// Example in row mode: after setting "B", the column receives SetNullableDbValue("B"), the
		/// field holds "B", and a get returns whatever the column now converts back to.
		/// </summary>
		public string ses_biloph {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_biloph"]);
				return _ses_biloph;
			}
			set {
				if (Row != null)
					Row["ses_biloph"]	= mmType.SetNullableDbValue(value);
				_ses_biloph	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_biloph"));
			}
		}
		
		/// <summary>
		/// Setting this property with no row and then attaching one does not push "the earlier
		/// value" into the row; the getter switches to the column and the field value stays unused
		/// until Row is cleared again.
		/// </summary>
		public string ses_bilsta {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilsta"]);
				return _ses_bilsta;
			}
			set {
				if (Row != null)
					Row["ses_bilsta"]	= mmType.SetNullableDbValue(value);
				_ses_bilsta	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilsta"));
			}
		}
		
		/// <summary>
		/// Each string property is independent; setting this one raises exactly one event, named
		/// ses_biltoc, and touches no other column or field.
		/// </summary>
		public string ses_biltoc {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_biltoc"]);
				return _ses_biltoc;
			}
			set {
				if (Row != null)
					Row["ses_biltoc"]	= mmType.SetNullableDbValue(value);
				_ses_biltoc	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_biltoc"));
			}
		}
		
		/// <summary>
		/// Stored as text, so a value such as "01234" keeps its leading zero exactly as set in
		/// field mode.
		/// </summary>
		public string ses_bilzip {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_bilzip"]);
				return _ses_bilzip;
			}
			set {
				if (Row != null)
					Row["ses_bilzip"]	= mmType.SetNullableDbValue(value);
				_ses_bilzip	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_bilzip"));
			}
		}
		
		/// <summary>
		/// The same read path as the other string properties; a column holding a non-string value
		/// after conversion makes this getter throw rather than format it.
		/// </summary>
		public string ses_ccadr1 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ccadr1"]);
				return _ses_ccadr1;
			}
			set {
				if (Row != null)
					Row["ses_ccadr1"]	= mmType.SetNullableDbValue(value);
				_ses_ccadr1	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ccadr1"));
			}
		}
		
		/// <summary>
		/// Kept as text rather than a number type; no parsing, rounding or currency handling
		/// happens here, so "12.50" and "12.5" stay distinct strings.
		/// </summary>
		public string ses_ccamt {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ccamt"]);
				return _ses_ccamt;
			}
			set {
				if (Row != null)
					Row["ses_ccamt"]	= mmType.SetNullableDbValue(value);
				_ses_ccamt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ccamt"));
			}
		}
		
		/// <summary>
		/// Reading this property in row mode does not refresh _ses_ccauth; the field only changes
		/// when the setter runs.
		/// </summary>
		public string ses_ccauth {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ccauth"]);
				return _ses_ccauth;
			}
			set {
				if (Row != null)
					Row["ses_ccauth"]	= mmType.SetNullableDbValue(value);
				_ses_ccauth	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ccauth"));
			}
		}
		
		/// <summary>
		/// Like every string setter, the value is passed on untouched apart from the
		/// SetNullableDbValue conversion for the row; nothing here masks, truncates or validates
		/// it.
		/// </summary>
		public string ses_cccard {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_cccard"]);
				return _ses_cccard;
			}
			set {
				if (Row != null)
					Row["ses_cccard"]	= mmType.SetNullableDbValue(value);
				_ses_cccard	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_cccard"));
			}
		}
		
		/// <summary>
		/// Held as a string, so any text format is accepted; no date parsing is applied to it on
		/// read or write.
		/// </summary>
		public string ses_ccexpr {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ccexpr"]);
				return _ses_ccexpr;
			}
			set {
				if (Row != null)
					Row["ses_ccexpr"]	= mmType.SetNullableDbValue(value);
				_ses_ccexpr	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ccexpr"));
			}
		}
		
		/// <summary>
		/// Setting null in field mode leaves _ses_cciss null and still raises the event, so
		/// listeners see a change to "no value" like any other change.
		/// </summary>
		public string ses_cciss {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_cciss"]);
				return _ses_cciss;
			}
			set {
				if (Row != null)
					Row["ses_cciss"]	= mmType.SetNullableDbValue(value);
				_ses_cciss	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_cciss"));
			}
		}
		
		/// <summary>
		/// Example with Row null: set "X", then set "X" again; the field stays "X" but
		/// PropertyChanged is raised twice.
		/// </summary>
		public string ses_ccname {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ccname"]);
				return _ses_ccname;
			}
			set {
				if (Row != null)
					Row["ses_ccname"]	= mmType.SetNullableDbValue(value);
				_ses_ccname	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ccname"));
			}
		}
		
		/// <summary>
		/// Same getter and setter pattern; the only per-property difference is the literal key,
		/// which must stay identical in all three places it appears.
		/// </summary>
		public string ses_cctext {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_cctext"]);
				return _ses_cctext;
			}
			set {
				if (Row != null)
					Row["ses_cctext"]	= mmType.SetNullableDbValue(value);
				_ses_cctext	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_cctext"));
			}
		}
		
		/// <summary>
		/// Stored as text like ses_bilzip and ses_xzip; these are three separate columns and fields
		/// with no copying between them.
		/// </summary>
		public string ses_cczip {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_cczip"]);
				return _ses_cczip;
			}
			set {
				if (Row != null)
					Row["ses_cczip"]	= mmType.SetNullableDbValue(value);
				_ses_cczip	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_cczip"));
			}
		}
		
		/// <summary>
		/// With a row attached the result depends entirely on the column content and its
		/// conversion; the value last set here is irrelevant to the read.
		/// </summary>
		public string ses_centch {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_centch"]);
				return _ses_centch;
			}
			set {
				if (Row != null)
					Row["ses_centch"]	= mmType.SetNullableDbValue(value);
				_ses_centch	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_centch"));
			}
		}
		
		/// <summary>
		/// No length limit is enforced here; a string longer than the column allows reaches the row
		/// as set, and any limit applies only where the row is stored.
		/// </summary>
		public string ses_centcr {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_centcr"]);
				return _ses_centcr;
			}
			set {
				if (Row != null)
					Row["ses_centcr"]	= mmType.SetNullableDbValue(value);
				_ses_centcr	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_centcr"));
			}
		}
		
		/// <summary>
		/// Kept as a string even though other flag-like data in this class uses Nullable bool; no
		/// conversion between text and bool happens here.
		/// </summary>
		public string ses_chkon {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_chkon"]);
				return _ses_chkon;
			}
			set {
				if (Row != null)
					Row["ses_chkon"]	= mmType.SetNullableDbValue(value);
				_ses_chkon	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_chkon"));
			}
		}
		
		/// <summary>
		/// The setter order matters for listeners: by the time PropertyChanged fires, both stores
		/// already hold the new value.
		/// </summary>
		public string ses_costcn {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_costcn"]);
				return _ses_costcn;
			}
			set {
				if (Row != null)
					Row["ses_costcn"]	= mmType.SetNullableDbValue(value);
				_ses_costcn	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_costcn"));
			}
		}
		
		/// <summary>
		/// The entity does not stamp a time on its own; a new entity with no row reports no value
		/// here until a caller assigns one.
		/// </summary>
		public System.Nullable<System.DateTime> ses_create {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_create"]);
				return _ses_create;
			}
			set {
				if (Row != null)
					Row["ses_create"]	= mmType.SetNullableDbValue(value);
				_ses_create	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_create"));
			}
		}
		
		/// <summary>
		/// Plain text property; in field mode it returns the exact reference that was last
		/// assigned.
		/// </summary>
		public string ses_ctptxt {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_ctptxt"]);
				return _ses_ctptxt;
			}
			set {
				if (Row != null)
					Row["ses_ctptxt"]	= mmType.SetNullableDbValue(value);
				_ses_ctptxt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_ctptxt"));
			}
		}
		
		/// <summary>
		/// The cast to Nullable int accepts only null or a boxed Int32 from GetNullableDbValue; a
		/// boxed long, short or DBNull makes the getter throw InvalidCastException.
		/// </summary>
		public System.Nullable<int> ses_cusfk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_cusfk"]);
				return _ses_cusfk;
			}
			set {
				if (Row != null)
					Row["ses_cusfk"]	= mmType.SetNullableDbValue(value);
				_ses_cusfk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_cusfk"));
			}
		}
		
		/// <summary>
		/// Follows the string template; assigning it raises one event named ses_driver3 and changes
		/// nothing else.
		/// </summary>
		public string ses_driver3 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_driver3"]);
				return _ses_driver3;
			}
			set {
				if (Row != null)
					Row["ses_driver3"]	= mmType.SetNullableDbValue(value);
				_ses_driver3	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_driver3"));
			}
		}
		
		/// <summary>
		/// The cast needs GetNullableDbValue to yield null or a boxed DateTime for this column; any
		/// other object throws InvalidCastException on read.
		/// </summary>
		public System.Nullable<System.DateTime> ses_eqdelv {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_eqdelv"]);
				return _ses_eqdelv;
			}
			set {
				if (Row != null)
					Row["ses_eqdelv"]	= mmType.SetNullableDbValue(value);
				_ses_eqdelv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_eqdelv"));
			}
		}
		
		/// <summary>
		/// No DateTime property in this class is checked against another, so any two of them may
		/// hold values in any order.
		/// </summary>
		public System.Nullable<System.DateTime> ses_eqleav {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_eqleav"]);
				return _ses_eqleav;
			}
			set {
				if (Row != null)
					Row["ses_eqleav"]	= mmType.SetNullableDbValue(value);
				_ses_eqleav	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_eqleav"));
			}
		}
		
		/// <summary>
		/// Kept as text, not as a DateTime or TimeSpan; no format is checked, so whatever string is
		/// set is stored and returned.
		/// </summary>
		public string ses_etime {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_etime"]);
				return _ses_etime;
			}
			set {
				if (Row != null)
					Row["ses_etime"]	= mmType.SetNullableDbValue(value);
				_ses_etime	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_etime"));
			}
		}
		
		/// <summary>
		/// In field mode the DateTime, including its Kind, is returned exactly as assigned; in row
		/// mode the result is what the column converts to.
		/// </summary>
		public System.Nullable<System.DateTime> ses_evecal {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_evecal"]);
				return _ses_evecal;
			}
			set {
				if (Row != null)
					Row["ses_evecal"]	= mmType.SetNullableDbValue(value);
				_ses_evecal	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evecal"));
			}
		}
		
		/// <summary>
		/// Setting null clears the value in both stores and still raises PropertyChanged for
		/// ses_evedate.
		/// </summary>
		public System.Nullable<System.DateTime> ses_evedate {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_evedate"]);
				return _ses_evedate;
			}
			set {
				if (Row != null)
					Row["ses_evedate"]	= mmType.SetNullableDbValue(value);
				_ses_evedate	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evedate"));
			}
		}
		
		/// <summary>
		/// Same Nullable DateTime path as the other date properties; nothing rounds or truncates
		/// the time part before storing it.
		/// </summary>
		public System.Nullable<System.DateTime> ses_eveend {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_eveend"]);
				return _ses_eveend;
			}
			set {
				if (Row != null)
					Row["ses_eveend"]	= mmType.SetNullableDbValue(value);
				_ses_eveend	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_eveend"));
			}
		}
		
		/// <summary>
		/// Example with no row: setting null leaves HasValue false and raises the event; setting 42
		/// then makes the getter return 42.
		/// </summary>
		public System.Nullable<int> ses_evefk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_evefk"]);
				return _ses_evefk;
			}
			set {
				if (Row != null)
					Row["ses_evefk"]	= mmType.SetNullableDbValue(value);
				_ses_evefk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evefk"));
			}
		}
		
		/// <summary>
		/// Each setter touches only its own column and field, so this value and ses_evefk are never
		/// kept in step by the entity; callers must set both when both matter.
		/// </summary>
		public System.Nullable<int> ses_eventid {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_eventid"]);
				return _ses_eventid;
			}
			set {
				if (Row != null)
					Row["ses_eventid"]	= mmType.SetNullableDbValue(value);
				_ses_eventid	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_eventid"));
			}
		}
		
		/// <summary>
		/// Text value with no allowed-values check; any string, including null, passes through to
		/// the row and field.
		/// </summary>
		public string ses_evesta {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_evesta"]);
				return _ses_evesta;
			}
			set {
				if (Row != null)
					Row["ses_evesta"]	= mmType.SetNullableDbValue(value);
				_ses_evesta	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evesta"));
			}
		}
		
		/// <summary>
		/// Assigning this date does not recompute or adjust any other date property; every DateTime
		/// property here is set on its own.
		/// </summary>
		public System.Nullable<System.DateTime> ses_evestart {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_evestart"]);
				return _ses_evestart;
			}
			set {
				if (Row != null)
					Row["ses_evestart"]	= mmType.SetNullableDbValue(value);
				_ses_evestart	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evestart"));
			}
		}
		
		/// <summary>
		/// Same string path as the rest; nothing here relates it to the Nullable int and DateTime
		/// properties with similar prefixes.
		/// </summary>
		public string ses_evt {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_evt"]);
				return _ses_evt;
			}
			set {
				if (Row != null)
					Row["ses_evt"]	= mmType.SetNullableDbValue(value);
				_ses_evt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_evt"));
			}
		}
		
		/// <summary>
		/// Stored as text; no bool or date conversion is applied to it in either mode.
		/// </summary>
		public string ses_fooddeliv {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_fooddeliv"]);
				return _ses_fooddeliv;
			}
			set {
				if (Row != null)
					Row["ses_fooddeliv"]	= mmType.SetNullableDbValue(value);
				_ses_fooddeliv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_fooddeliv"));
			}
		}
		
		/// <summary>
		/// No range rule is applied: zero and negative numbers pass through the setter unchanged
		/// into the row and field.
		/// </summary>
		public System.Nullable<int> ses_gstcnt {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_gstcnt"]);
				return _ses_gstcnt;
			}
			set {
				if (Row != null)
					Row["ses_gstcnt"]	= mmType.SetNullableDbValue(value);
				_ses_gstcnt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_gstcnt"));
			}
		}
		
		/// <summary>
		/// Text value read like any other string column; the entity does not use it for lookup or
		/// identity, as only ses_pk is handled as a non-nullable int.
		/// </summary>
		public string ses_id {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_id"]);
				return _ses_id;
			}
			set {
				if (Row != null)
					Row["ses_id"]	= mmType.SetNullableDbValue(value);
				_ses_id	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_id"));
			}
		}
		
		/// <summary>
		/// Field-mode example: after setting "555", the getter returns "555" until another
		/// assignment or until a row is attached.
		/// </summary>
		public string ses_loc_phn2 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_loc_phn2"]);
				return _ses_loc_phn2;
			}
			set {
				if (Row != null)
					Row["ses_loc_phn2"]	= mmType.SetNullableDbValue(value);
				_ses_loc_phn2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_loc_phn2"));
			}
		}
		
		/// <summary>
		/// Separate from ses_xloc and ses_xtra_Location; each has its own column and field, and
		/// none is filled from another.
		/// </summary>
		public string ses_location {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_location"]);
				return _ses_location;
			}
			set {
				if (Row != null)
					Row["ses_location"]	= mmType.SetNullableDbValue(value);
				_ses_location	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_location"));
			}
		}
		
		/// <summary>
		/// The getter may return null in either mode, so callers must check before using the
		/// string.
		/// </summary>
		public string ses_lstact {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_lstact"]);
				return _ses_lstact;
			}
			set {
				if (Row != null)
					Row["ses_lstact"]	= mmType.SetNullableDbValue(value);
				_ses_lstact	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_lstact"));
			}
		}
		
		/// <summary>
		/// Follows the string template; the event raised on set carries the name ses_mailty.
		/// </summary>
		public string ses_mailty {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_mailty"]);
				return _ses_mailty;
			}
			set {
				if (Row != null)
					Row["ses_mailty"]	= mmType.SetNullableDbValue(value);
				_ses_mailty	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_mailty"));
			}
		}
		
		/// <summary>
		/// With a row attached, the setter writes SetNullableDbValue(value) into the column; what
		/// that call stores for null is decided there, not in this class.
		/// </summary>
		public string ses_name {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_name"]);
				return _ses_name;
			}
			set {
				if (Row != null)
					Row["ses_name"]	= mmType.SetNullableDbValue(value);
				_ses_name	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_name"));
			}
		}
		
		/// <summary>
		/// Kept as one string with no length or line checks in this class.
		/// </summary>
		public string ses_narr {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_narr"]);
				return _ses_narr;
			}
			set {
				if (Row != null)
					Row["ses_narr"]	= mmType.SetNullableDbValue(value);
				_ses_narr	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_narr"));
			}
		}
		
		/// <summary>
		/// Same pattern as ses_lstact: two independent string columns with no link made between
		/// them here.
		/// </summary>
		public string ses_nxtact {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_nxtact"]);
				return _ses_nxtact;
			}
			set {
				if (Row != null)
					Row["ses_nxtact"]	= mmType.SetNullableDbValue(value);
				_ses_nxtact	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_nxtact"));
			}
		}
		
		/// <summary>
		/// Time text kept as a string, like ses_otimestart; nothing here parses either value or
		/// checks their order.
		/// </summary>
		public string ses_otimeend {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_otimeend"]);
				return _ses_otimeend;
			}
			set {
				if (Row != null)
					Row["ses_otimeend"]	= mmType.SetNullableDbValue(value);
				_ses_otimeend	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_otimeend"));
			}
		}
		
		/// <summary>
		/// Assigning this raises its own event only; listeners to ses_otimeend are not notified.
		/// </summary>
		public string ses_otimestart {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_otimestart"]);
				return _ses_otimestart;
			}
			set {
				if (Row != null)
					Row["ses_otimestart"]	= mmType.SetNullableDbValue(value);
				_ses_otimestart	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_otimestart"));
			}
		}
		
		/// <summary>
		/// Nullable DateTime read through the same cast as the other dates; a row column that
		/// converts to text rather than a DateTime throws on read.
		/// </summary>
		public System.Nullable<System.DateTime> ses_pickfr {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_pickfr"]);
				return _ses_pickfr;
			}
			set {
				if (Row != null)
					Row["ses_pickfr"]	= mmType.SetNullableDbValue(value);
				_ses_pickfr	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_pickfr"));
			}
		}
		
		/// <summary>
		/// Example with no row: set a date, then set null; the getter returns that date, then no
		/// value, and the event fires both times.
		/// </summary>
		public System.Nullable<System.DateTime> ses_picklv {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_picklv"]);
				return _ses_picklv;
			}
			set {
				if (Row != null)
					Row["ses_picklv"]	= mmType.SetNullableDbValue(value);
				_ses_picklv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_picklv"));
			}
		}
		
		/// <summary>
		/// Independent of ses_pickfr and ses_picklv; the class makes no check between the three.
		/// </summary>
		public System.Nullable<System.DateTime> ses_pickto {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_pickto"]);
				return _ses_pickto;
			}
			set {
				if (Row != null)
					Row["ses_pickto"]	= mmType.SetNullableDbValue(value);
				_ses_pickto	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_pickto"));
			}
		}
		
		/// <summary>
		/// The key is read with GetNonNullableDbValue and the type name "System.Int32", then
		/// unboxed to int; the unbox works only if that call returns a boxed Int32, and there is no
		/// null path, so a missing key cannot be reported as null here.
		/// </summary>
		public int ses_pk {
			get {
				// In row mode the field is ignored, so a key the row already holds is visible here
				// while _ses_pk may still be 0.
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["ses_pk"], "System.Int32");
				// Without a row this returns _ses_pk, which is 0 until a value has been assigned.
				return _ses_pk;
			}
			set {
				// Unlike every other setter, the int goes into the row as it is, without
				// SetNullableDbValue, since an int can never be null.
				if (Row != null)
					Row["ses_pk"]	= value;
				_ses_pk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_pk"));
			}
		}
		
		/// <summary>
		/// Back to the ordinary string template after the key property.
		/// </summary>
		public string ses_purcno {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_purcno"]);
				return _ses_purcno;
			}
			set {
				if (Row != null)
					Row["ses_purcno"]	= mmType.SetNullableDbValue(value);
				_ses_purcno	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_purcno"));
			}
		}
		
		public string ses_refrby {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_refrby"]);
				return _ses_refrby;
			}
			set {
				if (Row != null)
					Row["ses_refrby"]	= mmType.SetNullableDbValue(value);
				_ses_refrby	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_refrby"));
			}
		}
		
		/// <summary>
		/// The first of five Nullable int properties in a row that share the same path; they differ
		/// only in their key text, so a typo in one key affects only that property.
		/// </summary>
		public System.Nullable<int> ses_smepk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_smepk"]);
				return _ses_smepk;
			}
			set {
				if (Row != null)
					Row["ses_smepk"]	= mmType.SetNullableDbValue(value);
				_ses_smepk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_smepk"));
			}
		}
		
		/// <summary>
		/// Same Nullable int cast as ses_smepk; null from the conversion yields a value with
		/// HasValue false.
		/// </summary>
		public System.Nullable<int> ses_spbpk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_spbpk"]);
				return _ses_spbpk;
			}
			set {
				if (Row != null)
					Row["ses_spbpk"]	= mmType.SetNullableDbValue(value);
				_ses_spbpk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_spbpk"));
			}
		}
		
		/// <summary>
		/// Setting 0 stores 0, not null; only an explicit null clears the value.
		/// </summary>
		public System.Nullable<int> ses_spepk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_spepk"]);
				return _ses_spepk;
			}
			set {
				if (Row != null)
					Row["ses_spepk"]	= mmType.SetNullableDbValue(value);
				_ses_spepk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_spepk"));
			}
		}
		
		/// <summary>
		/// Independent of the neighbouring Nullable int properties; setting one never updates
		/// another.
		/// </summary>
		public System.Nullable<int> ses_spmpk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_spmpk"]);
				return _ses_spmpk;
			}
			set {
				if (Row != null)
					Row["ses_spmpk"]	= mmType.SetNullableDbValue(value);
				_ses_spmpk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_spmpk"));
			}
		}
		
		/// <summary>
		/// Last of the five; reads throw InvalidCastException if the converted column value is not
		/// an Int32 or null.
		/// </summary>
		public System.Nullable<int> ses_spspk {
			get {
				if (Row != null)
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["ses_spspk"]);
				return _ses_spspk;
			}
			set {
				if (Row != null)
					Row["ses_spspk"]	= mmType.SetNullableDbValue(value);
				_ses_spspk	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_spspk"));
			}
		}
		
		/// <summary>
		/// Any status text is accepted; the class defines no allowed values and runs no transition
		/// rules.
		/// </summary>
		public string ses_status {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_status"]);
				return _ses_status;
			}
			set {
				if (Row != null)
					Row["ses_status"]	= mmType.SetNullableDbValue(value);
				_ses_status	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_status"));
			}
		}
		
		/// <summary>
		/// Time text like ses_etime; the two are separate columns, and neither is checked against
		/// the other.
		/// </summary>
		public string ses_stime {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_stime"]);
				return _ses_stime;
			}
			set {
				if (Row != null)
					Row["ses_stime"]	= mmType.SetNullableDbValue(value);
				_ses_stime	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_stime"));
			}
		}
		
		/// <summary>
		/// Stored as text; no format or checksum is checked here.
		/// </summary>
		public string ses_taxid {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_taxid"]);
				return _ses_taxid;
			}
			set {
				if (Row != null)
					Row["ses_taxid"]	= mmType.SetNullableDbValue(value);
				_ses_taxid	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_taxid"));
			}
		}
		
		/// <summary>
		/// Kept as a plain string with no length or content rule in this class.
		/// </summary>
		public string ses_text {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_text"]);
				return _ses_text;
			}
			set {
				if (Row != null)
					Row["ses_text"]	= mmType.SetNullableDbValue(value);
				_ses_text	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_text"));
			}
		}
		
		/// <summary>
		/// The cast requires null or a boxed bool; a column that converts to a 0 or 1 integer would
		/// throw InvalidCastException here.
		/// </summary>
		public System.Nullable<bool> ses_user {
			get {
				if (Row != null)
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["ses_user"]);
				return _ses_user;
			}
			set {
				if (Row != null)
					Row["ses_user"]	= mmType.SetNullableDbValue(value);
				_ses_user	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_user"));
			}
		}
		
		/// <summary>
		/// Text value following the string template; nothing here compares it with any other
		/// property.
		/// </summary>
		public string ses_usrlanid {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_usrlanid"]);
				return _ses_usrlanid;
			}
			set {
				if (Row != null)
					Row["ses_usrlanid"]	= mmType.SetNullableDbValue(value);
				_ses_usrlanid	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_usrlanid"));
			}
		}
		
		/// <summary>
		/// Paired by name with ses_xadr2 but stored in its own column and field; setting one leaves
		/// the other untouched.
		/// </summary>
		public string ses_xadr1 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xadr1"]);
				return _ses_xadr1;
			}
			set {
				if (Row != null)
					Row["ses_xadr1"]	= mmType.SetNullableDbValue(value);
				_ses_xadr1	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xadr1"));
			}
		}
		
		/// <summary>
		/// Also separate from ses_xtra_Address2; the class copies nothing between these two.
		/// </summary>
		public string ses_xadr2 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xadr2"]);
				return _ses_xadr2;
			}
			set {
				if (Row != null)
					Row["ses_xadr2"]	= mmType.SetNullableDbValue(value);
				_ses_xadr2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xadr2"));
			}
		}
		
		/// <summary>
		/// Follows the string template; null is a valid value in both modes.
		/// </summary>
		public string ses_xcity {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xcity"]);
				return _ses_xcity;
			}
			set {
				if (Row != null)
					Row["ses_xcity"]	= mmType.SetNullableDbValue(value);
				_ses_xcity	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xcity"));
			}
		}
		
		/// <summary>
		/// Same Nullable DateTime read path; in field mode the exact assigned DateTime comes back.
		/// </summary>
		public System.Nullable<System.DateTime> ses_xdeldt {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_xdeldt"]);
				return _ses_xdeldt;
			}
			set {
				if (Row != null)
					Row["ses_xdeldt"]	= mmType.SetNullableDbValue(value);
				_ses_xdeldt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xdeldt"));
			}
		}
		
		/// <summary>
		/// Held as a string, not a DateTime, unlike ses_eqdelv; no conversion links the two.
		/// </summary>
		public string ses_xequdel {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xequdel"]);
				return _ses_xequdel;
			}
			set {
				if (Row != null)
					Row["ses_xequdel"]	= mmType.SetNullableDbValue(value);
				_ses_xequdel	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xequdel"));
			}
		}
		
		/// <summary>
		/// Held as a string, unrelated in code to ses_eqleav.
		/// </summary>
		public string ses_xequlv {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xequlv"]);
				return _ses_xequlv;
			}
			set {
				if (Row != null)
					Row["ses_xequlv"]	= mmType.SetNullableDbValue(value);
				_ses_xequlv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xequlv"));
			}
		}
		
		/// <summary>
		/// Nullable DateTime; setting it raises only its own event, named ses_xfdel2.
		/// </summary>
		public System.Nullable<System.DateTime> ses_xfdel2 {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_xfdel2"]);
				return _ses_xfdel2;
			}
			set {
				if (Row != null)
					Row["ses_xfdel2"]	= mmType.SetNullableDbValue(value);
				_ses_xfdel2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xfdel2"));
			}
		}
		
		/// <summary>
		/// String template; no value check is applied before the row write.
		/// </summary>
		public string ses_xfodlv {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xfodlv"]);
				return _ses_xfodlv;
			}
			set {
				if (Row != null)
					Row["ses_xfodlv"]	= mmType.SetNullableDbValue(value);
				_ses_xfodlv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xfodlv"));
			}
		}
		
		/// <summary>
		/// String template; assignments are stored in the row and field and announced in that
		/// order.
		/// </summary>
		public string ses_xfodse {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xfodse"]);
				return _ses_xfodse;
			}
			set {
				if (Row != null)
					Row["ses_xfodse"]	= mmType.SetNullableDbValue(value);
				_ses_xfodse	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xfodse"));
			}
		}
		
		/// <summary>
		/// Kept as text, so any numeric or unit formatting is left to callers.
		/// </summary>
		public string ses_xinch {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xinch"]);
				return _ses_xinch;
			}
			set {
				if (Row != null)
					Row["ses_xinch"]	= mmType.SetNullableDbValue(value);
				_ses_xinch	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xinch"));
			}
		}
		
		/// <summary>
		/// String template; returns null when the converted column or the field is null.
		/// </summary>
		public string ses_xinoph {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xinoph"]);
				return _ses_xinoph;
			}
			set {
				if (Row != null)
					Row["ses_xinoph"]	= mmType.SetNullableDbValue(value);
				_ses_xinoph	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xinoph"));
			}
		}
		
		/// <summary>
		/// Separate from ses_location and ses_xtra_Location, with its own key and field.
		/// </summary>
		public string ses_xloc {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xloc"]);
				return _ses_xloc;
			}
			set {
				if (Row != null)
					Row["ses_xloc"]	= mmType.SetNullableDbValue(value);
				_ses_xloc	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xloc"));
			}
		}
		
		/// <summary>
		/// String template; the event carries the name ses_xlocrm.
		/// </summary>
		public string ses_xlocrm {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xlocrm"]);
				return _ses_xlocrm;
			}
			set {
				if (Row != null)
					Row["ses_xlocrm"]	= mmType.SetNullableDbValue(value);
				_ses_xlocrm	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xlocrm"));
			}
		}
		
		/// <summary>
		/// Kept as text; no digit or format check happens on set.
		/// </summary>
		public string ses_xphnx {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xphnx"]);
				return _ses_xphnx;
			}
			set {
				if (Row != null)
					Row["ses_xphnx"]	= mmType.SetNullableDbValue(value);
				_ses_xphnx	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xphnx"));
			}
		}
		
		/// <summary>
		/// Nullable DateTime, separate from the string properties that share its prefix; nothing
		/// converts between them.
		/// </summary>
		public System.Nullable<System.DateTime> ses_xpicda {
			get {
				if (Row != null)
					return (System.Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["ses_xpicda"]);
				return _ses_xpicda;
			}
			set {
				if (Row != null)
					Row["ses_xpicda"]	= mmType.SetNullableDbValue(value);
				_ses_xpicda	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xpicda"));
			}
		}
		
		/// <summary>
		/// String template; assigning it notifies listeners of ses_xpicft only.
		/// </summary>
		public string ses_xpicft {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xpicft"]);
				return _ses_xpicft;
			}
			set {
				if (Row != null)
					Row["ses_xpicft"]	= mmType.SetNullableDbValue(value);
				_ses_xpicft	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xpicft"));
			}
		}
		
		/// <summary>
		/// String template with its own column key; no link to ses_picklv.
		/// </summary>
		public string ses_xpiclv {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xpiclv"]);
				return _ses_xpiclv;
			}
			set {
				if (Row != null)
					Row["ses_xpiclv"]	= mmType.SetNullableDbValue(value);
				_ses_xpiclv	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xpiclv"));
			}
		}
		
		/// <summary>
		/// String template; the value is stored as given.
		/// </summary>
		public string ses_xpictt {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xpictt"]);
				return _ses_xpictt;
			}
			set {
				if (Row != null)
					Row["ses_xpictt"]	= mmType.SetNullableDbValue(value);
				_ses_xpictt	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xpictt"));
			}
		}
		
		/// <summary>
		/// String template; no length limit is applied here.
		/// </summary>
		public string ses_xspec {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xspec"]);
				return _ses_xspec;
			}
			set {
				if (Row != null)
					Row["ses_xspec"]	= mmType.SetNullableDbValue(value);
				_ses_xspec	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xspec"));
			}
		}
		
		/// <summary>
		/// String template; no list of allowed values is checked.
		/// </summary>
		public string ses_xstate {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xstate"]);
				return _ses_xstate;
			}
			set {
				if (Row != null)
					Row["ses_xstate"]	= mmType.SetNullableDbValue(value);
				_ses_xstate	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xstate"));
			}
		}
		
		/// <summary>
		/// One of two keys written with capitals; the column key uses the same capitals as the
		/// property name, and any edit must keep all three copies of the text identical.
		/// </summary>
		public string ses_xtra_Address2 {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xtra_Address2"]);
				return _ses_xtra_Address2;
			}
			set {
				if (Row != null)
					Row["ses_xtra_Address2"]	= mmType.SetNullableDbValue(value);
				_ses_xtra_Address2	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xtra_Address2"));
			}
		}
		
		/// <summary>
		/// The other capitalised key; it is a separate column from ses_location and ses_xloc.
		/// </summary>
		public string ses_xtra_Location {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xtra_Location"]);
				return _ses_xtra_Location;
			}
			set {
				if (Row != null)
					Row["ses_xtra_Location"]	= mmType.SetNullableDbValue(value);
				_ses_xtra_Location	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xtra_Location"));
			}
		}
		
		/// <summary>
		/// Last property; as text, a value such as "01234" keeps its leading zero exactly as set in
		/// field mode.
		/// </summary>
		public string ses_xzip {
			get {
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["ses_xzip"]);
				return _ses_xzip;
			}
			set {
				if (Row != null)
					Row["ses_xzip"]	= mmType.SetNullableDbValue(value);
				_ses_xzip	= value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ses_xzip"));
			}
		}


    #endregion
	}
}
