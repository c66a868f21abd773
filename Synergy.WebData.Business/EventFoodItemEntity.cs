/*
 * Exposes one record's columns as typed properties that read from and write to the Row inherited
 * from ABusinessEntity when one is attached, and fall back to private backing fields when it is
 * not. Every getter checks Row first, so once a Row is attached the fields are bypassed on read.
 * Every setter writes the Row (if present), then the field, then raises OnPropertyChanged with the
 * property's name. Nullable columns go through mmType's nullable get and set helpers, while the
 * five non-nullable ones read through GetNonNullableDbValue with a type name and are written raw.
 * No property reads or writes another property's column or field.
 */
using System;
using System.ComponentModel;
#pragma warning disable 1591

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Row and OnPropertyChanged come from ABusinessEntity; this class only adds typed accessors
    /// over them. Runtime serialization of a [Serializable] type includes every instance field
    /// declared here, each private backing field among them, because none is marked NonSerialized.
    /// </summary>
    [Serializable]
    public class EventFoodItemEntity : ABusinessEntity
    {
	#region Public Properties
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _adv_deliv;
		/// <summary>
		/// The string "adv_deliv" appears twice as a column key and once as the event name. The
		/// keys must match the Row's column, and the event name must match the property name for
		/// listeners that look properties up by name, so a rename has to keep both rules.
		/// </summary>
		public decimal? adv_deliv
        {
	        // While a Row is attached, the getter reads only the Row and never _adv_deliv. A value
	        // placed in the Row by other code shows up here even though the field still holds
	        // whatever was last set through this property.
	        get
	        {
		        // Row is tested on every access rather than once. Attaching or detaching a Row at
		        // any time therefore changes where later reads come from, without any step that
		        // copies the field into the Row or back.
		        if (Row != null)
		        {
					// The cast unboxes whatever the helper returns. A null or a boxed decimal
					// succeeds, but a boxed double, a boxed int or DBNull.Value throws
					// InvalidCastException, so the helper's result for this column must be exactly
					// a decimal or null.
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adv_deliv"]);
		        }
		        // With no Row the field is returned as is. It starts at null, so an entity built
		        // without a Row reports null here until the setter has run at least once.
		        return _adv_deliv;
	        }
            // Writes go to both stores in a fixed order: the Row first, then the field, then the
            // notification. A listener reacting to the event already sees the new value through
            // the getter, whichever store the getter is using at that moment.
            set
            {
                // When Row is null, only the Row write is skipped. The field assignment and the
                // event below still run, so the entity can hold and report values with no Row at
                // all.
                if (Row != null)
                {
					// Every value, null included, passes through SetNullableDbValue before it is
					// stored. How a missing value is represented in the column is decided by that
					// helper, not by this setter.
					Row["adv_deliv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                // Keeping the field in step means that if Row is later set to null, the getter
                // returns the last value assigned through this property. It does not return what
                // the Row held, and values loaded into the Row without this setter never reach the
                // field.
                _adv_deliv = value;
                // The event is raised on every set, even when the new value equals the old one,
                // because no comparison is made first. A handler that assigns this property again
                // raises the event again.
                OnPropertyChanged( new PropertyChangedEventArgs("adv_deliv"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _all_rcvd;
		/// <summary>
		/// Same Row-then-field pattern for a bool? column. The unboxing cast on read accepts only
		/// null or a boxed bool, so a column whose helper yields an integer flag such as 1 would
		/// throw InvalidCastException here.
		/// </summary>
		public bool? all_rcvd
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["all_rcvd"]);
		        }
		        return _all_rcvd;
	        }
            set
            {
                if (Row != null)
                {
					Row["all_rcvd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _all_rcvd = value;
                OnPropertyChanged( new PropertyChangedEventArgs("all_rcvd"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _allowprcch;
		/// <summary>
		/// Like all_rcvd, a bool? whose unset state is null rather than false. Callers testing it
		/// need to handle three states, for example with == true, instead of using it directly in
		/// an if.
		/// </summary>
		public bool? allowprcch
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["allowprcch"]);
		        }
		        return _allowprcch;
	        }
            set
            {
                if (Row != null)
                {
					Row["allowprcch"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _allowprcch = value;
                OnPropertyChanged( new PropertyChangedEventArgs("allowprcch"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _child;
		/// <summary>
		/// child and childmenu are separate columns with separate backing fields. Setting one never
		/// changes the other, and each raises only its own change event.
		/// </summary>
		public bool? child
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["child"]);
		        }
		        return _child;
	        }
            set
            {
                if (Row != null)
                {
					Row["child"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _child = value;
                OnPropertyChanged( new PropertyChangedEventArgs("child"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _childmenu;
		public bool? childmenu
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["childmenu"]);
		        }
		        return _childmenu;
	        }
            set
            {
                if (Row != null)
                {
					Row["childmenu"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _childmenu = value;
                OnPropertyChanged( new PropertyChangedEventArgs("childmenu"));
            }  
        }
		#endregion
		 
		#region string
		/// <summary>
		/// String properties use the same dual-store scheme. Unlike the value-type casts, (string)
		/// is a reference conversion: null passes through, and any non-string object from the
		/// helper throws InvalidCastException.
		/// </summary>
		private string _commissary;
		public string commissary
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["commissary"]);
		        }
		        return _commissary;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["commissary"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_commissary = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("commissary"));
			}
		}
		#endregion

		#region string
		/// <summary>
		/// No length check, trimming or other validation happens on set. Whatever text arrives,
		/// however long, is handed unchanged to SetNullableDbValue and then kept in _cont_notes.
		/// </summary>
		private string _cont_notes;
		public string cont_notes
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cont_notes"]);
		        }
		        return _cont_notes;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["cont_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_cont_notes = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("cont_notes"));
			}
		}
		#endregion
		 
		 
		#region System.Nullable<DateTime>
		//customValueVariableDataType1
		private DateTime? _date_req;
		/// <summary>
		/// DateTime? follows the nullable pattern. Nothing in this class strips the time part or
		/// converts the Kind, so a value such as 14:30 on a given day is stored and returned with
		/// its time intact.
		/// </summary>
		public DateTime? date_req
        {
	        get
	        {
		        if (Row != null)
		        {
					return (DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["date_req"]);
		        }
		        return _date_req;
	        }
            set
            {
                if (Row != null)
                {
					Row["date_req"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _date_req = value;
                OnPropertyChanged( new PropertyChangedEventArgs("date_req"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<DateTime>
		//customValueVariableDataType1
		private DateTime? _dte_rcvd;
		/// <summary>
		/// dte_rcvd is independent of date_req. No ordering between the two dates is checked, so
		/// dte_rcvd may be set earlier than date_req without any error from this class.
		/// </summary>
		public DateTime? dte_rcvd
        {
	        get
	        {
		        if (Row != null)
		        {
					return (DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["dte_rcvd"]);
		        }
		        return _dte_rcvd;
	        }
            set
            {
                if (Row != null)
                {
					Row["dte_rcvd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _dte_rcvd = value;
                OnPropertyChanged( new PropertyChangedEventArgs("dte_rcvd"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _equ_qty;
		/// <summary>
		/// Any decimal, including zero and negative values, is accepted. A range rule for this
		/// quantity would have to be enforced by the caller before assignment.
		/// </summary>
		public decimal? equ_qty
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equ_qty"]);
		        }
		        return _equ_qty;
	        }
            set
            {
                if (Row != null)
                {
					Row["equ_qty"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _equ_qty = value;
                OnPropertyChanged( new PropertyChangedEventArgs("equ_qty"));
            }  
        }
		#endregion
		 
		#region string
		/// <summary>
		/// Text column handled like commissary. A null assignment reaches the Row only after
		/// SetNullableDbValue, and it is still stored in _equdesc as null.
		/// </summary>
		private string _equdesc;
		public string equdesc
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equdesc"]);
		        }
		        return _equdesc;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["equdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_equdesc = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("equdesc"));
			}
		}
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _financialRollupFk;
		/// <summary>
		/// The int? cast demands a boxed int exactly. A helper result that is a boxed long or
		/// short, even a small one such as 5L, throws on read, because unboxing never widens or
		/// narrows a value.
		/// </summary>
		public int? FinancialRollupFk
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["FinancialRollupFk"]);
		        }
		        return _financialRollupFk;
	        }
            set
            {
                if (Row != null)
                {
					Row["FinancialRollupFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _financialRollupFk = value;
                OnPropertyChanged( new PropertyChangedEventArgs("FinancialRollupFk"));
            }  
        }
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _Group;
		/// <summary>
		/// The capitalised name Group is used verbatim as the column key and as the event name.
		/// Lookups that are case sensitive must use the same capital G.
		/// </summary>
		public int? Group
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Group"]);
		        }
		        return _Group;
	        }
            set
            {
                if (Row != null)
                {
					Row["Group"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _Group = value;
                OnPropertyChanged( new PropertyChangedEventArgs("Group"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _invoice_no;
		/// <summary>
		/// The type is decimal? even where whole numbers are stored. A caller assigning an int
		/// relies on the implicit int-to-decimal conversion, so 1042 becomes 1042m before
		/// SetNullableDbValue sees it. On read, the helper must return a decimal, not an int.
		/// </summary>
		public decimal? invoice_no
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["invoice_no"]);
		        }
		        return _invoice_no;
	        }
            set
            {
                if (Row != null)
                {
					Row["invoice_no"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _invoice_no = value;
                OnPropertyChanged( new PropertyChangedEventArgs("invoice_no"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _invoiced;
		/// <summary>
		/// A bool? column whose read and write paths match all_rcvd. A null written here stays null
		/// in _invoiced and is not turned into false by this class.
		/// </summary>
		public bool? invoiced
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["invoiced"]);
		        }
		        return _invoiced;
	        }
            set
            {
                if (Row != null)
                {
					Row["invoiced"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _invoiced = value;
                OnPropertyChanged( new PropertyChangedEventArgs("invoiced"));
            }  
        }
		#endregion
		 
		#region string
		private string _location;
		/// <summary>
		/// Reads and writes go through the same string pattern as commissary. Nothing normalises
		/// case or whitespace.
		/// </summary>
		public string location
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["location"]);
		        }
		        return _location;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["location"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_location = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("location"));
			}
		}
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _master_id;
		/// <summary>
		/// An int? column whose read has the same exact-type unboxing rule as FinancialRollupFk.
		/// Without a Row it reports null until set.
		/// </summary>
		public int? master_id
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["master_id"]);
		        }
		        return _master_id;
	        }
            set
            {
                if (Row != null)
                {
					Row["master_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _master_id = value;
                OnPropertyChanged( new PropertyChangedEventArgs("master_id"));
            }  
        }
		#endregion
		 
		#region int 
		//customValueVariableDataType2
		private int _menid;
        /// <summary>
        /// This is the first of the five non-nullable properties. The getter passes the expected
        /// type name "System.Int32" to GetNonNullableDbValue together with the raw column value,
        /// then unboxes to int. The helper's result must be a boxed int, because unboxing a null
        /// into int throws NullReferenceException.
        /// </summary>
        public int menid
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["menid"], "System.Int32");
		        }
		        // Without a Row, the field's default of 0 is returned. A value of 0 therefore
		        // cannot be told apart from a menid that was never set.
		        return _menid;
	        }
	        set
	        {
		        if (Row != null)
		        {
					// The int is stored directly, skipping SetNullableDbValue. An int can never be
					// null, so there is no missing-value case to convert.
					Row["menid"] = value;
		        }
		        _menid = value;
				OnPropertyChanged( new PropertyChangedEventArgs("menid"));
			}
        }
		#endregion

		#region bool 
		//customValueVariableDataType2
		private bool _newrecipe;
        /// <summary>
        /// Reads pass "System.Boolean" as the type name. With no Row the field starts false, so an
        /// unset entity reports false here rather than the null the neighbouring bool? properties
        /// report.
        /// </summary>
        public bool newrecipe
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["newrecipe"], "System.Boolean");
		        }
		        return _newrecipe;
	        }
	        set
	        {
		        if (Row != null)
		        {
					// Written raw like menid. Both true and false go straight into the Row cell
					// with no helper in between.
					Row["newrecipe"] = value;
		        }
		        _newrecipe = value;
				OnPropertyChanged( new PropertyChangedEventArgs("newrecipe"));
			}
        }
		#endregion

		#region int 
		//customValueVariableDataType1
		private int? _opt_fk;
		/// <summary>
		/// An int? column that follows the FinancialRollupFk rules: null is a valid value, and a
		/// read only succeeds when the helper returns a boxed int or null.
		/// </summary>
		public int? opt_fk
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["opt_fk"]);
		        }
		        return _opt_fk;
	        }
            set
            {
                if (Row != null)
                {
					Row["opt_fk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _opt_fk = value;
                OnPropertyChanged( new PropertyChangedEventArgs("opt_fk"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _ordered;
		/// <summary>
		/// A bool? column like all_rcvd. Assigning false and assigning null are different writes,
		/// and each raises the change event.
		/// </summary>
		public bool? ordered
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ordered"]);
		        }
		        return _ordered;
	        }
            set
            {
                if (Row != null)
                {
					Row["ordered"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _ordered = value;
                OnPropertyChanged( new PropertyChangedEventArgs("ordered"));
            }  
        }
		#endregion
		 
		#region string
		/// <summary>
		/// org_serves is text, while orig_serv below is decimal?. They are separate columns, and
		/// nothing here keeps one consistent with the other or converts between them.
		/// </summary>
		private string _org_serves;
		public string org_serves
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["org_serves"]);
		        }
		        return _org_serves;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["org_serves"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_org_serves = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("org_serves"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _orig_serv;
		/// <summary>
		/// A decimal? with the same exact-type read rule as adv_deliv. A boxed double from the
		/// helper, even 2.0, would throw on the cast.
		/// </summary>
		public decimal? orig_serv
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["orig_serv"]);
		        }
		        return _orig_serv;
	        }
            set
            {
                if (Row != null)
                {
					Row["orig_serv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _orig_serv = value;
                OnPropertyChanged( new PropertyChangedEventArgs("orig_serv"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _orig_tsel;
		/// <summary>
		/// Independent decimal? column. Setting it does not touch orig_serv, rec_tsel or any other
		/// field.
		/// </summary>
		public decimal? orig_tsel
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["orig_tsel"]);
		        }
		        return _orig_tsel;
	        }
            set
            {
                if (Row != null)
                {
					Row["orig_tsel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _orig_tsel = value;
                OnPropertyChanged( new PropertyChangedEventArgs("orig_tsel"));
            }  
        }
		#endregion
		

		#region string
		private string _page_break;
		/// <summary>
		/// Text stored as given. Only the helper's output decides what a caller sees after a round
		/// trip through the Row.
		/// </summary>
		public string page_break
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["page_break"]);
		        }
		        return _page_break;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["page_break"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_page_break = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("page_break"));
			}
		}
		#endregion
		 
		#region string
		private string _pastryDescription;
		/// <summary>
		/// The column key and the event name both use the Pascal-cased spelling PastryDescription,
		/// while the backing field is _pastryDescription. Only the two strings have to match the
		/// Row's column and the property name.
		/// </summary>
		public string PastryDescription
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PastryDescription"]);
		        }
		        return _pastryDescription;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["PastryDescription"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_pastryDescription = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("PastryDescription"));
			}
		}
		#endregion

		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_crat;
		/// <summary>
		/// Each pfi_ accessor from here through pficode works alone. Setting pfi_qy, for instance,
		/// does not recompute pfi_lcos or any other value, so any figure derived from these columns
		/// has to be computed by the caller.
		/// </summary>
		public decimal? pfi_crat
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_crat"]);
		        }
		        return _pfi_crat;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_crat"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_crat = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_crat"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_lcos;
		public decimal? pfi_lcos
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_lcos"]);
		        }
		        return _pfi_lcos;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_lcos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_lcos = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_lcos"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_port;
		/// <summary>
		/// A decimal? column with the same dual-store behaviour. Values set while no Row is
		/// attached stay only in _pfi_port, and attaching a Row later does not copy them across.
		/// </summary>
		public decimal? pfi_port
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_port"]);
		        }
		        return _pfi_port;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_port"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_port = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_port"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_qy;
		public decimal? pfi_qy
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_qy"]);
		        }
		        return _pfi_qy;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_qy"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_qy = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_qy"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_rserv;
		/// <summary>
		/// Independent decimal? accessor. Null, zero and negative values are all accepted
		/// unchanged.
		/// </summary>
		public decimal? pfi_rserv
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_rserv"]);
		        }
		        return _pfi_rserv;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_rserv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_rserv = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_rserv"));
            }  
        }
		#endregion
		 
		#region string
		private string _pfi_runit;
		/// <summary>
		/// Text counterpart among the pfi_ columns. No check ties its contents to pfi_unit or any
		/// numeric column.
		/// </summary>
		public string pfi_runit
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_runit"]);
		        }
		        return _pfi_runit;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["pfi_runit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_pfi_runit = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("pfi_runit"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_ryield;
		/// <summary>
		/// decimal? whose value is never derived here from pfi_rserv or pfi_serv. It changes only
		/// when assigned directly or when the Row's cell changes.
		/// </summary>
		public decimal? pfi_ryield
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_ryield"]);
		        }
		        return _pfi_ryield;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_ryield"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_ryield = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_ryield"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<bool>
		//customValueVariableDataType1
		private bool? _pfi_scale;
		/// <summary>
		/// The only bool? among the pfi_ columns. Like the other flags, null means unset rather
		/// than false.
		/// </summary>
		public bool? pfi_scale
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_scale"]);
		        }
		        return _pfi_scale;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_scale"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_scale = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_scale"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_serv;
		public decimal? pfi_serv
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_serv"]);
		        }
		        return _pfi_serv;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_serv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_serv = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_serv"));
            }  
        }
		#endregion
		 
		#region string
		private string _pfi_subpkg;
		/// <summary>
		/// Text column using the same reference cast as the other strings. A non-string value from
		/// the helper throws InvalidCastException.
		/// </summary>
		public string pfi_subpkg
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_subpkg"]);
		        }
		        return _pfi_subpkg;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["pfi_subpkg"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_pfi_subpkg = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("pfi_subpkg"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _pfi_ucos;
		/// <summary>
		/// A decimal? column that keeps base-ten values exact. For example, 0.1m + 0.2m yields
		/// exactly 0.3m, which a double would not.
		/// </summary>
		public decimal? pfi_ucos
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_ucos"]);
		        }
		        return _pfi_ucos;
	        }
            set
            {
                if (Row != null)
                {
					Row["pfi_ucos"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pfi_ucos = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pfi_ucos"));
            }  
        }
		#endregion
		 
		#region string
		private string _pfi_unit;
		public string pfi_unit
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pfi_unit"]);
		        }
		        return _pfi_unit;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["pfi_unit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_pfi_unit = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("pfi_unit"));
			}
		}
		#endregion
		 
		#region string
		private string _pficode;
		/// <summary>
		/// Text column. No uniqueness or format is enforced here across entities.
		/// </summary>
		public string pficode
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pficode"]);
		        }
		        return _pficode;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["pficode"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_pficode = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("pficode"));
			}
		}
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _pkg_num;
		/// <summary>
		/// An int? column. The read succeeds only when the helper returns a boxed int or null.
		/// </summary>
		public int? pkg_num
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pkg_num"]);
		        }
		        return _pkg_num;
	        }
            set
            {
                if (Row != null)
                {
					Row["pkg_num"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _pkg_num = value;
                OnPropertyChanged( new PropertyChangedEventArgs("pkg_num"));
            }  
        }
		#endregion
		 
		 
		#region bool
		//customValueVariableDataType1
		private bool? _price_chng;
		/// <summary>
		/// Its region label says bool, but the property is bool? and goes through the nullable
		/// helpers, so null is a valid value here.
		/// </summary>
		public bool? price_chng
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["price_chng"]);
		        }
		        return _price_chng;
	        }
            set
            {
                if (Row != null)
                {
					Row["price_chng"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _price_chng = value;
                OnPropertyChanged( new PropertyChangedEventArgs("price_chng"));
            }  
        }
		#endregion
		 
		 
		#region bool
		//customValueVariableDataType1
		private bool? _print_prop;
		/// <summary>
		/// A bool? flag that follows the same nullable pattern as price_chng.
		/// </summary>
		public bool? print_prop
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["print_prop"]);
		        }
		        return _print_prop;
	        }
            set
            {
                if (Row != null)
                {
					Row["print_prop"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _print_prop = value;
                OnPropertyChanged( new PropertyChangedEventArgs("print_prop"));
            }  
        }
		#endregion
		 
		 
		#region bool
		//customValueVariableDataType1
		private bool? _printPhoto;
		/// <summary>
		/// The column key and the event name use the capitalised spelling PrintPhoto, matching the
		/// property rather than the _printPhoto field.
		/// </summary>
		public bool? PrintPhoto
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PrintPhoto"]);
		        }
		        return _printPhoto;
	        }
            set
            {
                if (Row != null)
                {
					Row["PrintPhoto"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _printPhoto = value;
                OnPropertyChanged( new PropertyChangedEventArgs("PrintPhoto"));
            }  
        }
		#endregion
		 
		#region string
		private string _prod_notes;
		/// <summary>
		/// Free text stored as given, with the same null handling as cont_notes.
		/// </summary>
		public string prod_notes
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["prod_notes"]);
		        }
		        return _prod_notes;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["prod_notes"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_prod_notes = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("prod_notes"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _qty_rcvd;
		/// <summary>
		/// A decimal? quantity. No relation to equ_qty or pfi_qy is checked or maintained.
		/// </summary>
		public decimal? qty_rcvd
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["qty_rcvd"]);
		        }
		        return _qty_rcvd;
	        }
            set
            {
                if (Row != null)
                {
					Row["qty_rcvd"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _qty_rcvd = value;
                OnPropertyChanged( new PropertyChangedEventArgs("qty_rcvd"));
            }  
        }
		#endregion
		 
		#region string
		private string _rec_note;
		/// <summary>
		/// Text column whose reads and writes match rec_note's neighbours. Assigning null is
		/// allowed.
		/// </summary>
		public string rec_note
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rec_note"]);
		        }
		        return _rec_note;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["rec_note"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_rec_note = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("rec_note"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _rec_tsel;
		/// <summary>
		/// Independent decimal?. Setting it leaves orig_tsel untouched.
		/// </summary>
		public decimal? rec_tsel
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rec_tsel"]);
		        }
		        return _rec_tsel;
	        }
            set
            {
                if (Row != null)
                {
					Row["rec_tsel"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _rec_tsel = value;
                OnPropertyChanged( new PropertyChangedEventArgs("rec_tsel"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _recalt;
		/// <summary>
		/// A decimal? that follows the adv_deliv rules, including the exact-type unboxing on read.
		/// </summary>
		public decimal? recalt
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["recalt"]);
		        }
		        return _recalt;
	        }
            set
            {
                if (Row != null)
                {
					Row["recalt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _recalt = value;
                OnPropertyChanged( new PropertyChangedEventArgs("recalt"));
            }  
        }
		#endregion
		 
		#region string
		private string _recdesc;
		/// <summary>
		/// Text column with the same dual-store and notification behaviour as the other strings.
		/// </summary>
		public string recdesc
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["recdesc"]);
		        }
		        return _recdesc;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["recdesc"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_recdesc = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("recdesc"));
			}
		}
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _sellprice;
		/// <summary>
		/// A decimal? column in which any value, including negatives, is accepted. Rounding, if
		/// any, happens outside this class, because the setter passes the value on unchanged.
		/// </summary>
		public decimal? sellprice
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sellprice"]);
		        }
		        return _sellprice;
	        }
            set
            {
                if (Row != null)
                {
					Row["sellprice"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _sellprice = value;
                OnPropertyChanged( new PropertyChangedEventArgs("sellprice"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _sequence;
		/// <summary>
		/// Being decimal?, sequence allows fractional values such as 2.5 between 2 and 3, as well
		/// as null. No uniqueness across entities is checked here.
		/// </summary>
		public decimal? sequence
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sequence"]);
		        }
		        return _sequence;
	        }
            set
            {
                if (Row != null)
                {
					Row["sequence"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _sequence = value;
                OnPropertyChanged( new PropertyChangedEventArgs("sequence"));
            }  
        }
		#endregion
		 
		#region int 
		//customValueVariableDataType2
		private int _sfi_pk;
        /// <summary>
        /// Like menid, this is read through GetNonNullableDbValue with "System.Int32" and written
        /// raw. It defaults to 0 without a Row, and duplicate values across entities are not
        /// detected here.
        /// </summary>
        public int sfi_pk
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["sfi_pk"], "System.Int32");
		        }
		        return _sfi_pk;
	        }
	        set
	        {
		        if (Row != null)
		        {
					// Direct store of the int. Every assigned value, 0 included, goes into the Row
					// cell unchanged.
					Row["sfi_pk"] = value;
		        }
		        _sfi_pk = value;
				OnPropertyChanged( new PropertyChangedEventArgs("sfi_pk"));
			}
        }
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _sfi_rsvfk;
		/// <summary>
		/// An int? column. The read demands a boxed int or null from the helper, as
		/// FinancialRollupFk does.
		/// </summary>
		public int? sfi_rsvfk
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sfi_rsvfk"]);
		        }
		        return _sfi_rsvfk;
	        }
            set
            {
                if (Row != null)
                {
					Row["sfi_rsvfk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _sfi_rsvfk = value;
                OnPropertyChanged( new PropertyChangedEventArgs("sfi_rsvfk"));
            }  
        }
		#endregion
		 
		 
		#region int 
		//customValueVariableDataType1
		private int? _sfi_smefk;
		/// <summary>
		/// Independent int? column. Setting it never affects sfi_rsvfk or sfi_pk.
		/// </summary>
		public int? sfi_smefk
        {
	        get
	        {
		        if (Row != null)
		        {
					return (int?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sfi_smefk"]);
		        }
		        return _sfi_smefk;
	        }
            set
            {
                if (Row != null)
                {
					Row["sfi_smefk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _sfi_smefk = value;
                OnPropertyChanged( new PropertyChangedEventArgs("sfi_smefk"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _spent;
		/// <summary>
		/// A decimal? that no other property updates. It changes only through this setter or
		/// through the Row.
		/// </summary>
		public decimal? spent
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spent"]);
		        }
		        return _spent;
	        }
            set
            {
                if (Row != null)
                {
					Row["spent"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _spent = value;
                OnPropertyChanged( new PropertyChangedEventArgs("spent"));
            }  
        }
		#endregion
		 
		 
		#region System.Nullable<DateTime>
		//customValueVariableDataType1
		private DateTime? _spf_create;
		/// <summary>
		/// spf_create and spf_edit are ordinary settable DateTime? properties. This class never
		/// stamps them with the current time on create or on change.
		/// </summary>
		public DateTime? spf_create
        {
	        get
	        {
		        if (Row != null)
		        {
					return (DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spf_create"]);
		        }
		        return _spf_create;
	        }
            set
            {
                if (Row != null)
                {
					Row["spf_create"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _spf_create = value;
                OnPropertyChanged( new PropertyChangedEventArgs("spf_create"));
            }  
        }
		#endregion
		 
		#region string
		private string _spf_cuser;
		/// <summary>
		/// Text column. Like spf_euser, it holds whatever string is assigned, and nothing here
		/// fills it automatically.
		/// </summary>
		public string spf_cuser
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spf_cuser"]);
		        }
		        return _spf_cuser;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["spf_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_spf_cuser = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("spf_cuser"));
			}
		}
		#endregion
		 
		 
		#region System.Nullable<DateTime>
		//customValueVariableDataType1
		private DateTime? _spf_edit;
		/// <summary>
		/// Independent of spf_create. No check that it is later than spf_create is made.
		/// </summary>
		public DateTime? spf_edit
        {
	        get
	        {
		        if (Row != null)
		        {
					return (DateTime?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spf_edit"]);
		        }
		        return _spf_edit;
	        }
            set
            {
                if (Row != null)
                {
					Row["spf_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _spf_edit = value;
                OnPropertyChanged( new PropertyChangedEventArgs("spf_edit"));
            }  
        }
		#endregion
		 
		#region string
		private string _spf_euser;
		/// <summary>
		/// Text column written only through this setter or the Row.
		/// </summary>
		public string spf_euser
		{	
	        get
	        {
		        if (Row != null)
		        {
					return (string) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["spf_euser"]);
		        }
		        return _spf_euser;
	        }
	        set
	        {
		        if (Row != null) 
		        {
					Row["spf_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
				}
				_spf_euser = value; 
				OnPropertyChanged( new PropertyChangedEventArgs("spf_euser"));
			}
		}
		#endregion
		 
		 
		#region bool
		//customValueVariableDataType1
		private bool? _taxable;
		/// <summary>
		/// A bool? flag. taxrate is not cleared or required when this is false or null.
		/// </summary>
		public bool? taxable
        {
	        get
	        {
		        if (Row != null)
		        {
					return (bool?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["taxable"]);
		        }
		        return _taxable;
	        }
            set
            {
                if (Row != null)
                {
					Row["taxable"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _taxable = value;
                OnPropertyChanged( new PropertyChangedEventArgs("taxable"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _taxrate;
		/// <summary>
		/// taxrate is nullable, while taxrate2 below is a plain decimal. They are independent
		/// columns, and neither falls back to the other when null or zero.
		/// </summary>
		public decimal? taxrate
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["taxrate"]);
		        }
		        return _taxrate;
	        }
            set
            {
                if (Row != null)
                {
					Row["taxrate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _taxrate = value;
                OnPropertyChanged( new PropertyChangedEventArgs("taxrate"));
            }  
        }
		#endregion
		 
		#region decimal 
		//customValueVariableDataType2
		private decimal _taxrate2;
        /// <summary>
        /// Reads go through GetNonNullableDbValue with "System.Decimal". Without a Row the field
        /// starts at 0m, which cannot be told apart from an explicit zero.
        /// </summary>
        public decimal taxrate2
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["taxrate2"], "System.Decimal");
		        }
		        return _taxrate2;
	        }
	        set
	        {
		        if (Row != null)
		        {
					// The decimal is stored as given, with no helper in between. Every assigned
					// value, 0m included, reaches the column unchanged.
					Row["taxrate2"] = value;
		        }
		        _taxrate2 = value;
				OnPropertyChanged( new PropertyChangedEventArgs("taxrate2"));
			}
        }
		#endregion

		#region byte[] 
		//customValueVariableDataType2
		private byte[] _timestamp_column;
        /// <summary>
        /// Unlike the other non-nullable properties, byte[] is a reference type. The (byte[]) cast
        /// lets a null through instead of throwing, and the setter can store a null array raw in
        /// the Row.
        /// </summary>
        public byte[] timestamp_column
        {
	        get
	        {
		        if (Row != null)
		        {
					return (byte[]) MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["timestamp_column"], "System.Byte[]");
		        }
		        // The array reference itself is returned, not a copy. A caller that changes its
		        // bytes changes the contents held in _timestamp_column as well.
		        return _timestamp_column;
	        }
	        set
	        {
		        if (Row != null)
		        {
					Row["timestamp_column"] = value;
		        }
		        // The caller's array reference is kept rather than copied. Later changes the
		        // caller makes to that array are visible through the getter whenever no Row is
		        // attached.
		        _timestamp_column = value;
				OnPropertyChanged( new PropertyChangedEventArgs("timestamp_column"));
			}
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _unitid;
		/// <summary>
		/// A decimal? column that reads with the exact-type unboxing rule and writes through
		/// SetNullableDbValue.
		/// </summary>
		public decimal? unitid
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["unitid"]);
		        }
		        return _unitid;
	        }
            set
            {
                if (Row != null)
                {
					Row["unitid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _unitid = value;
                OnPropertyChanged( new PropertyChangedEventArgs("unitid"));
            }  
        }
		#endregion
		 
		 
		#region decimal
		//customValueVariableDataType1
		private decimal? _ven_code;
		/// <summary>
		/// This is the last column accessor. Adding a column means repeating this block with the
		/// backing field, both column keys and the event name changed together.
		/// </summary>
		public decimal? ven_code
        {
	        get
	        {
		        if (Row != null)
		        {
					return (decimal?) MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ven_code"]);
		        }
		        return _ven_code;
	        }
            set
            {
                if (Row != null)
                {
					Row["ven_code"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _ven_code = value;
                OnPropertyChanged( new PropertyChangedEventArgs("ven_code"));
            }  
        }
		#endregion
		 
  	#endregion
    }	
}
