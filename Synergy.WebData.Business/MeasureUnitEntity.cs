/*
 * Wraps one measure unit record as an object whose properties read and write through an attached
 * data row when there is one, and through private fields otherwise. Every setter writes the row
 * first, then the field, then raises PropertyChanged with the property's name. ESHAUnit, mea_edit
 * and the string columns pass through mmType's nullable helpers in both directions. The decimal,
 * bool, date and key columns are read with GetNonNullableDbValue and written to the row as they
 * are. The column names match the source columns of MeasureUnitDataAccess's parameters, so values
 * set here are what its insert and update commands send.
 */
using MiraLix.MM.Main;
using System.ComponentModel;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Business entity for measure units
	/// </summary>
  public class MeasureUnitEntity : ABusinessEntity {
    #region Properties

		/// <summary>
		/// Fallback storage used only while Row is null; once a row is attached the getters ignore
		/// these fields, though setters still keep them current, so a field holds the last value
		/// assigned through its property and not a value loaded into the row.
		/// </summary>
		private decimal _conv1;
		private decimal _conv2;
		private decimal _conv3;
		private decimal _conv4;
		private decimal _conv5;
		private decimal _conv6;
		private decimal _conv7;
		private decimal _conv8;
		/// <summary>
		/// Nullable, matching the getter's cast to int? and the nullable write path of ESHAUnit.
		/// </summary>
		private int? _eSHAUnit;
		private bool _isActive;
		private System.DateTime _mea_create;
		private string _mea_cuser;
		/// <summary>
		/// mea_edit is nullable while mea_create is not, so a record can carry a creation time with
		/// no edit time.
		/// </summary>
		private System.DateTime? _mea_edit;
		private string _mea_euser;
		/// <summary>
		/// Key column; the insert command sends no value for it, while update, delete and
		/// select-by-key all identify the row through it.
		/// </summary>
		private int _mea_pk;
		private string _mes_code;
		private string _unit1;
		private string _unit2;
		private string _unit3;
		private string _unit4;
		private string _unit5;
		private string _unit6;
		private string _unit7;
		private string _unit8;

		public decimal conv1 {
			get {
				// With a row attached, the row is read instead of the field; a column name missing
				// from the row's table makes the DataRow indexer throw ArgumentException.
				if(this.Row != null) {
					// The column value goes through GetNonNullableDbValue with the target type
					// name and is then cast, so the helper's result must be a boxed decimal or the
					// cast throws InvalidCastException.
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv1"], "System.Decimal");
				}
				return _conv1;
			}
			set {
				if(this.Row != null) {
					// Non-nullable values are boxed straight into the row with no helper, unlike
					// the nullable properties further down.
					Row["conv1"] = value;
				}
				// The field is updated even when a row is attached, so if the row is later
				// detached the getter falls back to this last assigned value.
				_conv1 = value;
				// For example, setting conv1 to 2.5 with a row attached puts 2.5 into both
				// Row["conv1"] and _conv1 before handlers run, so a handler that reads conv1 gets
				// 2.5.
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv1"));
			}
		}
		public decimal conv2 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv2"], "System.Decimal");
				}
				return _conv2;
			}
			set {
				if(this.Row != null) {
					Row["conv2"] = value;
				}
				_conv2 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv2"));
			}
		}
		public decimal conv3 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv3"], "System.Decimal");
				}
				return _conv3;
			}
			set {
				if(this.Row != null) {
					Row["conv3"] = value;
				}
				_conv3 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv3"));
			}
		}
		public decimal conv4 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv4"], "System.Decimal");
				}
				return _conv4;
			}
			set {
				if(this.Row != null) {
					Row["conv4"] = value;
				}
				_conv4 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv4"));
			}
		}
		public decimal conv5 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv5"], "System.Decimal");
				}
				return _conv5;
			}
			set {
				if(this.Row != null) {
					Row["conv5"] = value;
				}
				_conv5 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv5"));
			}
		}
		public decimal conv6 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv6"], "System.Decimal");
				}
				return _conv6;
			}
			set {
				if(this.Row != null) {
					Row["conv6"] = value;
				}
				_conv6 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv6"));
			}
		}
		public decimal conv7 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv7"], "System.Decimal");
				}
				return _conv7;
			}
			set {
				if(this.Row != null) {
					Row["conv7"] = value;
				}
				_conv7 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv7"));
			}
		}
		/// <summary>
		/// conv1 to conv8 repeat one pattern with only the column name and field changing; another
		/// slot would need a field, a property here and matching parameters in both the insert and
		/// update commands.
		/// </summary>
		public decimal conv8 {
			get {
				if(this.Row != null) {
					return (decimal) mmType.GetNonNullableDbValue(this.Row["conv8"], "System.Decimal");
				}
				return _conv8;
			}
			set {
				if(this.Row != null) {
					Row["conv8"] = value;
				}
				_conv8 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("conv8"));
			}
		}
		/// <summary>
		/// The row value is read with GetNullableDbValue and cast to int?, so the helper must
		/// return null or a boxed int for the cast to succeed.
		/// </summary>
		public int? ESHAUnit {
			get {
				if(this.Row != null) {
					return (int?) mmType.GetNullableDbValue(this.Row["ESHAUnit"]);
				}
				return _eSHAUnit;
			}
			set {
				if(this.Row != null) {
					// Writes go through SetNullableDbValue instead of assigning the int? directly,
					// so null and non-null values take the same helper on their way into the row.
					Row["ESHAUnit"] = mmType.SetNullableDbValue(value);
				}
				_eSHAUnit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("ESHAUnit"));
			}
		}
		/// <summary>
		/// Read with GetNonNullableDbValue as "System.Boolean"; this column feeds the Bit parameter
		/// of the insert and update commands.
		/// </summary>
		public bool IsActive {
			get {
				if(this.Row != null) {
					return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");
				}
				return _isActive;
			}
			set {
				if(this.Row != null) {
					Row["IsActive"] = value;
				}
				_isActive = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}
		/// <summary>
		/// Non-nullable on both the entity and the row read; nothing here fills it, and with no row
		/// and no assignment the getter returns default(DateTime).
		/// </summary>
		public System.DateTime mea_create {
			get {
				if(this.Row != null) {
					return (System.DateTime) mmType.GetNonNullableDbValue(this.Row["mea_create"], "System.DateTime");
				}
				return _mea_create;
			}
			set {
				if(this.Row != null) {
					Row["mea_create"] = value;
				}
				_mea_create = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mea_create"));
			}
		}
		/// <summary>
		/// String columns take the nullable path both ways, so a null string is allowed in the
		/// field and is passed through SetNullableDbValue when written.
		/// </summary>
		public string mea_cuser {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["mea_cuser"]);
				}
				return _mea_cuser;
			}
			set {
				if(this.Row != null) {
					Row["mea_cuser"] = mmType.SetNullableDbValue(value);
				}
				_mea_cuser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mea_cuser"));
			}
		}
		/// <summary>
		/// Nullable counterpart of mea_create, cast to DateTime? on read and written through
		/// SetNullableDbValue.
		/// </summary>
		public System.DateTime? mea_edit {
			get {
				if(this.Row != null) {
					return (System.DateTime?) mmType.GetNullableDbValue(this.Row["mea_edit"]);
				}
				return _mea_edit;
			}
			set {
				if(this.Row != null) {
					Row["mea_edit"] = mmType.SetNullableDbValue(value);
				}
				_mea_edit = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mea_edit"));
			}
		}
		public string mea_euser {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["mea_euser"]);
				}
				return _mea_euser;
			}
			set {
				if(this.Row != null) {
					Row["mea_euser"] = mmType.SetNullableDbValue(value);
				}
				_mea_euser = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mea_euser"));
			}
		}
		/// <summary>
		/// Read as Int32; with no row attached and no value set, the getter returns 0.
		/// </summary>
		public int mea_pk {
			get {
				if(this.Row != null) {
					return (int) mmType.GetNonNullableDbValue(this.Row["mea_pk"], "System.Int32");
				}
				return _mea_pk;
			}
			set {
				if(this.Row != null) {
					Row["mea_pk"] = value;
				}
				_mea_pk = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mea_pk"));
			}
		}
		/// <summary>
		/// mes_code follows the same nullable string path as the unit columns.
		/// </summary>
		public string mes_code {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["mes_code"]);
				}
				return _mes_code;
			}
			set {
				if(this.Row != null) {
					Row["mes_code"] = mmType.SetNullableDbValue(value);
				}
				_mes_code = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("mes_code"));
			}
		}
		/// <summary>
		/// unit1 to unit8 share one nullable string pattern and map to the VarChar parameters of
		/// the insert and update commands.
		/// </summary>
		public string unit1 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit1"]);
				}
				return _unit1;
			}
			set {
				if(this.Row != null) {
					Row["unit1"] = mmType.SetNullableDbValue(value);
				}
				_unit1 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit1"));
			}
		}
		public string unit2 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit2"]);
				}
				return _unit2;
			}
			set {
				if(this.Row != null) {
					Row["unit2"] = mmType.SetNullableDbValue(value);
				}
				_unit2 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit2"));
			}
		}
		public string unit3 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit3"]);
				}
				return _unit3;
			}
			set {
				if(this.Row != null) {
					Row["unit3"] = mmType.SetNullableDbValue(value);
				}
				_unit3 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit3"));
			}
		}
		public string unit4 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit4"]);
				}
				return _unit4;
			}
			set {
				if(this.Row != null) {
					Row["unit4"] = mmType.SetNullableDbValue(value);
				}
				_unit4 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit4"));
			}
		}
		public string unit5 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit5"]);
				}
				return _unit5;
			}
			set {
				if(this.Row != null) {
					Row["unit5"] = mmType.SetNullableDbValue(value);
				}
				_unit5 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit5"));
			}
		}
		public string unit6 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit6"]);
				}
				return _unit6;
			}
			set {
				if(this.Row != null) {
					Row["unit6"] = mmType.SetNullableDbValue(value);
				}
				_unit6 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit6"));
			}
		}
		public string unit7 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit7"]);
				}
				return _unit7;
			}
			set {
				if(this.Row != null) {
					Row["unit7"] = mmType.SetNullableDbValue(value);
				}
				_unit7 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit7"));
			}
		}
		public string unit8 {
			get {
				if(this.Row != null) {
					return (string) mmType.GetNullableDbValue(this.Row["unit8"]);
				}
				return _unit8;
			}
			set {
				if(this.Row != null) {
					Row["unit8"] = mmType.SetNullableDbValue(value);
				}
				_unit8 = value;
				this.OnPropertyChanged(new PropertyChangedEventArgs("unit8"));
			}
		}
    #endregion

    #region Construction

		/// <summary>
		/// No field is initialised, so until a row is attached or a setter runs, strings read null,
		/// numbers zero, IsActive false and the nullable properties null.
		/// </summary>
		public MeasureUnitEntity() {
		}

    #endregion

  }
}
