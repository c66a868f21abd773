/*
 * Keeps one record's columns as typed properties, reading from and writing to the inherited Row
 * when one is attached. Getters check Row on every call: with a row they cast the result of the
 * mmType helper for the named column, and without one they return the private field. Setters write
 * the row first, then the field, then raise a change notification carrying the property's name, so
 * a listener that reads the property back sees the new value. String and nullable columns go
 * through GetNullableDbValue and SetNullableDbValue. The Int32, DateTime and Boolean columns are
 * boxed into the row directly and read back through GetNonNullableDbValue with a type name.
 */
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each property reads from Row when a row is attached and falls back to its private field
    /// otherwise. Setters write to both, so the field always holds the last value assigned through
    /// this entity. A value changed in Row by other code is seen by the getter but never copied
    /// back to the field. If Row is later detached, the getter returns the last value assigned
    /// here, not the last value held in the row.
    /// </summary>
    [Serializable]
    public class CostcenterEntity : ABusinessEntity
    {
        /// <summary>
        /// Reference-type and nullable fields start as null, the Int32 fields as 0 and the Boolean
        /// as false. Those are the values a new entity with no row reports for each property until
        /// that property is assigned.
        /// </summary>
        private String _achEciClientId;
        private String _achEciHmacKey;
        private String _achEciHmacKeyId;
        private String _achEciPassword;
        private String _achMotoClientId;
        private String _achMotoHmacKey;
        private String _achMotoHmacKeyId;
        private String _achMotoPassword;
        /// <summary>
        /// The _bill and _ship fields pair up by prefix (adr1, adr2, city, con, Country, stat,
        /// zip). Each half is separate storage with its own column, so no assignment to one half
        /// touches the other.
        /// </summary>
        private String _adr1_bill;
        private String _adr1_ship;
        private String _adr2_bill;
        private String _adr2_ship;
        /// <summary>
        /// Every _ovramt and _ovrpct field starts as null rather than 0. A new entity without a row
        /// therefore reports no value at all for any category, and code that adds these up has to
        /// decide how to treat null.
        /// </summary>
        private Decimal? _all_ovramt;
        private Decimal? _all_ovrpct;
        private String _area;
        private Decimal? _bev_ovramt;
        private Decimal? _bev_ovrpct;
        /// <summary>
        /// The _acctnum and _centern fields pair up under the ca, cc, sx and te prefixes. Nothing
        /// in this class ties an acctnum to its centern or checks that both are set.
        /// </summary>
        private String _ca_acctnum;
        private String _ca_centern;
        private String _cc_acctnum;
        private String _cc_centern;
        private String _city_bill;
        private String _city_ship;
        private String _con_bill;
        private String _con_ship;
        private String _Country_Bill;
        private String _Country_Ship;
        /// <summary>
        /// Without a row, this keeps DateTime's default value until it is assigned. The getter has
        /// no null state to signal that it is unset.
        /// </summary>
        private DateTime _cst_create;
        private String _cst_cuser;
        private DateTime? _cst_edit;
        private String _cst_euser;
        private Int32 _cst_pk;
        private String _currency;
        private String _days_open;
        private Int32? _defaultCustomerFk;
        private Int32? _defaultRoomFk;
        private String _ecom_merchant_id;
        private Int32 _ecom_set_crid;
        private Int32 _ecom_set_crpwd;
        private String _ecomClientId;
        private String _ecomHmacKey;
        private String _ecomHmacKeyId;
        private String _ecomMerchantId;
        private String _ecomPassword;
        private Decimal? _equ_ovramt;
        private Decimal? _equ_ovrpct;
        private String _include;
        /// <summary>
        /// A Boolean field starts false, so an entity with no row reports itself inactive until
        /// IsActive is assigned true.
        /// </summary>
        private Boolean _isActive;
        /// <summary>
        /// _transactionKey is a standalone string field, separate from each group's HmacKey field
        /// and from every other column.
        /// </summary>
        private String _transactionKey;
        private Decimal? _men_ovramt;
        private Decimal? _men_ovrpct;
        /// <summary>
        /// _merchant_id, _ecom_merchant_id, _pos_merchant_id, _ecomMerchantId, _motoMerchantId and
        /// _posMerchantId are six distinct fields, each tied to its own column. Setting one leaves
        /// the other five as they were.
        /// </summary>
        private String _merchant_id;
        private Decimal? _mis_ovramt;
        private Decimal? _mis_ovrpct;
        private String _motoClientId;
        private String _motoHmacKey;
        private String _motoHmacKeyId;
        private String _motoMerchantId;
        private String _motoPassword;
        private String _pos_merchant_id;
        private Int32 _pos_set_crid;
        private Int32 _pos_set_crpwd;
        private String _posClientId;
        private String _posHmacKey;
        private String _posHmacKeyId;
        private String _posMerchantId;
        private String _posPassword;
        private String _prod_recv;
        private String _recv_cstcn;
        private String _rept_headr;
        private Decimal? _rept_seq;
        private Int32 _set_crid;
        private Int32 _set_crpwd;
        private Decimal? _sta_ovramt;
        private Decimal? _sta_ovrpct;
        private String _stat_bill;
        private String _stat_ship;
        private String _sx_acctnum;
        private String _sx_centern;
        private String _te_acctnum;
        private String _te_centern;
        /// <summary>
        /// _login backs the Login property. The field name is lowercase while the column name and
        /// the notification name are both "Login".
        /// </summary>
        private String _login;
        private String _zip_bill;
        private String _zip_ship;
        private String _costcenter;

        /// <summary>
        /// The AchEci, AchMoto, Ecom, Moto and Pos groups each carry their own client id, HMAC key,
        /// key id and password. Each value is stored in its own column, so changing one group
        /// leaves the others untouched.
        /// </summary>
        public String AchEciClientId
        {
            // The getter writes neither the row nor the field. With a row attached, reading leaves
            // _achEciClientId holding whatever was last assigned through this entity, however the
            // row has changed since.
            get
            {
                // Without a row, the getter returns the backing field, which is null until first
                // assigned.
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchEciClientId"]);

                return _achEciClientId;
            }

            // Every setter in this class follows the same order: row, then field, then
            // notification. If the row assignment throws, the later two steps never run, so the
            // field and any listeners keep the previous value.
            set
            {
                // Without a row, the new value reaches only the field. No code in this class
                // copies field values into a row that is attached later, so a value assigned
                // before attaching is not seen by the getter afterwards.
                if (Row != null)
                    Row["AchEciClientId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achEciClientId = value;
                // The setter makes no equality check first, so assigning the current value again
                // still raises the notification. The event carries only the property name, not the
                // old or new value.
                OnPropertyChanged(new PropertyChangedEventArgs("AchEciClientId"));
            }
        }
        /// <summary>
        /// The (string) cast in this getter throws InvalidCastException if the helper returns any
        /// non-string object, for example a byte array from a binary column. It does not convert
        /// such a value to text.
        /// </summary>
        public String AchEciHmacKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchEciHmacKey"]);

                return _achEciHmacKey;
            }

            set
            {
                if (Row != null)
                    Row["AchEciHmacKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achEciHmacKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchEciHmacKey"));
            }
        }
        /// <summary>
        /// Same read and write path as the other AchEci members. The key id and the key are
        /// separate columns, so changing one does not change the other.
        /// </summary>
        public String AchEciHmacKeyId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchEciHmacKeyId"]);

                return _achEciHmacKeyId;
            }

            set
            {
                if (Row != null)
                    Row["AchEciHmacKeyId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achEciHmacKeyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchEciHmacKeyId"));
            }
        }
        /// <summary>
        /// This class adds no transformation of its own to this value on either path beyond the
        /// mmType helper calls, so the row and the field hold whatever string was assigned.
        /// </summary>
        public String AchEciPassword
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchEciPassword"]);

                return _achEciPassword;
            }

            set
            {
                if (Row != null)
                    Row["AchEciPassword"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achEciPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchEciPassword"));
            }
        }
        /// <summary>
        /// The AchMoto group mirrors the AchEci group column for column but shares no storage with
        /// it. Copying values from one group to the other takes one assignment per property.
        /// </summary>
        public String AchMotoClientId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchMotoClientId"]);

                return _achMotoClientId;
            }

            set
            {
                // The row write comes before the field write, as in every other setter, so a
                // failed row assignment leaves _achMotoClientId untouched.
                if (Row != null)
                    Row["AchMotoClientId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achMotoClientId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchMotoClientId"));
            }
        }
        public String AchMotoHmacKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchMotoHmacKey"]);

                return _achMotoHmacKey;
            }

            set
            {
                if (Row != null)
                    Row["AchMotoHmacKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achMotoHmacKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchMotoHmacKey"));
            }
        }
        /// <summary>
        /// The key id is read and written independently of AchMotoHmacKey. The entity does not
        /// require both to be present or absent together.
        /// </summary>
        public String AchMotoHmacKeyId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchMotoHmacKeyId"]);

                return _achMotoHmacKeyId;
            }

            set
            {
                if (Row != null)
                    Row["AchMotoHmacKeyId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achMotoHmacKeyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchMotoHmacKeyId"));
            }
        }
        /// <summary>
        /// Without a row this returns null until assigned, because string fields start as null.
        /// </summary>
        public String AchMotoPassword
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["AchMotoPassword"]);

                return _achMotoPassword;
            }

            set
            {
                if (Row != null)
                    Row["AchMotoPassword"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _achMotoPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AchMotoPassword"));
            }
        }
        /// <summary>
        /// adr1_bill pairs with adr1_ship. Each half is its own column and field, so a value set
        /// here is never mirrored to the _ship twin.
        /// </summary>
        public String adr1_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adr1_bill"]);

                return _adr1_bill;
            }

            set
            {
                if (Row != null)
                    Row["adr1_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _adr1_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("adr1_bill"));
            }
        }
        public String adr1_ship
        {
            get
            {
                // Row is checked on every access rather than cached. Attaching or detaching a row
                // changes the source of the very next read.
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adr1_ship"]);

                return _adr1_ship;
            }

            set
            {
                if (Row != null)
                    Row["adr1_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _adr1_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("adr1_ship"));
            }
        }
        /// <summary>
        /// adr2_bill and adr2_ship follow the same independent twin layout as the adr1 pair.
        /// </summary>
        public String adr2_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adr2_bill"]);

                return _adr2_bill;
            }

            set
            {
                if (Row != null)
                    Row["adr2_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _adr2_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("adr2_bill"));
            }
        }
        /// <summary>
        /// Setting adr2_ship raises a notification for "adr2_ship" alone. Listeners bound to
        /// adr2_bill are not told.
        /// </summary>
        public String adr2_ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["adr2_ship"]);

                return _adr2_ship;
            }

            set
            {
                if (Row != null)
                    Row["adr2_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _adr2_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("adr2_ship"));
            }
        }
        /// <summary>
        /// The overage fields come in amount/percent pairs per category (all, bev, equ, men, mis,
        /// sta). Both halves of a pair are nullable and set independently, so either, both or
        /// neither may hold a value.
        /// </summary>
        public Decimal? all_ovramt
        {
            get
            {
                // The (Decimal?) cast depends on GetNullableDbValue handing back a boxed decimal
                // or null. A column of another numeric type would fail this cast at run time.
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["all_ovramt"]);

                return _all_ovramt;
            }

            // A Decimal? with no value boxes to null and a Decimal? with a value boxes to a plain
            // decimal, so SetNullableDbValue receives either null or a boxed decimal such as
            // 12.50m.
            set
            {
                if (Row != null)
                    Row["all_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _all_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("all_ovramt"));
            }
        }
        /// <summary>
        /// Unboxing to Decimal? accepts null or a boxed decimal. A boxed double such as 12.5 from a
        /// floating-point column would throw InvalidCastException instead of converting.
        /// </summary>
        public Decimal? all_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["all_ovrpct"]);

                return _all_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["all_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _all_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("all_ovrpct"));
            }
        }
        /// <summary>
        /// A plain string column with no paired twin, read and written the same way as the other
        /// string properties.
        /// </summary>
        public String area
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["area"]);

                return _area;
            }

            set
            {
                if (Row != null)
                    Row["area"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _area = value;
                OnPropertyChanged(new PropertyChangedEventArgs("area"));
            }
        }
        /// <summary>
        /// The amount and percent of a category are separate columns. Nothing here derives one from
        /// the other or checks ranges, so a percent of 150 or -5 is stored exactly as given.
        /// </summary>
        public Decimal? bev_ovramt
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bev_ovramt"]);

                return _bev_ovramt;
            }

            set
            {
                if (Row != null)
                    Row["bev_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _bev_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bev_ovramt"));
            }
        }
        /// <summary>
        /// With no row, a null assigned here stays null in _bev_ovrpct. With a row, the same null
        /// goes through SetNullableDbValue before it reaches the column.
        /// </summary>
        public Decimal? bev_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["bev_ovrpct"]);

                return _bev_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["bev_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _bev_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bev_ovrpct"));
            }
        }
        /// <summary>
        /// The ca_, cc_, sx_ and te_ prefixes each have an acctnum/centern pair. Each of the eight
        /// values has its own column, so changing one pair leaves the other three pairs alone.
        /// </summary>
        public String ca_acctnum
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ca_acctnum"]);

                return _ca_acctnum;
            }

            set
            {
                if (Row != null)
                    Row["ca_acctnum"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ca_acctnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ca_acctnum"));
            }
        }
        /// <summary>
        /// ca_centern is independent of ca_acctnum. Assigning it neither reads nor updates the
        /// account number.
        /// </summary>
        public String ca_centern
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ca_centern"]);

                return _ca_centern;
            }

            set
            {
                if (Row != null)
                    Row["ca_centern"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ca_centern = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ca_centern"));
            }
        }
        /// <summary>
        /// The cc pair works exactly like the ca pair, with its own row columns and fields.
        /// </summary>
        public String cc_acctnum
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cc_acctnum"]);

                return _cc_acctnum;
            }

            set
            {
                if (Row != null)
                    Row["cc_acctnum"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _cc_acctnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cc_acctnum"));
            }
        }
        /// <summary>
        /// The notification uses "cc_centern", the same string as the row index, so renaming the
        /// property means changing both string literals in step.
        /// </summary>
        public String cc_centern
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cc_centern"]);

                return _cc_centern;
            }

            set
            {
                if (Row != null)
                    Row["cc_centern"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _cc_centern = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cc_centern"));
            }
        }
        /// <summary>
        /// city_bill and city_ship are twin columns. Each stores exactly the string assigned, with
        /// no trimming on either path, unlike costcenter.
        /// </summary>
        public String city_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["city_bill"]);

                return _city_bill;
            }

            set
            {
                if (Row != null)
                    Row["city_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _city_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("city_bill"));
            }
        }
        /// <summary>
        /// As with the other _ship columns, a read with a row attached returns the row's current
        /// value, even if other code changed it after the last assignment here.
        /// </summary>
        public String city_ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["city_ship"]);

                return _city_ship;
            }

            set
            {
                if (Row != null)
                    Row["city_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _city_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("city_ship"));
            }
        }
        /// <summary>
        /// con_bill has the same row-first, field-fallback behaviour as the rest of the _bill
        /// columns.
        /// </summary>
        public String con_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["con_bill"]);

                return _con_bill;
            }

            set
            {
                if (Row != null)
                    Row["con_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _con_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("con_bill"));
            }
        }
        /// <summary>
        /// con_ship is written to the row first. An exception there leaves _con_ship and the
        /// listeners untouched.
        /// </summary>
        public String con_ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["con_ship"]);

                return _con_ship;
            }

            set
            {
                if (Row != null)
                    Row["con_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _con_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("con_ship"));
            }
        }
        /// <summary>
        /// This column name is capitalized, unlike its lowercase neighbours. The indexer string and
        /// the notification name both use "Country_Bill" exactly, and the field is _Country_Bill.
        /// </summary>
        public String Country_Bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Country_Bill"]);

                return _Country_Bill;
            }

            set
            {
                if (Row != null)
                    Row["Country_Bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _Country_Bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Country_Bill"));
            }
        }
        /// <summary>
        /// Country_Ship follows the same capitalized naming as Country_Bill. All three spellings
        /// must change together if the column is renamed.
        /// </summary>
        public String Country_Ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Country_Ship"]);

                return _Country_Ship;
            }

            set
            {
                if (Row != null)
                    Row["Country_Ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _Country_Ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Country_Ship"));
            }
        }
        /// <summary>
        /// This and the other non-nullable properties (cst_pk, the set_crid/set_crpwd pairs,
        /// IsActive) write the value into Row directly, without SetNullableDbValue. Because these
        /// types cannot be null, a database null can only arrive from the row. Reading such a row
        /// goes through GetNonNullableDbValue with the type name spelled out, and that name must
        /// match the property type for the cast to succeed.
        /// </summary>
        public DateTime cst_create
        {
            get
            {
                // The type name string passed here must stay "System.DateTime" to match the cast
                // in front of the call.
                if (Row != null)
                    return (DateTime)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["cst_create"], "System.DateTime");

                return _cst_create;
            }

            set
            {
                // The DateTime is boxed and stored in the row as is, without SetNullableDbValue.
                // Assigning default(DateTime) writes that default value into the column, not a
                // database null.
                if (Row != null)
                    Row["cst_create"] = value;

                _cst_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cst_create"));
            }
        }
        /// <summary>
        /// The _cuser and _euser columns sit next to the create and edit stamps, but no code in
        /// this class fills any of the four automatically. Callers set each one explicitly.
        /// </summary>
        public String cst_cuser
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cst_cuser"]);

                return _cst_cuser;
            }

            set
            {
                if (Row != null)
                    Row["cst_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _cst_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cst_cuser"));
            }
        }
        /// <summary>
        /// The edit stamp is nullable, unlike cst_create, so a record that was never edited can
        /// carry no edit time.
        /// </summary>
        public DateTime? cst_edit
        {
            get
            {
                // The (DateTime?) unbox yields null when the helper returns null and a value when
                // it returns a boxed DateTime. It cannot turn a string or a DateTimeOffset into a
                // date, and either would throw here.
                if (Row != null)
                    return (DateTime?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cst_edit"]);

                return _cst_edit;
            }

            set
            {
                // A DateTime? with no value boxes to null before SetNullableDbValue sees it, so
                // clearing cst_edit passes null rather than DateTime's default.
                if (Row != null)
                    Row["cst_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _cst_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cst_edit"));
            }
        }
        /// <summary>
        /// cst_euser is an ordinary nullable string. Setting cst_edit does not touch it, and
        /// setting it does not touch cst_edit.
        /// </summary>
        public String cst_euser
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["cst_euser"]);

                return _cst_euser;
            }

            set
            {
                if (Row != null)
                    Row["cst_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _cst_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("cst_euser"));
            }
        }
        /// <summary>
        /// The key column of the row. Without a row attached, this returns 0 until a value is
        /// assigned, because an Int32 field defaults to 0.
        /// </summary>
        public Int32 cst_pk
        {
            get
            {
                // The type name string passed here must stay "System.Int32" to match the (Int32)
                // cast.
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["cst_pk"], "System.Int32");

                return _cst_pk;
            }

            set
            {
                // The key value goes into the row unchecked, so 0, negative numbers and values
                // already used by another row are stored exactly as given.
                if (Row != null)
                    Row["cst_pk"] = value;

                _cst_pk = value;
                // Listeners are told the key changed only after both the row and _cst_pk hold it,
                // so a handler that reads cst_pk gets the new key.
                OnPropertyChanged(new PropertyChangedEventArgs("cst_pk"));
            }
        }
        /// <summary>
        /// The column name "Currency" differs in case from the backing field name. The property
        /// name and the column name must stay identical, because both the row index and the change
        /// notification use this same string.
        /// </summary>
        public String Currency
        {
            get
            {
                // The indexer uses the capitalized "Currency" while the backing field is
                // _currency. A lowercase "currency" in the indexer would name a different column.
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Currency"]);

                return _currency;
            }

            set
            {
                if (Row != null)
                    Row["Currency"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _currency = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Currency"));
            }
        }
        /// <summary>
        /// days_open is held as a free-form string. The class does not parse, split or check it.
        /// </summary>
        public String days_open
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["days_open"]);

                return _days_open;
            }

            set
            {
                if (Row != null)
                    Row["days_open"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _days_open = value;
                OnPropertyChanged(new PropertyChangedEventArgs("days_open"));
            }
        }
        /// <summary>
        /// Both default foreign keys are nullable, so a record may have no default customer or
        /// room.
        /// </summary>
        public Int32? DefaultCustomerFk
        {
            get
            {
                if (Row != null)
                    return (Int32?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["DefaultCustomerFk"]);

                return _defaultCustomerFk;
            }

            set
            {
                if (Row != null)
                    Row["DefaultCustomerFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _defaultCustomerFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultCustomerFk"));
            }
        }
        /// <summary>
        /// The (Int32?) unbox accepts only a boxed int or null. A column holding a 64-bit or 16-bit
        /// integer would make this getter throw InvalidCastException.
        /// </summary>
        public Int32? DefaultRoomFk
        {
            get
            {
                if (Row != null)
                    return (Int32?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["DefaultRoomFk"]);

                return _defaultRoomFk;
            }

            set
            {
                // A null room key boxes to null before reaching SetNullableDbValue, and a key such
                // as 42 boxes to a plain int.
                if (Row != null)
                    Row["DefaultRoomFk"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _defaultRoomFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultRoomFk"));
            }
        }
        /// <summary>
        /// ecom_merchant_id and EcomMerchantId are different columns with different fields. A value
        /// set through one is never seen through the other.
        /// </summary>
        public String ecom_merchant_id
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["ecom_merchant_id"]);

                return _ecom_merchant_id;
            }

            set
            {
                if (Row != null)
                    Row["ecom_merchant_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecom_merchant_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ecom_merchant_id"));
            }
        }
        /// <summary>
        /// The ecom_, pos_ and unprefixed set_crid/set_crpwd pairs are separate columns. Each is
        /// written to the row without null conversion, and without a row each reads 0 until
        /// assigned.
        /// </summary>
        public Int32 ecom_set_crid
        {
            get
            {
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ecom_set_crid"], "System.Int32");

                return _ecom_set_crid;
            }

            set
            {
                // The Int32 is boxed straight into the row with no range check, so any value from
                // Int32.MinValue to Int32.MaxValue is stored.
                if (Row != null)
                    Row["ecom_set_crid"] = value;

                _ecom_set_crid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ecom_set_crid"));
            }
        }
        /// <summary>
        /// Paired by name with ecom_set_crid, but each is its own column. Assigning one leaves the
        /// other as it was.
        /// </summary>
        public Int32 ecom_set_crpwd
        {
            get
            {
                // The "System.Int32" type name matches the (Int32) cast in front of the call. Both
                // have to change together if the column type changes.
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["ecom_set_crpwd"], "System.Int32");

                return _ecom_set_crpwd;
            }

            set
            {
                if (Row != null)
                    Row["ecom_set_crpwd"] = value;

                _ecom_set_crpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ecom_set_crpwd"));
            }
        }
        /// <summary>
        /// The Ecom group has five members: client id, HMAC key, key id, merchant id and password.
        /// None of them is shared with the Ach, Moto or Pos groups.
        /// </summary>
        public String EcomClientId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EcomClientId"]);

                return _ecomClientId;
            }

            set
            {
                if (Row != null)
                    Row["EcomClientId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecomClientId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EcomClientId"));
            }
        }
        /// <summary>
        /// EcomHmacKey is stored as a string. This class does no encoding or decoding of it on
        /// either path.
        /// </summary>
        public String EcomHmacKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EcomHmacKey"]);

                return _ecomHmacKey;
            }

            set
            {
                if (Row != null)
                    Row["EcomHmacKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecomHmacKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EcomHmacKey"));
            }
        }
        /// <summary>
        /// The key id and the key are set separately. Assigning EcomHmacKey does not clear or
        /// update EcomHmacKeyId.
        /// </summary>
        public String EcomHmacKeyId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EcomHmacKeyId"]);

                return _ecomHmacKeyId;
            }

            set
            {
                if (Row != null)
                    Row["EcomHmacKeyId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecomHmacKeyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EcomHmacKeyId"));
            }
        }
        /// <summary>
        /// This is the camel-case merchant id of the Ecom group, distinct from the ecom_merchant_id
        /// column above.
        /// </summary>
        public String EcomMerchantId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EcomMerchantId"]);

                return _ecomMerchantId;
            }

            set
            {
                if (Row != null)
                    Row["EcomMerchantId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecomMerchantId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EcomMerchantId"));
            }
        }
        /// <summary>
        /// Without a row, this returns null until assigned, because _ecomPassword starts as null.
        /// </summary>
        public String EcomPassword
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["EcomPassword"]);

                return _ecomPassword;
            }

            set
            {
                if (Row != null)
                    Row["EcomPassword"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _ecomPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EcomPassword"));
            }
        }
        /// <summary>
        /// equ_ovramt is independent of equ_ovrpct. Setting either to null leaves the other as it
        /// was.
        /// </summary>
        public Decimal? equ_ovramt
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equ_ovramt"]);

                return _equ_ovramt;
            }

            set
            {
                if (Row != null)
                    Row["equ_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _equ_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_ovramt"));
            }
        }
        /// <summary>
        /// As with every Decimal? getter, the cast requires a boxed decimal or null. Any other
        /// numeric box throws.
        /// </summary>
        public Decimal? equ_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["equ_ovrpct"]);

                return _equ_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["equ_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _equ_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_ovrpct"));
            }
        }
        /// <summary>
        /// include is a plain string column. Its name is used unchanged as the row index and in the
        /// notification.
        /// </summary>
        public String include
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["include"]);

                return _include;
            }

            set
            {
                if (Row != null)
                    Row["include"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _include = value;
                OnPropertyChanged(new PropertyChangedEventArgs("include"));
            }
        }
        /// <summary>
        /// Without a row, a new entity reports false until IsActive is set, because _isActive
        /// starts false.
        /// </summary>
        public Boolean IsActive
        {
            get
            {
                // The type name string passed here must stay "System.Boolean" to match the
                // (Boolean) cast.
                if (Row != null)
                    return (Boolean)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");

                return _isActive;
            }

            set
            {
                // The bool is boxed straight into the row, so assigning false writes false, not a
                // database null.
                if (Row != null)
                    Row["IsActive"] = value;

                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }
        /// <summary>
        /// TransactionKey is a single ungrouped column, independent of each group's HmacKey.
        /// </summary>
        public String TransactionKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["TransactionKey"]);

                return _transactionKey;
            }

            set
            {
                if (Row != null)
                    Row["TransactionKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _transactionKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TransactionKey"));
            }
        }
        /// <summary>
        /// The men_ category follows the same nullable amount/percent layout as all_, bev_, equ_,
        /// mis_ and sta_.
        /// </summary>
        public Decimal? men_ovramt
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["men_ovramt"]);

                return _men_ovramt;
            }

            set
            {
                if (Row != null)
                    Row["men_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _men_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("men_ovramt"));
            }
        }
        /// <summary>
        /// A null read from the row comes back as a Decimal? with no value, and a stored 7.5 comes
        /// back as 7.5.
        /// </summary>
        public Decimal? men_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["men_ovrpct"]);

                return _men_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["men_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _men_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("men_ovrpct"));
            }
        }
        /// <summary>
        /// merchant_id has no group prefix. It is separate from the ecom_, pos_ and camel-case
        /// merchant ids.
        /// </summary>
        public String merchant_id
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["merchant_id"]);

                return _merchant_id;
            }

            set
            {
                if (Row != null)
                    Row["merchant_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _merchant_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("merchant_id"));
            }
        }
        /// <summary>
        /// mis_ovramt is set independently of mis_ovrpct, with no cross-check between them.
        /// </summary>
        public Decimal? mis_ovramt
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["mis_ovramt"]);

                return _mis_ovramt;
            }

            set
            {
                if (Row != null)
                    Row["mis_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _mis_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("mis_ovramt"));
            }
        }
        /// <summary>
        /// The row is written before _mis_ovrpct, so a rejected row value leaves the field
        /// unchanged.
        /// </summary>
        public Decimal? mis_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["mis_ovrpct"]);

                return _mis_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["mis_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _mis_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("mis_ovrpct"));
            }
        }
        /// <summary>
        /// The Moto group is separate from the AchMoto group. Their client ids, keys, key ids and
        /// passwords are all different columns.
        /// </summary>
        public String MotoClientId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MotoClientId"]);

                return _motoClientId;
            }

            set
            {
                if (Row != null)
                    Row["MotoClientId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _motoClientId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MotoClientId"));
            }
        }
        /// <summary>
        /// MotoHmacKey and MotoHmacKeyId have no link in this class. Either may be set while the
        /// other stays null.
        /// </summary>
        public String MotoHmacKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MotoHmacKey"]);

                return _motoHmacKey;
            }

            set
            {
                if (Row != null)
                    Row["MotoHmacKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _motoHmacKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MotoHmacKey"));
            }
        }
        public String MotoHmacKeyId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MotoHmacKeyId"]);

                return _motoHmacKeyId;
            }

            set
            {
                if (Row != null)
                    Row["MotoHmacKeyId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _motoHmacKeyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MotoHmacKeyId"));
            }
        }
        /// <summary>
        /// MotoMerchantId has its own column. The Moto group has no snake-case merchant id
        /// counterpart of the kind the Ecom and Pos groups have.
        /// </summary>
        public String MotoMerchantId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MotoMerchantId"]);

                return _motoMerchantId;
            }

            set
            {
                if (Row != null)
                    Row["MotoMerchantId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _motoMerchantId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MotoMerchantId"));
            }
        }
        /// <summary>
        /// MotoPassword is returned exactly as the row or the field holds it, with no trimming.
        /// </summary>
        public String MotoPassword
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["MotoPassword"]);

                return _motoPassword;
            }

            set
            {
                if (Row != null)
                    Row["MotoPassword"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _motoPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MotoPassword"));
            }
        }
        /// <summary>
        /// pos_merchant_id and PosMerchantId are separate columns with separate fields, mirroring
        /// the two Ecom merchant ids.
        /// </summary>
        public String pos_merchant_id
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["pos_merchant_id"]);

                return _pos_merchant_id;
            }

            set
            {
                if (Row != null)
                    Row["pos_merchant_id"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _pos_merchant_id = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pos_merchant_id"));
            }
        }
        /// <summary>
        /// pos_set_crid is boxed into the row raw, like every Int32 column, and reads 0 with no row
        /// until assigned.
        /// </summary>
        public Int32 pos_set_crid
        {
            get
            {
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["pos_set_crid"], "System.Int32");

                return _pos_set_crid;
            }

            set
            {
                if (Row != null)
                    Row["pos_set_crid"] = value;

                _pos_set_crid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pos_set_crid"));
            }
        }
        /// <summary>
        /// pos_set_crpwd is independent of pos_set_crid and of the ecom_ and unprefixed pairs.
        /// </summary>
        public Int32 pos_set_crpwd
        {
            get
            {
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["pos_set_crpwd"], "System.Int32");

                return _pos_set_crpwd;
            }

            set
            {
                if (Row != null)
                    Row["pos_set_crpwd"] = value;

                _pos_set_crpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("pos_set_crpwd"));
            }
        }
        /// <summary>
        /// The Pos group mirrors the Ecom group: client id, HMAC key, key id, merchant id and
        /// password, each in its own column.
        /// </summary>
        public String PosClientId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PosClientId"]);

                return _posClientId;
            }

            set
            {
                if (Row != null)
                    Row["PosClientId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _posClientId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PosClientId"));
            }
        }
        /// <summary>
        /// PosHmacKey is stored without any transformation in this class, as with the other HmacKey
        /// columns.
        /// </summary>
        public String PosHmacKey
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PosHmacKey"]);

                return _posHmacKey;
            }

            set
            {
                if (Row != null)
                    Row["PosHmacKey"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _posHmacKey = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PosHmacKey"));
            }
        }
        /// <summary>
        /// PosHmacKeyId can be set independently of PosHmacKey.
        /// </summary>
        public String PosHmacKeyId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PosHmacKeyId"]);

                return _posHmacKeyId;
            }

            set
            {
                if (Row != null)
                    Row["PosHmacKeyId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _posHmacKeyId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PosHmacKeyId"));
            }
        }
        /// <summary>
        /// This is the camel-case merchant id of the Pos group, distinct from pos_merchant_id.
        /// </summary>
        public String PosMerchantId
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PosMerchantId"]);

                return _posMerchantId;
            }

            set
            {
                if (Row != null)
                    Row["PosMerchantId"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _posMerchantId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PosMerchantId"));
            }
        }
        /// <summary>
        /// PosPassword is read from the row with a string cast, so a non-string column value
        /// throws.
        /// </summary>
        public String PosPassword
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["PosPassword"]);

                return _posPassword;
            }

            set
            {
                if (Row != null)
                    Row["PosPassword"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _posPassword = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PosPassword"));
            }
        }
        /// <summary>
        /// prod_recv is a plain string column with the usual row-first, field-fallback behaviour.
        /// </summary>
        public String prod_recv
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["prod_recv"]);

                return _prod_recv;
            }

            set
            {
                if (Row != null)
                    Row["prod_recv"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _prod_recv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prod_recv"));
            }
        }
        /// <summary>
        /// recv_cstcn is stored as given. No code in this class compares or links it to the
        /// costcenter property.
        /// </summary>
        public String recv_cstcn
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["recv_cstcn"]);

                return _recv_cstcn;
            }

            set
            {
                if (Row != null)
                    Row["recv_cstcn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _recv_cstcn = value;
                OnPropertyChanged(new PropertyChangedEventArgs("recv_cstcn"));
            }
        }
        /// <summary>
        /// rept_headr keeps any whitespace it was given. Only costcenter is trimmed on reading.
        /// </summary>
        public String rept_headr
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rept_headr"]);

                return _rept_headr;
            }

            set
            {
                if (Row != null)
                    Row["rept_headr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _rept_headr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rept_headr"));
            }
        }
        /// <summary>
        /// This is stored as a nullable decimal rather than an integer, so it round-trips whatever
        /// numeric value the column holds.
        /// </summary>
        public Decimal? rept_seq
        {
            get
            {
                // A stored 3 reads back as 3m and a stored 2.5 as 2.5m. A null reads back as a
                // Decimal? with no value.
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["rept_seq"]);

                return _rept_seq;
            }

            set
            {
                if (Row != null)
                    Row["rept_seq"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _rept_seq = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rept_seq"));
            }
        }
        /// <summary>
        /// set_crid and set_crpwd are the unprefixed pair, separate from the ecom_ and pos_ pairs.
        /// </summary>
        public Int32 set_crid
        {
            get
            {
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["set_crid"], "System.Int32");

                return _set_crid;
            }

            set
            {
                if (Row != null)
                    Row["set_crid"] = value;

                _set_crid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_crid"));
            }
        }
        /// <summary>
        /// set_crpwd is boxed into the row with no null handling and reads 0 with no row until
        /// assigned.
        /// </summary>
        public Int32 set_crpwd
        {
            get
            {
                if (Row != null)
                    return (Int32)MiraLix.MM.Main.mmType.GetNonNullableDbValue(Row["set_crpwd"], "System.Int32");

                return _set_crpwd;
            }

            set
            {
                if (Row != null)
                    Row["set_crpwd"] = value;

                _set_crpwd = value;
                OnPropertyChanged(new PropertyChangedEventArgs("set_crpwd"));
            }
        }
        /// <summary>
        /// The sta_ category is the last of the six amount/percent pairs. Like the others, neither
        /// half is validated.
        /// </summary>
        public Decimal? sta_ovramt
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_ovramt"]);

                return _sta_ovramt;
            }

            set
            {
                if (Row != null)
                    Row["sta_ovramt"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _sta_ovramt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_ovramt"));
            }
        }
        /// <summary>
        /// sta_ovrpct is written to the row only while a row is attached, and to _sta_ovrpct in
        /// every case.
        /// </summary>
        public Decimal? sta_ovrpct
        {
            get
            {
                if (Row != null)
                    return (Decimal?)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sta_ovrpct"]);

                return _sta_ovrpct;
            }

            set
            {
                if (Row != null)
                    Row["sta_ovrpct"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _sta_ovrpct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sta_ovrpct"));
            }
        }
        /// <summary>
        /// stat_bill and stat_ship are independent twin columns, like the other _bill/_ship pairs.
        /// </summary>
        public String stat_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["stat_bill"]);

                return _stat_bill;
            }

            set
            {
                if (Row != null)
                    Row["stat_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _stat_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stat_bill"));
            }
        }
        /// <summary>
        /// Setting stat_ship notifies listeners of "stat_ship" only.
        /// </summary>
        public String stat_ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["stat_ship"]);

                return _stat_ship;
            }

            set
            {
                if (Row != null)
                    Row["stat_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _stat_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stat_ship"));
            }
        }
        /// <summary>
        /// sx_acctnum pairs by prefix with sx_centern, but the two are stored and notified
        /// separately.
        /// </summary>
        public String sx_acctnum
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sx_acctnum"]);

                return _sx_acctnum;
            }

            set
            {
                if (Row != null)
                    Row["sx_acctnum"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _sx_acctnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sx_acctnum"));
            }
        }
        /// <summary>
        /// sx_centern is returned as stored, with no trimming on either path.
        /// </summary>
        public String sx_centern
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["sx_centern"]);

                return _sx_centern;
            }

            set
            {
                if (Row != null)
                    Row["sx_centern"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _sx_centern = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sx_centern"));
            }
        }
        /// <summary>
        /// te_acctnum pairs with te_centern, the last of the four acctnum/centern prefixes.
        /// </summary>
        public String te_acctnum
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["te_acctnum"]);

                return _te_acctnum;
            }

            set
            {
                if (Row != null)
                    Row["te_acctnum"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _te_acctnum = value;
                OnPropertyChanged(new PropertyChangedEventArgs("te_acctnum"));
            }
        }
        /// <summary>
        /// te_centern follows the same nullable string path as the other _centern columns.
        /// </summary>
        public String te_centern
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["te_centern"]);

                return _te_centern;
            }

            set
            {
                if (Row != null)
                    Row["te_centern"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _te_centern = value;
                OnPropertyChanged(new PropertyChangedEventArgs("te_centern"));
            }
        }
        /// <summary>
        /// As with every property, the column name, the property name and the string passed to
        /// PropertyChangedEventArgs must match. Renaming one without the others breaks either row
        /// access or data binding.
        /// </summary>
        public String Login
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["Login"]);

                return _login;
            }

            set
            {
                if (Row != null)
                    Row["Login"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _login = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Login"));
            }
        }
        /// <summary>
        /// zip_bill is stored as a string, so leading zeros and any formatting are kept exactly as
        /// assigned.
        /// </summary>
        public String zip_bill
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["zip_bill"]);

                return _zip_bill;
            }

            set
            {
                if (Row != null)
                    Row["zip_bill"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _zip_bill = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zip_bill"));
            }
        }
        /// <summary>
        /// zip_ship is the _ship twin of zip_bill and shares no storage with it.
        /// </summary>
        public String zip_ship
        {
            get
            {
                if (Row != null)
                    return (string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["zip_ship"]);

                return _zip_ship;
            }

            set
            {
                if (Row != null)
                    Row["zip_ship"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _zip_ship = value;
                OnPropertyChanged(new PropertyChangedEventArgs("zip_ship"));
            }
        }
        public String costcenter
        {
            // This is the only property whose row value is changed on the way out. Every other
            // getter returns the row value as stored.
            get
            {
                // The getter trims trailing spaces from the row value, but the setter stores the
                // value exactly as given. With a row attached, setting "A100  " reads back as
                // "A100". With no row, the backing field is returned untrimmed, so the same
                // assignment reads back as "A100  ". Code that compares cost center codes should
                // not rely on the two paths agreeing.
                if (Row != null)
                    return ((string)MiraLix.MM.Main.mmType.GetNullableDbValue(Row["costcenter"]))?.TrimEnd();

                return _costcenter;
            }

            set
            {
                // The row receives the value exactly as assigned, and trimming happens later on
                // read. TrimEnd with no arguments removes every trailing white-space character,
                // tabs and line breaks included, so a column value of "A100\t" also reads back as
                // "A100". Leading spaces stay, so " A100" reads back unchanged. A null column
                // value stays null because of the ?. before TrimEnd.
                if (Row != null)
                    Row["costcenter"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);

                _costcenter = value;
                // Listeners are notified after the untrimmed value is stored. A handler that reads
                // costcenter with a row attached gets the trimmed form, which can differ from the
                // value just assigned.
                OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
            }
        }
    }
}
