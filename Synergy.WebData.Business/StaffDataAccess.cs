/*
 * Connects a staff table, held as ADO.NET DataRows, to five SQL Server stored procedures: select,
 * insert, update, delete and select-by-key. Both constructors call InitializeComponent, which
 * builds one SqlDataAdapter and fills its select, insert, update and delete slots from the
 * Create*Command methods; CreateDataAdapter then hands out that same adapter. Each row column is
 * passed through a parameter whose SourceColumn names that column, so the adapter's Update copies
 * each changed row's values into the procedure that matches the row's state. Insert sends neither
 * staid nor timestamp_column, update sends both along with every other column, and delete sends
 * only those two plus a user name fixed when the command is built. The by-key command is built
 * fresh on each call and is left for callers to run with their own staid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
{
 	/// <summary>
	///  Data Access Class 
	/// </summary>
	public class StaffDataAccess : svDataAccessSql
	{
        /// <summary>
        /// Holds child components that are released by Dispose(true). It may be null, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds a standalone instance whose adapter and commands are ready as soon as the
		/// constructor returns. No container owns it, so the caller must dispose it.
		/// </summary>
		public StaffDataAccess()
        {
            // Every constructor must make this call. CreateDataAdapter returns the DataAdapter
            // property set here, so without it callers would not get the staff adapter and its
            // four commands.
            InitializeComponent();
        		}

		/// <summary>
		/// Builds an instance owned by a component container. Disposing the container then also
		/// disposes this instance, along with the container's other components.
		/// </summary>
		public StaffDataAccess(System.ComponentModel.IContainer container)
        {
            // The instance is registered before InitializeComponent runs, so a failure while
            // building the commands leaves it already in the container. A null container throws
            // here, and nothing is built.
            container.Add(this);
    		// Same setup as the parameterless constructor. The adapter and its four commands are
    		// created per instance, so two instances never share a SqlDataAdapter.
    		InitializeComponent();
		}

        /// <summary>
        /// Returns the adapter built in InitializeComponent rather than creating one. Every caller
        /// on the same instance therefore shares one SqlDataAdapter and its commands, including the
        /// delete command's fixed user name.
        /// </summary>
        public override IDataAdapter CreateDataAdapter()
        {
            // Suppose CreateDataAdapter is called twice and one caller changes a command's
            // parameters or connection. The other caller sees that change too, because both hold
            // this one object.
            return this.DataAdapter;
        }

        /// <summary>
        /// Standard dispose pattern. disposing is true when called through Dispose() and false when
        /// run from a finalizer, where other managed objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed child components are released only on the explicit path. The finalizer path
            // goes straight to the base class.
            if (disposing)
            {
                // The null check lets an instance that never received child components be disposed
                // without a NullReferenceException.
                if (null != components)
                    components.Dispose();
            }
            // Called last and on both paths, so the base class releases its own resources after
            // this class's children are gone.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the staff SqlDataAdapter and attaches the select, insert, update and delete
        /// commands. The prefix is set first, then the adapter is created, and only then can its
        /// command slots be filled. Each Create*Command call returns a new command that is cast to
        /// SqlCommand, because SqlDataAdapter's command properties take that type; if one ever
        /// returned another IDbCommand, the cast would throw InvalidCastException.
        /// CreateSelectByPkCommand is not attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParameterPrefixChar = "@";
            
            this.DataAdapter = new SqlDataAdapter();
            this.DataAdapter.SelectCommand = (SqlCommand)this.CreateSelectCommand();
            this.DataAdapter.InsertCommand = (SqlCommand)this.CreateInsertCommand();
            this.DataAdapter.UpdateCommand = (SqlCommand)this.CreateUpdateCommand();
            this.DataAdapter.DeleteCommand = (SqlCommand)this.CreateDeleteCommand();

        }


        /// <summary>
        /// Builds the fill command, which calls dbo.usp_staffSelect with no parameters, so the
        /// procedure alone decides which rows and columns come back. When the adapter fills a
        /// DataTable, the returned column names name its columns, and the SourceColumn values in
        /// the other commands must match those names.
        /// </summary>
        public override IDbCommand CreateSelectCommand()
        {
            // CreateCommand receives the schema-qualified procedure name. The cast requires it to
            // return a SqlCommand, or InvalidCastException is thrown.
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_staffSelect");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // A new command is built on each call and nothing here caches it. A caller that
            // changes a command from a later call affects only that copy, not the one held by the
            // adapter.
            return cmd;

        }

        /// <summary>
        /// Builds the command the adapter runs during Update for rows in the Added state. It sends
        /// every staff column except staid and timestamp_column, so the caller supplies neither on
        /// insert. No parameter here is Output, and UpdatedRowSource is left at its default, so a
        /// new staid reaches the DataRow only if the procedure returns it as a result row.
        /// </summary>
        public override IDbCommand CreateInsertCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_staffInsert");
            // Because this is a stored-procedure command, SqlClient matches the parameters below
            // to the procedure's arguments by name. Their order has no effect: CellCarrier comes
            // after city here but before it in the update list. Each name must still match an
            // argument of the procedure.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Each entry after the first uses the (name, type, size, sourceColumn) constructor.
            // SourceColumn ties the parameter to the DataRow column of that name, and at Update
            // time the adapter copies that row's Current value into it, so each named column must
            // exist in the table being updated. Size 0 lets SqlClient size the value itself: a row
            // with first = "abc" sends @first as an NVarChar of length 3. A DBNull cell is sent as
            // SQL NULL. NVarChar entries such as first, last and addr1 carry Unicode text, while
            // VarChar ones such as addr2 are sent as non-Unicode.
            cmd.Parameters.AddRange(new SqlParameter[] {
                                                           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, string.Empty, System.Data.DataRowVersion.Current, null),
                                                           new SqlParameter("@addl_rate", System.Data.SqlDbType.Decimal, 0, "addl_rate"),
                                                           new SqlParameter("@addr1", System.Data.SqlDbType.NVarChar, 0, "addr1"),
                                                           new SqlParameter("@addr2", System.Data.SqlDbType.VarChar, 0, "addr2"),
                                                           new SqlParameter("@alien", System.Data.SqlDbType.Bit, 0, "alien"),
                                                           new SqlParameter("@Auto_Sched", System.Data.SqlDbType.Int, 0, "Auto_Sched"),
                                                           new SqlParameter("@BonusEligible", System.Data.SqlDbType.Bit, 0, "BonusEligible"),
                                                           new SqlParameter("@BonusPercent", System.Data.SqlDbType.Decimal, 0, "BonusPercent"),
                                                           new SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
                                                           new SqlParameter("@CellCarrier", System.Data.SqlDbType.VarChar, 0, "CellCarrier"),
                                                           new SqlParameter("@cityb", System.Data.SqlDbType.VarChar, 0, "cityb"),
                                                           new SqlParameter("@ctry1", System.Data.SqlDbType.VarChar, 0, "ctry1"),
                                                           new SqlParameter("@ctryb", System.Data.SqlDbType.VarChar, 0, "ctryb"),
                                                           new SqlParameter("@departmt", System.Data.SqlDbType.VarChar, 0, "departmt"),
                                                           new SqlParameter("@dlncrypt", System.Data.SqlDbType.VarBinary, 0, "dlncrypt"),
                                                           new SqlParameter("@driverlicexpir", System.Data.SqlDbType.DateTime, 0, "driverlicexpir"),
                                                           new SqlParameter("@driverlicissue", System.Data.SqlDbType.DateTime, 0, "driverlicissue"),
                                                           new SqlParameter("@driverlicnum", System.Data.SqlDbType.VarChar, 0, "driverlicnum"),
                                                           new SqlParameter("@driverlicstate", System.Data.SqlDbType.VarChar, 0, "driverlicstate"),
                                                           new SqlParameter("@driverlictype", System.Data.SqlDbType.VarChar, 0, "driverlictype"),
                                                           new SqlParameter("@e_mail", System.Data.SqlDbType.VarChar, 0, "e_mail"),
                                                           new SqlParameter("@empl_flag", System.Data.SqlDbType.Char, 0, "empl_flag"),
                                                           new SqlParameter("@employeeid", System.Data.SqlDbType.VarChar, 0, "employeeid"),
                                                           new SqlParameter("@first", System.Data.SqlDbType.NVarChar, 0, "first"),
                                                           new SqlParameter("@hire_date", System.Data.SqlDbType.DateTime, 0, "hire_date"),
                                                           new SqlParameter("@init_event", System.Data.SqlDbType.Int, 0, "init_event"),
                                                           new SqlParameter("@init_hours", System.Data.SqlDbType.Decimal, 0, "init_hours"),
                                                           new SqlParameter("@IsMileageEligible", System.Data.SqlDbType.Bit, 0, "IsMileageEligible"),
                                                           new SqlParameter("@jacket_sz", System.Data.SqlDbType.VarChar, 0, "jacket_sz"),
                                                           new SqlParameter("@languages", System.Data.SqlDbType.VarChar, 0, "languages"),
                                                           new SqlParameter("@last", System.Data.SqlDbType.NVarChar, 0, "last"),
                                                           new SqlParameter("@late_rate", System.Data.SqlDbType.Decimal, 0, "late_rate"),
                                                           new SqlParameter("@middle", System.Data.SqlDbType.NVarChar, 0, "middle"),
                                                           new SqlParameter("@MobilRole", System.Data.SqlDbType.Int, 0, "MobilRole"),
                                                           new SqlParameter("@pant_sz", System.Data.SqlDbType.VarChar, 0, "pant_sz"),
                                                           new SqlParameter("@PartTime", System.Data.SqlDbType.Bit, 0, "PartTime"),
                                                           new SqlParameter("@phn_ext", System.Data.SqlDbType.VarChar, 0, "phn_ext"),
                                                           new SqlParameter("@photo", System.Data.SqlDbType.Bit, 0, "photo"),
                                                           new SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
                                                           new SqlParameter("@picture", System.Data.SqlDbType.Image, 2147483647, "picture"),
                                                           new SqlParameter("@profession", System.Data.SqlDbType.VarChar, 0, "profession"),
                                                           new SqlParameter("@pwd_key", System.Data.SqlDbType.VarChar, 0, "pwd_key"),
                                                           new SqlParameter("@qty_events", System.Data.SqlDbType.Int, 0, "qty_events"),
                                                           new SqlParameter("@qty_hours", System.Data.SqlDbType.Decimal, 0, "qty_hours"),
                                                           new SqlParameter("@ref_name", System.Data.SqlDbType.VarChar, 0, "ref_name"),
                                                           new SqlParameter("@ref_rate", System.Data.SqlDbType.Decimal, 0, "ref_rate"),
                                                           new SqlParameter("@resume", System.Data.SqlDbType.VarChar, 0, "resume"),
                                                           new SqlParameter("@rev_date", System.Data.SqlDbType.DateTime, 0, "rev_date"),
                                                           new SqlParameter("@rev_period", System.Data.SqlDbType.VarChar, 0, "rev_period"),
                                                           new SqlParameter("@secbadgeno", System.Data.SqlDbType.VarChar, 0, "secbadgeno"),
                                                           new SqlParameter("@secexpdate", System.Data.SqlDbType.DateTime, 0, "secexpdate"),
                                                           new SqlParameter("@shirt_sz", System.Data.SqlDbType.VarChar, 0, "shirt_sz"),
                                                           new SqlParameter("@shoe_sz", System.Data.SqlDbType.VarChar, 0, "shoe_sz"),
                                                           new SqlParameter("@skilllevel", System.Data.SqlDbType.VarChar, 0, "skilllevel"),
                                                           new SqlParameter("@skt2_code", System.Data.SqlDbType.VarChar, 0, "skt2_code"),
                                                           new SqlParameter("@skt3_code", System.Data.SqlDbType.VarChar, 0, "skt3_code"),
                                                           new SqlParameter("@skt4_code", System.Data.SqlDbType.VarChar, 0, "skt4_code"),
                                                           new SqlParameter("@skty_code", System.Data.SqlDbType.VarChar, 0, "skty_code"),
                                                           new SqlParameter("@ssn", System.Data.SqlDbType.VarChar, 0, "ssn"),
                                                           new SqlParameter("@ssncrypt", System.Data.SqlDbType.VarBinary, 0, "ssncrypt"),
                                                           new SqlParameter("@sta_avai", System.Data.SqlDbType.VarChar, 0, "sta_avai"),
                                                           new SqlParameter("@sta_carpool", System.Data.SqlDbType.Bit, 0, "sta_carpool"),
                                                           new SqlParameter("@sta_clea", System.Data.SqlDbType.VarChar, 0, "sta_clea"),
                                                           new SqlParameter("@sta_cpay", System.Data.SqlDbType.Decimal, 0, "sta_cpay"),
                                                           new SqlParameter("@sta_create", System.Data.SqlDbType.DateTime, 0, "sta_create"),
                                                           new SqlParameter("@sta_ctrc", System.Data.SqlDbType.VarChar, 0, "sta_ctrc"),
                                                           new SqlParameter("@sta_cuser", System.Data.SqlDbType.VarChar, 0, "sta_cuser"),
                                                           new SqlParameter("@sta_dob", System.Data.SqlDbType.DateTime, 0, "sta_dob"),
                                                           new SqlParameter("@sta_edit", System.Data.SqlDbType.DateTime, 0, "sta_edit"),
                                                           new SqlParameter("@sta_euser", System.Data.SqlDbType.VarChar, 0, "sta_euser"),
                                                           new SqlParameter("@sta_fax", System.Data.SqlDbType.VarChar, 0, "sta_fax"),
                                                           new SqlParameter("@sta_gl", System.Data.SqlDbType.VarChar, 0, "sta_gl"),
                                                           new SqlParameter("@sta_hphn", System.Data.SqlDbType.VarChar, 0, "sta_hphn"),
                                                           new SqlParameter("@sta_i9", System.Data.SqlDbType.VarChar, 0, "sta_i9"),
                                                           new SqlParameter("@sta_mphn", System.Data.SqlDbType.VarChar, 0, "sta_mphn"),
                                                           new SqlParameter("@sta_name", System.Data.SqlDbType.NVarChar, 0, "sta_name"),
                                                           new SqlParameter("@sta_note", System.Data.SqlDbType.NVarChar, 0, "sta_note"),
                                                           new SqlParameter("@sta_onsalary", System.Data.SqlDbType.Bit, 0, "sta_onsalary"),
                                                           new SqlParameter("@sta_ophn", System.Data.SqlDbType.VarChar, 0, "sta_ophn"),
                                                           new SqlParameter("@sta_passengers", System.Data.SqlDbType.SmallInt, 0, "sta_passengers"),
                                                           new SqlParameter("@sta_pict", System.Data.SqlDbType.VarChar, 0, "sta_pict"),
                                                           new SqlParameter("@sta_pwd", System.Data.SqlDbType.VarChar, 0, "sta_pwd"),
                                                           new SqlParameter("@sta_rate", System.Data.SqlDbType.Decimal, 0, "sta_rate"),
                                                           new SqlParameter("@sta_rate10", System.Data.SqlDbType.Decimal, 0, "sta_rate10"),
                                                           new SqlParameter("@sta_rate11", System.Data.SqlDbType.Decimal, 0, "sta_rate11"),
                                                           new SqlParameter("@sta_rate12", System.Data.SqlDbType.Decimal, 0, "sta_rate12"),
                                                           new SqlParameter("@sta_rate2", System.Data.SqlDbType.Decimal, 0, "sta_rate2"),
                                                           new SqlParameter("@sta_rate3", System.Data.SqlDbType.Decimal, 0, "sta_rate3"),
                                                           new SqlParameter("@sta_rate4", System.Data.SqlDbType.Decimal, 0, "sta_rate4"),
                                                           new SqlParameter("@sta_rate5", System.Data.SqlDbType.Decimal, 0, "sta_rate5"),
                                                           new SqlParameter("@sta_rate6", System.Data.SqlDbType.Decimal, 0, "sta_rate6"),
                                                           new SqlParameter("@sta_rate7", System.Data.SqlDbType.Decimal, 0, "sta_rate7"),
                                                           new SqlParameter("@sta_rate8", System.Data.SqlDbType.Decimal, 0, "sta_rate8"),
                                                           new SqlParameter("@sta_rate9", System.Data.SqlDbType.Decimal, 0, "sta_rate9"),
                                                           new SqlParameter("@sta_routesFK", System.Data.SqlDbType.Int, 0, "sta_routesFK"),
                                                           new SqlParameter("@sta_sper", System.Data.SqlDbType.VarChar, 0, "sta_sper"),
                                                           new SqlParameter("@sta_trms", System.Data.SqlDbType.VarChar, 0, "sta_trms"),
                                                           new SqlParameter("@sta_web", System.Data.SqlDbType.Bit, 0, "sta_web"),
                                                           new SqlParameter("@staff_note", System.Data.SqlDbType.NVarChar, 0, "staff_note"),
                                                           new SqlParameter("@StaffMobileTextID", System.Data.SqlDbType.VarChar, 0, "StaffMobileTextID"),
                                                           new SqlParameter("@stalast", System.Data.SqlDbType.DateTime, 0, "stalast"),
                                                           new SqlParameter("@state", System.Data.SqlDbType.VarChar, 0, "state"),
                                                           new SqlParameter("@stateb", System.Data.SqlDbType.VarChar, 0, "stateb"),
                                                           new SqlParameter("@tra_date", System.Data.SqlDbType.DateTime, 0, "tra_date"),
                                                           new SqlParameter("@training", System.Data.SqlDbType.VarChar, 0, "training"),
                                                           new SqlParameter("@VendorFk", System.Data.SqlDbType.Int, 0, "VendorFk"),
                                                           new SqlParameter("@vest_sz", System.Data.SqlDbType.VarChar, 0, "vest_sz"),
                                                           new SqlParameter("@viewwebusers", System.Data.SqlDbType.Bit, 0, "viewwebusers"),
                                                           new SqlParameter("@w9", System.Data.SqlDbType.Bit, 0, "w9"),
                                                           new SqlParameter("@workstatus", System.Data.SqlDbType.Char, 0, "workstatus"),
                                                           new SqlParameter("@zip", System.Data.SqlDbType.VarChar, 0, "zip")});
            // @RETURN_VALUE has direction ReturnValue and an empty SourceColumn. After execution
            // it holds the procedure's integer return code on this command only and is never
            // written to a DataRow. @picture is sized at the largest Int32 value, so the parameter
            // size does not cut a stored image's bytes short.
            return cmd;
        }

        public override IDbCommand CreateUpdateCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_staffUpdate");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // Apart from the two added entries, the entries match the insert list type for type. A
            // new table column must be added to both lists, and to both procedures, to be saved on
            // insert as well as on update.
            cmd.Parameters.AddRange(new SqlParameter[] {
                                                           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, string.Empty, System.Data.DataRowVersion.Current, null),
                                                           new SqlParameter("@addl_rate", System.Data.SqlDbType.Decimal, 0, "addl_rate"),
                                                           new SqlParameter("@addr1", System.Data.SqlDbType.NVarChar, 0, "addr1"),
                                                           new SqlParameter("@addr2", System.Data.SqlDbType.VarChar, 0, "addr2"),
                                                           new SqlParameter("@alien", System.Data.SqlDbType.Bit, 0, "alien"),
                                                           new SqlParameter("@Auto_Sched", System.Data.SqlDbType.Int, 0, "Auto_Sched"),
                                                           new SqlParameter("@BonusEligible", System.Data.SqlDbType.Bit, 0, "BonusEligible"),
                                                           new SqlParameter("@BonusPercent", System.Data.SqlDbType.Decimal, 0, "BonusPercent"),
                                                           new SqlParameter("@CellCarrier", System.Data.SqlDbType.VarChar, 0, "CellCarrier"),
                                                           new SqlParameter("@city", System.Data.SqlDbType.VarChar, 0, "city"),
                                                           new SqlParameter("@cityb", System.Data.SqlDbType.VarChar, 0, "cityb"),
                                                           new SqlParameter("@ctry1", System.Data.SqlDbType.VarChar, 0, "ctry1"),
                                                           new SqlParameter("@ctryb", System.Data.SqlDbType.VarChar, 0, "ctryb"),
                                                           new SqlParameter("@departmt", System.Data.SqlDbType.VarChar, 0, "departmt"),
                                                           new SqlParameter("@dlncrypt", System.Data.SqlDbType.VarBinary, 0, "dlncrypt"),
                                                           new SqlParameter("@driverlicexpir", System.Data.SqlDbType.DateTime, 0, "driverlicexpir"),
                                                           new SqlParameter("@driverlicissue", System.Data.SqlDbType.DateTime, 0, "driverlicissue"),
                                                           new SqlParameter("@driverlicnum", System.Data.SqlDbType.VarChar, 0, "driverlicnum"),
                                                           new SqlParameter("@driverlicstate", System.Data.SqlDbType.VarChar, 0, "driverlicstate"),
                                                           new SqlParameter("@driverlictype", System.Data.SqlDbType.VarChar, 0, "driverlictype"),
                                                           new SqlParameter("@e_mail", System.Data.SqlDbType.VarChar, 0, "e_mail"),
                                                           new SqlParameter("@empl_flag", System.Data.SqlDbType.Char, 0, "empl_flag"),
                                                           new SqlParameter("@employeeid", System.Data.SqlDbType.VarChar, 0, "employeeid"),
                                                           new SqlParameter("@first", System.Data.SqlDbType.NVarChar, 0, "first"),
                                                           new SqlParameter("@hire_date", System.Data.SqlDbType.DateTime, 0, "hire_date"),
                                                           new SqlParameter("@init_event", System.Data.SqlDbType.Int, 0, "init_event"),
                                                           new SqlParameter("@init_hours", System.Data.SqlDbType.Decimal, 0, "init_hours"),
                                                           new SqlParameter("@IsMileageEligible", System.Data.SqlDbType.Bit, 0, "IsMileageEligible"),
                                                           new SqlParameter("@jacket_sz", System.Data.SqlDbType.VarChar, 0, "jacket_sz"),
                                                           new SqlParameter("@languages", System.Data.SqlDbType.VarChar, 0, "languages"),
                                                           new SqlParameter("@last", System.Data.SqlDbType.NVarChar, 0, "last"),
                                                           new SqlParameter("@late_rate", System.Data.SqlDbType.Decimal, 0, "late_rate"),
                                                           new SqlParameter("@middle", System.Data.SqlDbType.NVarChar, 0, "middle"),
                                                           new SqlParameter("@MobilRole", System.Data.SqlDbType.Int, 0, "MobilRole"),
                                                           new SqlParameter("@pant_sz", System.Data.SqlDbType.VarChar, 0, "pant_sz"),
                                                           new SqlParameter("@PartTime", System.Data.SqlDbType.Bit, 0, "PartTime"),
                                                           new SqlParameter("@phn_ext", System.Data.SqlDbType.VarChar, 0, "phn_ext"),
                                                           new SqlParameter("@photo", System.Data.SqlDbType.Bit, 0, "photo"),
                                                           new SqlParameter("@photoFk", System.Data.SqlDbType.Int, 0, "photoFk"),
                                                           new SqlParameter("@picture", System.Data.SqlDbType.Image, 2147483647, "picture"),
                                                           new SqlParameter("@profession", System.Data.SqlDbType.VarChar, 0, "profession"),
                                                           new SqlParameter("@pwd_key", System.Data.SqlDbType.VarChar, 0, "pwd_key"),
                                                           new SqlParameter("@qty_events", System.Data.SqlDbType.Int, 0, "qty_events"),
                                                           new SqlParameter("@qty_hours", System.Data.SqlDbType.Decimal, 0, "qty_hours"),
                                                           new SqlParameter("@ref_name", System.Data.SqlDbType.VarChar, 0, "ref_name"),
                                                           new SqlParameter("@ref_rate", System.Data.SqlDbType.Decimal, 0, "ref_rate"),
                                                           new SqlParameter("@resume", System.Data.SqlDbType.VarChar, 0, "resume"),
                                                           new SqlParameter("@rev_date", System.Data.SqlDbType.DateTime, 0, "rev_date"),
                                                           new SqlParameter("@rev_period", System.Data.SqlDbType.VarChar, 0, "rev_period"),
                                                           new SqlParameter("@secbadgeno", System.Data.SqlDbType.VarChar, 0, "secbadgeno"),
                                                           new SqlParameter("@secexpdate", System.Data.SqlDbType.DateTime, 0, "secexpdate"),
                                                           new SqlParameter("@shirt_sz", System.Data.SqlDbType.VarChar, 0, "shirt_sz"),
                                                           new SqlParameter("@shoe_sz", System.Data.SqlDbType.VarChar, 0, "shoe_sz"),
                                                           new SqlParameter("@skilllevel", System.Data.SqlDbType.VarChar, 0, "skilllevel"),
                                                           new SqlParameter("@skt2_code", System.Data.SqlDbType.VarChar, 0, "skt2_code"),
                                                           new SqlParameter("@skt3_code", System.Data.SqlDbType.VarChar, 0, "skt3_code"),
                                                           new SqlParameter("@skt4_code", System.Data.SqlDbType.VarChar, 0, "skt4_code"),
                                                           new SqlParameter("@skty_code", System.Data.SqlDbType.VarChar, 0, "skty_code"),
                                                           new SqlParameter("@ssn", System.Data.SqlDbType.VarChar, 0, "ssn"),
                                                           new SqlParameter("@ssncrypt", System.Data.SqlDbType.VarBinary, 0, "ssncrypt"),
                                                           new SqlParameter("@sta_avai", System.Data.SqlDbType.VarChar, 0, "sta_avai"),
                                                           new SqlParameter("@sta_carpool", System.Data.SqlDbType.Bit, 0, "sta_carpool"),
                                                           new SqlParameter("@sta_clea", System.Data.SqlDbType.VarChar, 0, "sta_clea"),
                                                           new SqlParameter("@sta_cpay", System.Data.SqlDbType.Decimal, 0, "sta_cpay"),
                                                           new SqlParameter("@sta_create", System.Data.SqlDbType.DateTime, 0, "sta_create"),
                                                           new SqlParameter("@sta_ctrc", System.Data.SqlDbType.VarChar, 0, "sta_ctrc"),
                                                           new SqlParameter("@sta_cuser", System.Data.SqlDbType.VarChar, 0, "sta_cuser"),
                                                           new SqlParameter("@sta_dob", System.Data.SqlDbType.DateTime, 0, "sta_dob"),
                                                           new SqlParameter("@sta_edit", System.Data.SqlDbType.DateTime, 0, "sta_edit"),
                                                           new SqlParameter("@sta_euser", System.Data.SqlDbType.VarChar, 0, "sta_euser"),
                                                           new SqlParameter("@sta_fax", System.Data.SqlDbType.VarChar, 0, "sta_fax"),
                                                           new SqlParameter("@sta_gl", System.Data.SqlDbType.VarChar, 0, "sta_gl"),
                                                           new SqlParameter("@sta_hphn", System.Data.SqlDbType.VarChar, 0, "sta_hphn"),
                                                           new SqlParameter("@sta_i9", System.Data.SqlDbType.VarChar, 0, "sta_i9"),
                                                           new SqlParameter("@sta_mphn", System.Data.SqlDbType.VarChar, 0, "sta_mphn"),
                                                           new SqlParameter("@sta_name", System.Data.SqlDbType.NVarChar, 0, "sta_name"),
                                                           new SqlParameter("@sta_note", System.Data.SqlDbType.NVarChar, 0, "sta_note"),
                                                           new SqlParameter("@sta_onsalary", System.Data.SqlDbType.Bit, 0, "sta_onsalary"),
                                                           new SqlParameter("@sta_ophn", System.Data.SqlDbType.VarChar, 0, "sta_ophn"),
                                                           new SqlParameter("@sta_passengers", System.Data.SqlDbType.SmallInt, 0, "sta_passengers"),
                                                           new SqlParameter("@sta_pict", System.Data.SqlDbType.VarChar, 0, "sta_pict"),
                                                           new SqlParameter("@sta_pwd", System.Data.SqlDbType.VarChar, 0, "sta_pwd"),
                                                           new SqlParameter("@sta_rate", System.Data.SqlDbType.Decimal, 0, "sta_rate"),
                                                           new SqlParameter("@sta_rate10", System.Data.SqlDbType.Decimal, 0, "sta_rate10"),
                                                           new SqlParameter("@sta_rate11", System.Data.SqlDbType.Decimal, 0, "sta_rate11"),
                                                           new SqlParameter("@sta_rate12", System.Data.SqlDbType.Decimal, 0, "sta_rate12"),
                                                           new SqlParameter("@sta_rate2", System.Data.SqlDbType.Decimal, 0, "sta_rate2"),
                                                           new SqlParameter("@sta_rate3", System.Data.SqlDbType.Decimal, 0, "sta_rate3"),
                                                           new SqlParameter("@sta_rate4", System.Data.SqlDbType.Decimal, 0, "sta_rate4"),
                                                           new SqlParameter("@sta_rate5", System.Data.SqlDbType.Decimal, 0, "sta_rate5"),
                                                           new SqlParameter("@sta_rate6", System.Data.SqlDbType.Decimal, 0, "sta_rate6"),
                                                           new SqlParameter("@sta_rate7", System.Data.SqlDbType.Decimal, 0, "sta_rate7"),
                                                           new SqlParameter("@sta_rate8", System.Data.SqlDbType.Decimal, 0, "sta_rate8"),
                                                           new SqlParameter("@sta_rate9", System.Data.SqlDbType.Decimal, 0, "sta_rate9"),
                                                           new SqlParameter("@sta_routesFK", System.Data.SqlDbType.Int, 0, "sta_routesFK"),
                                                           new SqlParameter("@sta_sper", System.Data.SqlDbType.VarChar, 0, "sta_sper"),
                                                           new SqlParameter("@sta_trms", System.Data.SqlDbType.VarChar, 0, "sta_trms"),
                                                           new SqlParameter("@sta_web", System.Data.SqlDbType.Bit, 0, "sta_web"),
                                                           new SqlParameter("@staff_note", System.Data.SqlDbType.NVarChar, 0, "staff_note"),
                                                           new SqlParameter("@StaffMobileTextID", System.Data.SqlDbType.VarChar, 0, "StaffMobileTextID"),
                                                           new SqlParameter("@staid", System.Data.SqlDbType.Int, 0, "staid"),
                                                           new SqlParameter("@stalast", System.Data.SqlDbType.DateTime, 0, "stalast"),
                                                           new SqlParameter("@state", System.Data.SqlDbType.VarChar, 0, "state"),
                                                           new SqlParameter("@stateb", System.Data.SqlDbType.VarChar, 0, "stateb"),
                                                           new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
                                                           new SqlParameter("@tra_date", System.Data.SqlDbType.DateTime, 0, "tra_date"),
                                                           new SqlParameter("@training", System.Data.SqlDbType.VarChar, 0, "training"),
                                                           new SqlParameter("@VendorFk", System.Data.SqlDbType.Int, 0, "VendorFk"),
                                                           new SqlParameter("@vest_sz", System.Data.SqlDbType.VarChar, 0, "vest_sz"),
                                                           new SqlParameter("@viewwebusers", System.Data.SqlDbType.Bit, 0, "viewwebusers"),
                                                           new SqlParameter("@w9", System.Data.SqlDbType.Bit, 0, "w9"),
                                                           new SqlParameter("@workstatus", System.Data.SqlDbType.Char, 0, "workstatus"),
                                                           new SqlParameter("@zip", System.Data.SqlDbType.VarChar, 0, "zip")});
            // @timestamp_column is bound as input only and is not written back. After a successful
            // update, the DataRow keeps the rowversion it was read with unless the procedure
            // returns a result row that the adapter maps back, so a second Update of that row
            // sends the older value.
            return cmd;
        }

        /// <summary>
        /// Builds the command the adapter runs for Deleted rows. It sends only the row's key, its
        /// rowversion and a user name. The user name is evaluated once, when this method runs;
        /// called from InitializeComponent, that is construction time. The adapter's delete command
        /// therefore sends the LAN id that was current when the instance was made, for every row it
        /// deletes.
        /// </summary>
        public override IDbCommand CreateDeleteCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_staffDelete");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // @UserName uses the (name, value) constructor with no SourceColumn. Its SqlDbType is
            // inferred from the value GetUserLanId returns, and it is identical for every row in
            // one Update call. @staid and @timestamp_column follow the row, as in the update
            // command.
            cmd.Parameters.AddRange(new SqlParameter[] {
                                                           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, string.Empty, System.Data.DataRowVersion.Current, null),
                                                           new SqlParameter("@staid", System.Data.SqlDbType.Int, 0, "staid"),
                                                           new SqlParameter("@timestamp_column", System.Data.SqlDbType.Timestamp, 0, "timestamp_column"),
														   new SqlParameter("@UserName", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr))
														   });
            // Each call computes the user name afresh. Calling this method again after the user
            // changes gives a command carrying the new name, while the adapter's delete command
            // keeps the old one.
            return cmd;
        }

        /// <summary>
        /// Builds a fresh command for dbo.usp_staffSelectByPK on each call. InitializeComponent
        /// does not attach it to the adapter, so the caller runs it directly or through an adapter
        /// of its own.
        /// </summary>
        public override IDbCommand CreateSelectByPkCommand()
        {
            SqlCommand cmd = (SqlCommand)CreateCommand("dbo.usp_staffSelectByPK");
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // @staid keeps a SourceColumn, but that only matters when an adapter runs the command
            // for a changed row. When the command is run directly, the caller sets the value, for
            // example cmd.Parameters["@staid"].Value = 42, before executing it.
            cmd.Parameters.AddRange(new SqlParameter[] {
                                                           new SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, string.Empty, System.Data.DataRowVersion.Current, null),
                                                           new SqlParameter("@staid", System.Data.SqlDbType.Int, 0, "staid")});
            // The return-code parameter is included here too. After execution, and after any data
            // reader is closed, the caller can read the procedure's integer result from
            // @RETURN_VALUE on this command.
            return cmd;
        }
    }
}
