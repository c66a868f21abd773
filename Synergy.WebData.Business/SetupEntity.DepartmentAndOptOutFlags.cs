/*
 * Exposes a block of SetupEntity settings as typed properties, each reading and writing the column
 * of the current data row named after the property. Each getter returns a private backing field
 * while Row is null; otherwise it converts the row's cell through mmType and casts the result to
 * the property type. Each setter writes the row first when one exists, then always stores the
 * value in the backing field and raises PropertyChanged with the column name. Nullable properties
 * use GetNullableDbValue and SetNullableDbValue. The bool, int and short properties use
 * GetNonNullableDbValue with a CLR type name, and their setters store the raw value in the row.
 * The backing field changes only in setters, so it holds the last value assigned, not whatever the
 * row later contains.
 */
using System;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	public partial class SetupEntity : ABusinessEntity
	{
		/// <summary>
		/// Nullable flag for column equ_multi. In every property here, the row key and the
		/// PropertyChanged name are literals equal to the property name, so a rename must change
		/// both string literals as well.
		/// </summary>
		public System.Nullable<bool> equ_multi
		{
			// Row picks the source of the value: with no row the getter answers from _equ_multi
			// alone, and with a row it reads only the cell, so the two sources can disagree.
			get 
			{ 
				// Example: with Row null, assigning true and reading back gives true from
				// _equ_multi. Once a row whose cell holds false is present, the same read gives
				// false, while _equ_multi still holds true.
				if (Row == null)
					return _equ_multi;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["equ_multi"]);
			}
			// Steps run row first, field second and event last. A PropertyChanged handler that
			// reads equ_multi therefore already sees the new value, whether the getter takes it
			// from the row or from the field.
			set 
			{ 
				// Without a Row the write is skipped and the value lives only in _equ_multi;
				// nothing in this setter moves it into a row that is present later.
				if (Row != null)
						Row["equ_multi"] = mmType.SetNullableDbValue(value);

				// The field is assigned even when a row exists. It stays equal to the last value
				// passed through the setter, which is what the getter returns if Row is later
				// null.
				_equ_multi = value; 
				// No comparison with the current value is made, so assigning the same value again
				// still raises PropertyChanged.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_multi"));
			}
		}

		/// <summary>
		/// The getter's cast unboxes to bool?. It succeeds for a boxed bool or a null reference and
		/// throws InvalidCastException for any other boxed type, such as an int flag.
		/// </summary>
		public System.Nullable<bool> equ_on
		{
			get 
			{ 
				if (Row == null)
					return _equ_on;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["equ_on"]);
			}
			set 
			{ 
				if (Row != null)
						Row["equ_on"] = mmType.SetNullableDbValue(value);

				_equ_on = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_on"));
			}
		}

		public System.Nullable<bool> equ_recalc
		{
			get 
			{ 
				if (Row == null)
					return _equ_recalc;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["equ_recalc"]);
			}
			set 
			{ 
				// The row receives the result of mmType.SetNullableDbValue(value) rather than
				// value itself, while the next step stores value unconverted in _equ_recalc.
				if (Row != null)
						Row["equ_recalc"] = mmType.SetNullableDbValue(value);

				_equ_recalc = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equ_recalc"));
			}
		}

		/// <summary>
		/// Decimal-valued. Unboxing is exact, so the cell must come back as a boxed decimal or
		/// null; a boxed double or int would make the cast throw rather than convert.
		/// </summary>
		public System.Nullable<decimal> equcallbk
		{
			get 
			{ 
				if (Row == null)
					return _equcallbk;
				else
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["equcallbk"]);
			}
			set 
			{ 
				if (Row != null)
						Row["equcallbk"] = mmType.SetNullableDbValue(value);

				_equcallbk = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equcallbk"));
			}
		}

		/// <summary>
		/// A bool? is read as null, true or false. Code testing it needs == true or
		/// GetValueOrDefault(), because using it directly in an if condition does not compile.
		/// </summary>
		public System.Nullable<bool> equnsfast
		{
			get 
			{ 
				if (Row == null)
					return _equnsfast;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["equnsfast"]);
			}
			set 
			{ 
				if (Row != null)
						Row["equnsfast"] = mmType.SetNullableDbValue(value);

				_equnsfast = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equnsfast"));
			}
		}

		/// <summary>
		/// For string properties the cast is a reference conversion: a null result passes through
		/// as null, and any non-string object throws InvalidCastException.
		/// </summary>
		public string privalin_path
		{
			get 
			{ 
				if (Row == null)
					return _privalin_path;
				else
					return (string)mmType.GetNullableDbValue(Row["privalin_path"]);
			}
			set 
			{ 
				if (Row != null)
						Row["privalin_path"] = mmType.SetNullableDbValue(value);

				_privalin_path = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("privalin_path"));
			}
		}

		/// <summary>
		/// A DateTime? value follows the same exact-unboxing rule, so the cell must yield a boxed
		/// DateTime or null for the cast to succeed.
		/// </summary>
		public System.Nullable<DateTime> eve_date
		{
			get 
			{ 
				if (Row == null)
					return _eve_date;
				else
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["eve_date"]);
			}
			set 
			{ 
				if (Row != null)
						Row["eve_date"] = mmType.SetNullableDbValue(value);

				_eve_date = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_date"));
			}
		}

		/// <summary>
		/// Strings are stored in the row and the field exactly as given; neither path trims, checks
		/// length or changes case.
		/// </summary>
		public string eve_stat
		{
			get 
			{ 
				if (Row == null)
					return _eve_stat;
				else
					return (string)mmType.GetNullableDbValue(Row["eve_stat"]);
			}
			set 
			{ 
				if (Row != null)
						Row["eve_stat"] = mmType.SetNullableDbValue(value);

				_eve_stat = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_stat"));
			}
		}

		public string eve_text
		{
			get 
			{ 
				if (Row == null)
					return _eve_text;
				else
					return (string)mmType.GetNullableDbValue(Row["eve_text"]);
			}
			set 
			{ 
				if (Row != null)
						Row["eve_text"] = mmType.SetNullableDbValue(value);

				_eve_text = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eve_text"));
			}
		}

		public System.Nullable<decimal> evecallbk
		{
			get 
			{ 
				if (Row == null)
					return _evecallbk;
				else
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["evecallbk"]);
			}
			set 
			{ 
				if (Row != null)
						Row["evecallbk"] = mmType.SetNullableDbValue(value);

				_evecallbk = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evecallbk"));
			}
		}

		/// <summary>
		/// Assigning an empty string keeps it as an empty string in _evt_code; only null is passed
		/// as null to SetNullableDbValue.
		/// </summary>
		public string evt_code
		{
			get 
			{ 
				if (Row == null)
					return _evt_code;
				else
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
			}
			set 
			{ 
				if (Row != null)
						Row["evt_code"] = mmType.SetNullableDbValue(value);

				_evt_code = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evt_code"));
			}
		}

		public string evt_text
		{
			get 
			{ 
				if (Row == null)
					return _evt_text;
				else
					return (string)mmType.GetNullableDbValue(Row["evt_text"]);
			}
			set 
			{ 
				if (Row != null)
						Row["evt_text"] = mmType.SetNullableDbValue(value);

				_evt_text = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("evt_text"));
			}
		}

		/// <summary>
		/// First of the non-nullable properties. The getter can never return null, and the setter
		/// bypasses SetNullableDbValue.
		/// </summary>
		public bool excludeprint_prop
		{
			get 
			{ 
				// The second argument is the CLR type name matching the cast applied to the
				// result. Changing the property type means changing both, as exp_cleanup and
				// qb_transtype do with System.Int32 and System.Int16.
				if (Row == null)
					return _excludeprint_prop;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["excludeprint_prop"], "System.Boolean");
			}
			// A bool can never be null, so value is stored in the row boxed and unconverted.
			set 
			{ 
				if (Row != null)
						Row["excludeprint_prop"] = value;

				_excludeprint_prop = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("excludeprint_prop"));
			}
		}

		public int exp_cleanup
		{
			get 
			{ 
				// Example: with Row null, exp_cleanup = 30 skips the row and sets _exp_cleanup to
				// 30, and reads give 30. Once a row holding 45 is present, reads give 45 while
				// _exp_cleanup stays 30 until the next assignment.
				if (Row == null)
					return _exp_cleanup;
				else
					return (int)mmType.GetNonNullableDbValue(Row["exp_cleanup"], "System.Int32");
			}
			set 
			{ 
				if (Row != null)
						Row["exp_cleanup"] = value;

				_exp_cleanup = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("exp_cleanup"));
			}
		}

		public string fast_add
		{
			get 
			{ 
				if (Row == null)
					return _fast_add;
				else
					return (string)mmType.GetNullableDbValue(Row["fast_add"]);
			}
			set 
			{ 
				if (Row != null)
						Row["fast_add"] = mmType.SetNullableDbValue(value);

				_fast_add = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fast_add"));
			}
		}

		public string fast_edit
		{
			get 
			{ 
				if (Row == null)
					return _fast_edit;
				else
					return (string)mmType.GetNullableDbValue(Row["fast_edit"]);
			}
			set 
			{ 
				if (Row != null)
						Row["fast_edit"] = mmType.SetNullableDbValue(value);

				_fast_edit = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fast_edit"));
			}
		}

		public System.Nullable<bool> fuel_tax
		{
			get 
			{ 
				if (Row == null)
					return _fuel_tax;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["fuel_tax"]);
			}
			set 
			{ 
				if (Row != null)
						Row["fuel_tax"] = mmType.SetNullableDbValue(value);

				_fuel_tax = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("fuel_tax"));
			}
		}

		/// <summary>
		/// Because the setter takes a plain bool, this property offers no way to write null into
		/// holdtaxrate; only true or false reaches the row.
		/// </summary>
		public bool holdtaxrate
		{
			get 
			{ 
				if (Row == null)
					return _holdtaxrate;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["holdtaxrate"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["holdtaxrate"] = value;

				_holdtaxrate = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("holdtaxrate"));
			}
		}

		public string last_actn
		{
			get 
			{ 
				if (Row == null)
					return _last_actn;
				else
					return (string)mmType.GetNullableDbValue(Row["last_actn"]);
			}
			set 
			{ 
				if (Row != null)
						Row["last_actn"] = mmType.SetNullableDbValue(value);

				_last_actn = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("last_actn"));
			}
		}

		/// <summary>
		/// The backing field is _limitRecs, cased differently from the property, while the row key
		/// and event name both use "LimitRecs".
		/// </summary>
		public System.Nullable<int> LimitRecs
		{
			get 
			{ 
				if (Row == null)
					return _limitRecs;
				else
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["LimitRecs"]);
			}
			set 
			{ 
				if (Row != null)
						Row["LimitRecs"] = mmType.SetNullableDbValue(value);

				_limitRecs = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LimitRecs"));
			}
		}

		public string location
		{
			get 
			{ 
				if (Row == null)
					return _location;
				else
					return (string)mmType.GetNullableDbValue(Row["location"]);
			}
			set 
			{ 
				if (Row != null)
						Row["location"] = mmType.SetNullableDbValue(value);

				_location = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("location"));
			}
		}

		/// <summary>
		/// Setting lockterms to null is valid. With a row, the row receives
		/// SetNullableDbValue(null), and _lockterms becomes null either way.
		/// </summary>
		public System.Nullable<bool> lockterms
		{
			get 
			{ 
				if (Row == null)
					return _lockterms;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["lockterms"]);
			}
			set 
			{ 
				if (Row != null)
						Row["lockterms"] = mmType.SetNullableDbValue(value);

				_lockterms = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lockterms"));
			}
		}

		public string lup_description
		{
			get 
			{ 
				if (Row == null)
					return _lup_description;
				else
					return (string)mmType.GetNullableDbValue(Row["lup_description"]);
			}
			set 
			{ 
				if (Row != null)
						Row["lup_description"] = mmType.SetNullableDbValue(value);

				_lup_description = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("lup_description"));
			}
		}

		public bool mailfromcus
		{
			get 
			{ 
				if (Row == null)
					return _mailfromcus;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["mailfromcus"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["mailfromcus"] = value;

				_mailfromcus = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mailfromcus"));
			}
		}

		public bool mailtypereq
		{
			get 
			{ 
				if (Row == null)
					return _mailtypereq;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["mailtypereq"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["mailtypereq"] = value;

				_mailtypereq = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mailtypereq"));
			}
		}

		/// <summary>
		/// An int? cell is unboxed exactly like the bool? ones, so only a boxed int or null
		/// converts; a boxed long or decimal would throw.
		/// </summary>
		public System.Nullable<int> maxselrcds
		{
			get 
			{ 
				if (Row == null)
					return _maxselrcds;
				else
					return (System.Nullable<int>)mmType.GetNullableDbValue(Row["maxselrcds"]);
			}
			set 
			{ 
				if (Row != null)
						Row["maxselrcds"] = mmType.SetNullableDbValue(value);

				_maxselrcds = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("maxselrcds"));
			}
		}

		/// <summary>
		/// The backing field _mealsTax differs in case from the column name "MealsTax" used for the
		/// row and the event.
		/// </summary>
		public System.Nullable<bool> MealsTax
		{
			get 
			{ 
				if (Row == null)
					return _mealsTax;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["MealsTax"]);
			}
			set 
			{ 
				if (Row != null)
						Row["MealsTax"] = mmType.SetNullableDbValue(value);

				_mealsTax = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MealsTax"));
			}
		}

		public System.Nullable<bool> men_on
		{
			get 
			{ 
				if (Row == null)
					return _men_on;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["men_on"]);
			}
			set 
			{ 
				if (Row != null)
						Row["men_on"] = mmType.SetNullableDbValue(value);

				_men_on = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("men_on"));
			}
		}

		public System.Nullable<bool> men_recalc
		{
			get 
			{ 
				if (Row == null)
					return _men_recalc;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["men_recalc"]);
			}
			set 
			{ 
				if (Row != null)
						Row["men_recalc"] = mmType.SetNullableDbValue(value);

				_men_recalc = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("men_recalc"));
			}
		}

		public string menu_expl
		{
			get 
			{ 
				if (Row == null)
					return _menu_expl;
				else
					return (string)mmType.GetNullableDbValue(Row["menu_expl"]);
			}
			set 
			{ 
				if (Row != null)
						Row["menu_expl"] = mmType.SetNullableDbValue(value);

				_menu_expl = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menu_expl"));
			}
		}

		public System.Nullable<bool> menu_fast
		{
			get 
			{ 
				if (Row == null)
					return _menu_fast;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["menu_fast"]);
			}
			set 
			{ 
				if (Row != null)
						Row["menu_fast"] = mmType.SetNullableDbValue(value);

				_menu_fast = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menu_fast"));
			}
		}

		public System.Nullable<bool> menu_multi
		{
			get 
			{ 
				if (Row == null)
					return _menu_multi;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["menu_multi"]);
			}
			set 
			{ 
				if (Row != null)
						Row["menu_multi"] = mmType.SetNullableDbValue(value);

				_menu_multi = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menu_multi"));
			}
		}

		public System.Nullable<bool> menunsfast
		{
			get 
			{ 
				if (Row == null)
					return _menunsfast;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["menunsfast"]);
			}
			set 
			{ 
				if (Row != null)
						Row["menunsfast"] = mmType.SetNullableDbValue(value);

				_menunsfast = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menunsfast"));
			}
		}

		/// <summary>
		/// PropertyChanged carries only the name "mis_on", so listeners must read the property
		/// again to learn the new value.
		/// </summary>
		public System.Nullable<bool> mis_on
		{
			get 
			{ 
				if (Row == null)
					return _mis_on;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["mis_on"]);
			}
			set 
			{ 
				if (Row != null)
						Row["mis_on"] = mmType.SetNullableDbValue(value);

				_mis_on = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mis_on"));
			}
		}

		public System.Nullable<bool> mis_recalc
		{
			get 
			{ 
				if (Row == null)
					return _mis_recalc;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["mis_recalc"]);
			}
			set 
			{ 
				if (Row != null)
						Row["mis_recalc"] = mmType.SetNullableDbValue(value);

				_mis_recalc = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("mis_recalc"));
			}
		}

		public string misc_expl
		{
			get 
			{ 
				if (Row == null)
					return _misc_expl;
				else
					return (string)mmType.GetNullableDbValue(Row["misc_expl"]);
			}
			set 
			{ 
				if (Row != null)
						Row["misc_expl"] = mmType.SetNullableDbValue(value);

				_misc_expl = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("misc_expl"));
			}
		}

		public System.Nullable<bool> misc_fast
		{
			get 
			{ 
				if (Row == null)
					return _misc_fast;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["misc_fast"]);
			}
			set 
			{ 
				if (Row != null)
						Row["misc_fast"] = mmType.SetNullableDbValue(value);

				_misc_fast = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("misc_fast"));
			}
		}

		public System.Nullable<bool> misc_multi
		{
			get 
			{ 
				if (Row == null)
					return _misc_multi;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["misc_multi"]);
			}
			set 
			{ 
				if (Row != null)
						Row["misc_multi"] = mmType.SetNullableDbValue(value);

				_misc_multi = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("misc_multi"));
			}
		}

		public System.Nullable<bool> miscnsfast
		{
			get 
			{ 
				if (Row == null)
					return _miscnsfast;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["miscnsfast"]);
			}
			set 
			{ 
				if (Row != null)
						Row["miscnsfast"] = mmType.SetNullableDbValue(value);

				_miscnsfast = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("miscnsfast"));
			}
		}

		/// <summary>
		/// The no-prefixed flags from here on are all bool?, so each has a third, null state
		/// besides true and false, whichever source the getter uses.
		/// </summary>
		public System.Nullable<bool> nocontactemail
		{
			get 
			{ 
				if (Row == null)
					return _nocontactemail;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nocontactemail"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nocontactemail"] = mmType.SetNullableDbValue(value);

				_nocontactemail = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nocontactemail"));
			}
		}

		public System.Nullable<bool> noconvert
		{
			get 
			{ 
				if (Row == null)
					return _noconvert;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["noconvert"]);
			}
			set 
			{ 
				if (Row != null)
						Row["noconvert"] = mmType.SetNullableDbValue(value);

				_noconvert = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("noconvert"));
			}
		}

		public System.Nullable<bool> nocopyemail
		{
			get 
			{ 
				if (Row == null)
					return _nocopyemail;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nocopyemail"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nocopyemail"] = mmType.SetNullableDbValue(value);

				_nocopyemail = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nocopyemail"));
			}
		}

		public System.Nullable<bool> nocopying
		{
			get 
			{ 
				if (Row == null)
					return _nocopying;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nocopying"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nocopying"] = mmType.SetNullableDbValue(value);

				_nocopying = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nocopying"));
			}
		}

		public System.Nullable<bool> nointlmask
		{
			get 
			{ 
				if (Row == null)
					return _nointlmask;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nointlmask"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nointlmask"] = mmType.SetNullableDbValue(value);

				_nointlmask = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nointlmask"));
			}
		}

		public System.Nullable<bool> nopriceadj
		{
			get 
			{ 
				if (Row == null)
					return _nopriceadj;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nopriceadj"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nopriceadj"] = mmType.SetNullableDbValue(value);

				_nopriceadj = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nopriceadj"));
			}
		}

		/// <summary>
		/// A non-nullable bool placed among nullable flags. Reading it with a row passes the cell
		/// through GetNonNullableDbValue with "System.Boolean" rather than GetNullableDbValue.
		/// </summary>
		public bool norecstpkg
		{
			get 
			{ 
				if (Row == null)
					return _norecstpkg;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["norecstpkg"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["norecstpkg"] = value;

				_norecstpkg = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("norecstpkg"));
			}
		}

		public System.Nullable<bool> nosktskill
		{
			get 
			{ 
				if (Row == null)
					return _nosktskill;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["nosktskill"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nosktskill"] = mmType.SetNullableDbValue(value);

				_nosktskill = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nosktskill"));
			}
		}

		/// <summary>
		/// Typed decimal? rather than an integer type. An int assignment compiles through implicit
		/// conversion, so numguests = 12 stores 12m in the field and passes 12m to
		/// SetNullableDbValue.
		/// </summary>
		public System.Nullable<decimal> numguests
		{
			get 
			{ 
				if (Row == null)
					return _numguests;
				else
					return (System.Nullable<decimal>)mmType.GetNullableDbValue(Row["numguests"]);
			}
			set 
			{ 
				if (Row != null)
						Row["numguests"] = mmType.SetNullableDbValue(value);

				_numguests = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("numguests"));
			}
		}

		public string nxt_actns
		{
			get 
			{ 
				if (Row == null)
					return _nxt_actns;
				else
					return (string)mmType.GetNullableDbValue(Row["nxt_actns"]);
			}
			set 
			{ 
				if (Row != null)
						Row["nxt_actns"] = mmType.SetNullableDbValue(value);

				_nxt_actns = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("nxt_actns"));
			}
		}

		public string out_color
		{
			get 
			{ 
				if (Row == null)
					return _out_color;
				else
					return (string)mmType.GetNullableDbValue(Row["out_color"]);
			}
			set 
			{ 
				if (Row != null)
						Row["out_color"] = mmType.SetNullableDbValue(value);

				_out_color = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("out_color"));
			}
		}

		/// <summary>
		/// The backing field _paidThruDate differs in case from the "PaidThruDate" literal used for
		/// the row and the event.
		/// </summary>
		public System.Nullable<DateTime> PaidThruDate
		{
			get 
			{ 
				if (Row == null)
					return _paidThruDate;
				else
					return (System.Nullable<DateTime>)mmType.GetNullableDbValue(Row["PaidThruDate"]);
			}
			set 
			{ 
				if (Row != null)
						Row["PaidThruDate"] = mmType.SetNullableDbValue(value);

				_paidThruDate = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PaidThruDate"));
			}
		}

		/// <summary>
		/// The peq_ flags are four independent bool? columns; setting one neither reads nor changes
		/// the others.
		/// </summary>
		public System.Nullable<bool> peq_clean
		{
			get 
			{ 
				if (Row == null)
					return _peq_clean;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["peq_clean"]);
			}
			set 
			{ 
				if (Row != null)
						Row["peq_clean"] = mmType.SetNullableDbValue(value);

				_peq_clean = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("peq_clean"));
			}
		}

		public System.Nullable<bool> peq_inv
		{
			get 
			{ 
				if (Row == null)
					return _peq_inv;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["peq_inv"]);
			}
			set 
			{ 
				if (Row != null)
						Row["peq_inv"] = mmType.SetNullableDbValue(value);

				_peq_inv = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("peq_inv"));
			}
		}

		public System.Nullable<bool> peq_lrent
		{
			get 
			{ 
				if (Row == null)
					return _peq_lrent;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["peq_lrent"]);
			}
			set 
			{ 
				if (Row != null)
						Row["peq_lrent"] = mmType.SetNullableDbValue(value);

				_peq_lrent = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("peq_lrent"));
			}
		}

		public System.Nullable<bool> peq_srent
		{
			get 
			{ 
				if (Row == null)
					return _peq_srent;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["peq_srent"]);
			}
			set 
			{ 
				if (Row != null)
						Row["peq_srent"] = mmType.SetNullableDbValue(value);

				_peq_srent = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("peq_srent"));
			}
		}

		/// <summary>
		/// The backing field _pO_Req follows the property name with only its first letter lowered,
		/// while the row key and the event name use "PO_Req" unchanged.
		/// </summary>
		public System.Nullable<bool> PO_Req
		{
			get 
			{ 
				if (Row == null)
					return _pO_Req;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["PO_Req"]);
			}
			set 
			{ 
				if (Row != null)
						Row["PO_Req"] = mmType.SetNullableDbValue(value);

				_pO_Req = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PO_Req"));
			}
		}

		/// <summary>
		/// A non-nullable bool: the getter casts to bool after GetNonNullableDbValue, and the
		/// setter writes the boxed value straight into the row.
		/// </summary>
		public bool printdefaultpdf
		{
			get 
			{ 
				if (Row == null)
					return _printdefaultpdf;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["printdefaultpdf"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["printdefaultpdf"] = value;

				_printdefaultpdf = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("printdefaultpdf"));
			}
		}

		/// <summary>
		/// A bool? flag. With Row null, a read before any assignment returns whatever _promptLoc
		/// currently holds.
		/// </summary>
		public System.Nullable<bool> PromptLoc
		{
			get 
			{ 
				if (Row == null)
					return _promptLoc;
				else
					return (System.Nullable<bool>)mmType.GetNullableDbValue(Row["PromptLoc"]);
			}
			set 
			{ 
				if (Row != null)
						Row["PromptLoc"] = mmType.SetNullableDbValue(value);

				_promptLoc = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PromptLoc"));
			}
		}

		/// <summary>
		/// A short property paired with type name System.Int16. Unboxing needs a boxed short, so a
		/// cell holding a boxed int would throw. An int variable needs an explicit cast to assign,
		/// and unchecked, 40000 wraps to -25536 before the setter runs.
		/// </summary>
		public short qb_transtype
		{
			get 
			{ 
				if (Row == null)
					return _qb_transtype;
				else
					return (short)mmType.GetNonNullableDbValue(Row["qb_transtype"], "System.Int16");
			}
			set 
			{ 
				if (Row != null)
						Row["qb_transtype"] = value;

				_qb_transtype = value; 
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("qb_transtype"));
			}
		}

		/// <summary>
		/// The last non-nullable bool. Its getter uses "System.Boolean", and its setter stores
		/// value directly, matching excludeprint_prop and the other bool properties.
		/// </summary>
		public bool reffromcus
		{
			get 
			{ 
				if (Row == null)
					return _reffromcus;
				else
					return (bool)mmType.GetNonNullableDbValue(Row["reffromcus"], "System.Boolean");
			}
			set 
			{ 
				if (Row != null)
						Row["reffromcus"] = value;

				_reffromcus = value; 
				// As in every setter here, the event is raised after both stores, so listeners
				// never observe the row and _reffromcus out of step for this assignment.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("reffromcus"));
			}
		}
	}
}
