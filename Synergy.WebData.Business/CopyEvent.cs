/*
 * Copies one event, with its customer and the chosen item groups, from a source database into a
 * target database, and can later bring an existing copy back in line with its source. Every SQL
 * text is written with the placeholders XFromDBX and XToDBX, which FixSql turns into the database
 * names stored by InitDb, so InitDb must run before CopyData or UpdateData. CopyData stages the
 * source event into session row 1 and its item rows in the target, shifts the staged dates, maps
 * the customer, and lets target stored procedures turn the staging rows into an event; it then
 * links, adjusts and logs the new event. UpdateData finds the latest copy of a source event,
 * replays staff change orders made since then and re-copies the event header columns. Each step
 * reports failure as a non-empty string taken from _utility.SqlError or an exception message, and
 * the calling chain stops at the first one.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Keeps the database names, target event id and copy type from InitDb in fields, so one
    /// instance carries one copy or update from start to end, and each method builds its SQL
    /// against those stored names.
    /// </summary>
    public sealed class CopyEvent : ABusinessObject
    {
        /// <summary>
        /// Source database name. FixSql puts it in front of .dbo. wherever a statement says
        /// XFromDBX, and it is also written into the change-order text and the copied-events
        /// record.
        /// </summary>
        private string _fromDatabase;
        private string _toDatabase;
        /// <summary>
        /// Event id to overwrite in the target. Above 0, InitDb deletes that event's rows and
        /// AddEvent reuses the id. At 0 or below, AddEvent takes the highest eveid after the
        /// insert.
        /// </summary>
        private int _toEventId;
        private string _copyType;
        /// <summary>
        /// One helper shared by every method. After each ExecuteSql the code reads its SqlError and
        /// treats any non-empty text as the failure of that statement.
        /// </summary>
        readonly Utility _utility = new Utility();

        /// <summary>
        /// Names the CopiedEvents table and its CopiedEventsID key for the base class. The copy
        /// itself still needs InitDb to be called afterwards.
        /// </summary>
        public CopyEvent()
        {
            TableName = "CopiedEvents";
            PrimaryKey = "CopiedEventsID";
        }

        /// <summary>
        /// Must be the first call on an instance, since every later method builds its SQL from the
        /// names stored here. With a positive toEventId it also empties that event in the target so
        /// it can be rebuilt under the same id. Returns the first SQL error, or an empty string
        /// when all deletes succeed or nothing was deleted.
        /// </summary>
        public string InitDb(string fromDatabaseName, string toDatabaseName, int toEventId, string copyType = "Unknown")
        {
            _fromDatabase = fromDatabaseName;
            _toDatabase = toDatabaseName;
            _toEventId = toEventId;
            _copyType = copyType;

            // A value of 0 or below skips the deletes entirely, and the copy later creates a fresh
            // event; only a positive id means an existing target event is being overwritten.
            if (_toEventId > 0) //deleting out new event data
            {
                // The extension row in eventsxt goes first, then the event row, then its billing
                // rows in eventbil. Each delete stops the method on error, so later tables are
                // left untouched.
                var sql = string.Format("DELETE FROM XToDBXeventsxt WHERE eveid = {0}", _toEventId);
                _utility.ExecuteSql(FixSql(sql));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
                sql = string.Format("DELETE FROM XToDBXevents WHERE eveid = {0}", _toEventId);
                _utility.ExecuteSql(FixSql(sql));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
                // Inside this branch _toEventId is positive, so the concatenated filter holds only
                // digits.
                sql = "DELETE FROM XToDBXeventbil WHERE eveid=" + _toEventId;
                _utility.ExecuteSql(FixSql(sql));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }
            // An empty string means success, the same convention every step in this class uses.
            return string.Empty;
        }

        /// <summary>
        /// Runs the whole copy in a fixed order and returns the first non-empty message from any
        /// step, or an empty string on success. lsEventId receives the new or reused target event
        /// id once AddEvent has run. Steps that already finished are not undone when a later one
        /// fails, so a stopped copy can leave a staged session, a customer or a partly filled event
        /// in the target. The five flags choose which item groups LoadData stages.
        /// </summary>
        public string CopyData(string eventIdToCopy, string fromEventDate, string toEventDate,
            bool chkFood, bool chkBeverage, bool chkMisc, bool chkEquip, bool chkStaff, out string lsEventId,
            string userName = "COPY")
        {
            // Assigned before any early return so the out parameter is always set; it stays empty
            // whenever the copy stops before AddEvent.
            lsEventId = "";
            // Filled by AddEvent from the source EVE_STAT column and handed to
            // InsertCopiedEventsRecord as @Status.
            string eventStatus = string.Empty;
            // int.TryParse accepts surrounding spaces and a sign, so an input such as ' +42 '
            // parses to 42; anything non-numeric ends the copy before any SQL runs.
            if (!int.TryParse(eventIdToCopy, out int sourceEventId)) return "Invalid event ID";
            // Replaces the caller's text with the parsed number in invariant form, so ' +42 '
            // becomes '42' and only digits reach the SQL strings that concatenate this id.
            eventIdToCopy = sourceEventId.ToString(CultureInfo.InvariantCulture);
            // Fills session row 1 and its item rows in the target from the source event. Every
            // following step reads or writes that staged row.
            var result = LoadData(eventIdToCopy, chkFood, chkBeverage, chkMisc, chkEquip, chkStaff);
            if (result.IsNotEmpty()) return result;

            // Must follow LoadData, because it shifts the dates of the staged session row, not of
            // any event.
            result = UpdateSessionData(fromEventDate, toEventDate);
            if (result.IsNotEmpty()) return result;

            // Must run before AddEvent, so that the staged session already points to a customer id
            // that exists in the target.
            result = CheckCustomer();
            if (result.IsNotEmpty()) return result;

            // Turns the staged session into a target event through stored procedures and returns
            // its id in lsEventId. Every remaining step addresses the new event, so the id must
            // exist first.
            result = AddEvent(eventIdToCopy, out lsEventId, out eventStatus);
            if (result.IsNotEmpty()) return result;

            // Stores the source event id in the new event's edi_num, the link that UpdateEventInfo
            // and UpdateEventsxtInfo later join on.
            result = CopyEventInfo(eventIdToCopy, lsEventId);
            if (result.IsNotEmpty()) return result;

            // Aligns the cost center of the new event's equipment and beverage items with the
            // event's own cost center.
            result = UpdateSpXitemsCostcenters(lsEventId);
            if (result.IsNotEmpty()) return result;

            // Logs the copy as an EVNT change order on the new event, dated with toEventDate.
            result = CreateChangeOrderEntry(eventIdToCopy, lsEventId, toEventDate);
            if (result.IsNotEmpty()) return result;

            // Records the copy through a stored procedure; UpdateData later reads CopiedEvents
            // rows by SourceEventID to find the latest copy.
            result = InsertCopiedEventsRecord(eventIdToCopy, lsEventId, eventStatus);
            if (result.IsNotEmpty()) return result;

            return "";
        }

        /// <summary>
        /// Reads the cost center that Event.GetEventCostcenter returns for the new event, trims it,
        /// and writes it into that event's equipment items and beverage items. It also picks each
        /// equipment item's location for that cost center. The three updates run in order and the
        /// first SQL error is returned.
        /// </summary>
        private string UpdateSpXitemsCostcenters(string lsEventId)
        {
            // lsEventId comes from AddEvent; an empty or non-numeric value stops here before any
            // update.
            if (!int.TryParse(lsEventId, out int eventid)) return "Invalid event ID";
            var ev = new Event();
            // ReSharper disable once PossibleInvalidOperationException
            string cc = ev.GetEventCostcenter(eventid).TrimOrDefault();
            // Equipment items belong to the event through pequid, the same column LoadData uses to
            // pick source equipment items.
            var sql = string.Format("UPDATE XToDBXspeitems SET costcenter = '{0}' WHERE pequid = {1}", cc, eventid);
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            // For each equipment item, takes the locate value of the first equcost row that has
            // this cost center and an equid equal to the item's master_id. When no row matches,
            // the subquery yields NULL and spe_equloc becomes NULL.
            sql = string.Format("update XToDBXspeitems set spe_equloc = (select top 1 [locate] from XToDBXequcost where costcenter = '{0}' and equid = master_id) where pequid = {1}", cc, eventid);
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            // Beverage items are tied to the event by pbevid. Their column is spelled CostCenter
            // but receives the same trimmed value.
            sql = string.Format("UPDATE XToDBXspbitems SET CostCenter = '{0}' WHERE pbevid = {1}", cc, eventid);
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            return string.Empty;
        }

        /// <summary>
        /// Points the new event back at its source by writing the source id into edi_num, and
        /// clears call_back. Returns the SQL error text, empty on success.
        /// </summary>
        private string CopyEventInfo(string eventId, string lsEventId)
        {
            // eventId is the normalised number from CopyData and lsEventId the id from AddEvent,
            // so both concatenated values are integers rendered as text.
            var sql = "UPDATE t SET edi_num = " + eventId + ", call_back = Null FROM XToDBXEvents t WHERE t.eveid = " + lsEventId;
            _utility.ExecuteSql(FixSql(sql));
            return _utility.SqlError;
        }

        /// <summary>
        /// Brings the latest copy of a source event up to date. It can first replay staff change
        /// orders made since that copy. It then overwrites the header columns of every target event
        /// linked to the source through edi_num. Returns the first update error, otherwise the
        /// staff log from UpdateSpsitems. That log lists added, updated and deleted items as well
        /// as per-item errors, so it can be non-empty after a successful run.
        /// </summary>
        public string UpdateData(string eventId, bool chkFood, bool chkBeverage, bool chkMisc, bool chkEquip, bool chkStaff,
            string userName = "COPY")
        {
            // Same parsing and normalising as in CopyData, so ' 7 ' becomes '7' before it is
            // concatenated into SQL.
            if (!int.TryParse(eventId, out int sourceEventId)) return "Invalid event ID";
            eventId = sourceEventId.ToString(CultureInfo.InvariantCulture);
            // The latest DateCopied marks the point after which staff change orders still need to
            // be applied.
            var sql = "SELECT max(DateCopied) FROM XFromDBXCopiedEvents WHERE SourceEventID = " + eventId;
            DateTime lastUpdate;
            try
            {
                // If the source has no copy record, MAX yields no date and the unboxing cast
                // throws. The exception message is then returned before anything is changed.
                lastUpdate = (DateTime)_utility.ExecSqlScalar(FixSql(sql));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            // Picks the CopiedEventID of the newest copy by DateCopied, the same row whose date
            // was read above.
            sql = "SELECT TOP 1 CopiedEventID FROM XFromDBXCopiedEvents WHERE SourceEventID = " + eventId + " ORDER BY DateCopied DESC";
            string copiedEventId;
            try
            {
                // The id is passed on as text because UpdateSpsitems concatenates it into its
                // SELECT and INSERT statements.
                copiedEventId = ((int)_utility.ExecSqlScalar(FixSql(sql))).ToString();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            var result = "";
            // Staff items are the only ones replayed from change orders. Their result text is kept
            // and returned at the end unless a header update fails.
            if (chkStaff)
            {
                result = UpdateSpsitems(eventId, copiedEventId, lastUpdate, userName);
            }
            // Runs even when the staff replay reported errors, since those errors are only
            // collected as text.
            var updateResult = UpdateEventInfo(eventId);
            if (updateResult.IsNotEmpty()) return updateResult;
            // Runs only after UpdateEventInfo succeeded; an error from either update takes
            // precedence over the staff log.
            updateResult = UpdateEventsxtInfo(eventId);
            return updateResult.IsNotEmpty() ? updateResult : result;
        }

        /// <summary>
        /// Replays the source event's staff (STA) change orders recorded after lastUpdate onto the
        /// staff items of the copy. For each row it decides from the change description whether to
        /// delete, add or update a target item. Each change row is matched to its target item
        /// through orig_spi_pk, which holds the source spi_pk. Outcomes and per-row problems are
        /// appended to a text log, one line each. Only a SQL error from a write ends the method
        /// early, returning that error instead of the log.
        /// </summary>
        private string UpdateSpsitems(string eventId, string copiedEventId, DateTime lastUpdate, string userName)
        {
            var sbSql = new StringBuilder();
            // spi_pk from the outer join is the target item for the change; it is DBNull when no
            // target item carries this change's item_pk in orig_spi_pk.
            sbSql.Append("Select XFromDBXchngordr.*, XToDBXspsitems.spi_pk");
            sbSql.Append(" FROM XFromDBXchngordr");
            sbSql.Append(" LEFT OUTER JOIN  XToDBXspsitems ON XToDBXspsitems.orig_spi_pk = XFromDBXchngordr.item_pk");
            sbSql.Append(" WHERE type='STA'");
            // eveid here is the source event id, so only change orders on the source event are
            // read.
            sbSql.AppendFormat(" AND eveid =" + eventId);
            // lastUpdate is inserted as text in the current culture's date format and compared
            // with chg_datetime, so only changes made after the latest copy are replayed.
            sbSql.AppendFormat(string.Format(" AND chg_datetime > '{0}'", lastUpdate));
            // Rows whose whole trimmed description is exactly 'was Deleted.' or 'was Added.' are
            // skipped. Descriptions with an item name before those words, such as 'Waiter was
            // Deleted.', still come through.
            sbSql.Append(" AND Rtrim(LTrim(XFromDBXchngordr.descriptn)) != 'was Deleted.'");
            sbSql.Append(" AND Rtrim(LTrim(XFromDBXchngordr.descriptn)) != 'was Added.'");
            var result = "";
            // The using block closes the reader on every exit, including the early returns on SQL
            // errors inside the loop.
            using (var dr = _utility.GetDataReaderSql(FixSql(sbSql.ToString())))
            {
                var i = 0;
                // dr.Read() runs before ++i, so at most 999 rows are handled. When the thousandth
                // row is read, i becomes 1000, the test fails and the loop ends.
                while (dr.Read() && ++i < 1000)
                {
                    // An empty spi_pk means the target has no item for this change; DBNull becomes
                    // an empty string through ToString.
                    if (dr["spi_pk"].ToString() == "")
                    {
                        // Without a target item, a description starting with 'was Add' or a
                        // non-zero original quantity ends handling of the row with an error line.
                        // Other rows fall through to the checks below.
                        if ((dr["descriptn"].ToString().IndexOf("was Add") == 0) || (dr["orig_qty"].ToString() != "0"))
                        {
                            result = result + "ERROR: Missing spsitems record for '" + dr["descriptn"] + " (" + dr["item_pk"] + ")' - Skill type not adjusted." + Environment.NewLine;
                            continue;
                        } 
                    }
                    // The lower-cased copy makes the following tests case-insensitive, so 'Waiter
                    // was Deleted.' becomes 'waiter was deleted.' and matches 'was del' at index
                    // 7.
                    var t = dr["descriptn"].ToString().ToLower();
                    // IndexOf must be greater than 0, so the words must follow some text. A
                    // description that starts with them reaches neither this branch nor the add
                    // branch.
                    if (t.IndexOf("was del") > 0)
                    {
                        // deleted
                        var s = string.Format("SELECT count('x') FROM XToDBXevntstff WHERE staid != 0 AND evs_spifk = {0}", dr["spi_pk"]);
                        // A target item that still has staff assigned (staid not 0 in evntstff) is
                        // kept and reported instead of deleted.
                        if (Convert.ToInt32(_utility.ExecSqlScalar(FixSql(s))) > 0)
                        {
                            result += string.Format("ERROR: Staff assigned for change '{0}' - Skill type not deleted.{1}", dr["descriptn"], Environment.NewLine);
                        }
                        else
                        {
                            // Confirms the target item still exists before deleting it; a count of
                            // 0 is logged as an error.
                            s = string.Format("SELECT count('x') from XToDBXspsitems where spi_pk = {0}", dr["spi_pk"]);
                            if (Convert.ToInt32(_utility.ExecSqlScalar(FixSql(s))) == 0)
                            {
                                result += string.Format("ERROR: Missing spsitems record for '{0}' - record not deleted.{1}", dr["descriptn"], Environment.NewLine);
                            }
                            else
                            {
                                // Deletes the one target item found through the join. A SQL error
                                // here returns at once, and the log built so far is dropped.
                                s = string.Format("DELETE FROM XToDBXspsitems WHERE spi_pk = {0}", dr["spi_pk"]);
                                _utility.ExecuteSql(FixSql(s));
                                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
                                result += string.Format("DELETED: Spsitems record for '{0}'{1}", dr["descriptn"], Environment.NewLine);
                            }
                        }
                    }
                    else if (t.IndexOf("was add") > 0)
                    {
                        // add
                        string s = string.Format("SELECT orig_spi_pk FROM XToDBXspsitems WHERE orig_spi_pk = {0}", dr["item_pk"]);
                        // A target item whose orig_spi_pk already equals this source item means it
                        // was added before, so the row is reported and skipped. A null scalar
                        // counts as 0.
                        if (Convert.ToInt32(_utility.ExecSqlScalar(FixSql(s)) ?? 0) > 0)
                        {
                            result += string.Format("ERROR: Spsitems record for '{0}' - already added.{1}", dr["descriptn"], Environment.NewLine);
                            continue;
                        }
                        // Finds the staff header of the copy, whose pstaid holds the copy's event
                        // id. Convert.ToInt32 turns a missing row (null) into 0, which is then
                        // stored as ssi_spsfk.
                        s = "SELECT sps_pk FROM XToDBXspstaff WHERE pstaid = " + copiedEventId;
                        var spsPk = Convert.ToInt32(_utility.ExecSqlScalar(FixSql(s)));
                        sbSql = new StringBuilder();
                        // Copies the single source item named by item_pk into the copy. It keeps
                        // the source spi_pk as orig_spi_pk so later changes can find it, sets
                        // pstaid to the copy's event id, and sets the creator and creation time
                        // here.
                        sbSql.Append("INSERT INTO XToDBXspsitems (pstaid, psicode, sktype, psi_qy, psi_unit, psi_crat, psi_lcos, psi_ucos");
                        sbSql.Append(", psi_subpkg, master_id, psi_scale, sequence, sel_price, set_up, take_down, desalt, cont_notes");
                        sbSql.Append(", dress_code, schd_start, schd_end, meals, dressed, staff_asgn, ssi_spsfk, taxable, taxrate");
                        sbSql.Append(", sellprice, prod_notes, orig_spi_pk, print_prop, taxrate2, sps_cuser, sps_create)");
                        sbSql.AppendFormat(" SELECT " + copiedEventId + " as pstaid, psicode, sktype, psi_qy, psi_unit");
                        sbSql.Append(", psi_crat, psi_lcos, psi_ucos, psi_subpkg");
                        sbSql.Append(", master_id, psi_scale, sequence, sel_price");
                        sbSql.Append(", set_up, take_down, desalt, cont_notes");
                        sbSql.Append(", dress_code, schd_start, schd_end, meals");
                        // Uses the staff header id looked up above as the item's ssi_spsfk.
                        sbSql.AppendFormat(string.Format(", dressed, staff_asgn, {0}, taxable", spsPk));
                        sbSql.Append(", taxrate, sellprice, prod_notes, spi_pk");
                        // Quotes in the user name are doubled for the SQL literal, and a null user
                        // name becomes an empty string.
                        sbSql.Append(string.Format(", print_prop, taxrate2, '{0}' as sps_cuser, '{1}' as sps_create", (userName ?? "").Replace("'", "''"), Utility.Now));
                        sbSql.Append(" FROM XFromDBXspsitems");
                        sbSql.AppendFormat(string.Format(" WHERE spi_pk = {0}", dr["item_pk"]));
                        _utility.ExecuteSql(FixSql(sbSql.ToString()));
                        if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

                        // Re-reads the new item by orig_spi_pk. A result of 0 (no row) means the
                        // INSERT copied nothing, which happens when the source item no longer
                        // exists.
                        s = string.Format("SELECT spi_pk FROM XToDBXspsitems WHERE orig_spi_pk = {0}", dr["item_pk"]);
                        if (Convert.ToInt32(_utility.ExecSqlScalar(FixSql(s))) == 0)
                        {
                            result += string.Format("ERROR: Spsitems record for '{0}' - not added - original record not found.{1}", dr["descriptn"], Environment.NewLine);
                        }
                        else
                        {
                            result += string.Format("ADDED: Spsitems record for '{0}' - added.{1}", dr["descriptn"], Environment.NewLine);
                        }
                    }
                    else
                    {
                        // Every other change, such as a quantity or time edit, overwrites the
                        // mapped target item with the current source values of the listed columns.
                        // Columns not listed, such as pstaid and orig_spi_pk, keep their target
                        // values.
                        sbSql = new StringBuilder();
                        sbSql.Append("Update XToDBXspsitems Set");
                        sbSql.Append(" Psicode=FDB.Psicode");
                        sbSql.Append(",sktype=FDB.sktype");
                        sbSql.Append(",psi_qy=FDB.psi_qy");
                        sbSql.Append(",psi_unit=FDB.psi_unit");
                        sbSql.Append(",psi_crat=FDB.psi_crat");
                        sbSql.Append(",psi_lcos=FDB.psi_lcos");
                        sbSql.Append(",psi_ucos=FDB.psi_ucos");
                        sbSql.Append(",psi_subpkg=FDB.psi_subpkg");
                        sbSql.Append(",master_id=FDB.master_id");
                        sbSql.Append(",psi_scale=FDB.psi_scale");
                        sbSql.Append(",sequence=FDB.sequence");
                        sbSql.Append(",sel_price=FDB.sel_price");
                        sbSql.Append(",set_up=FDB.set_up");
                        sbSql.Append(",take_down=FDB.take_down");
                        sbSql.Append(",desalt=FDB.desalt");
                        sbSql.Append(",cont_notes=FDB.cont_notes");
                        sbSql.Append(",dress_code=FDB.dress_code");
                        sbSql.Append(",schd_start=FDB.schd_start");
                        sbSql.Append(",schd_end=FDB.schd_end");
                        sbSql.Append(",meals=FDB.meals");
                        sbSql.Append(",dressed=FDB.dressed");
                        sbSql.Append(",staff_asgn=FDB.staff_asgn");
                        sbSql.Append(",taxable=FDB.taxable");
                        sbSql.Append(",taxrate=FDB.taxrate");
                        sbSql.Append(",prod_notes=FDB.prod_notes");
                        sbSql.Append(",print_prop=FDB.print_prop");
                        sbSql.Append(",taxrate2=FDB.taxrate2");
                        // The inner join links each target item to its source through orig_spi_pk.
                        // If no target item matches, the update changes nothing, yet the row is
                        // still logged as UPDATED.
                        sbSql.Append(" FROM XToDBXspsitems INNER JOIN XFromDBXSpsitems FDB ON XToDBXspsitems.orig_spi_pk = FDB.spi_pk");
                        sbSql.AppendFormat(string.Format(" Where FDB.spi_pk = {0}", dr["item_pk"]));
                        _utility.ExecuteSql(FixSql(sbSql.ToString()));
                        if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
                        result += string.Format("UPDATED: Spsitems record for '{0}'{1}", dr["descriptn"], Environment.NewLine);
                    }
                }
            }
            // Returns the accumulated log. Every handled row adds a line, so an empty string means
            // no staff change rows were found after lastUpdate.
            return result;
        }

        /// <summary>
        /// Stages the source event in the target database. It clears session row 1 and its items,
        /// copies the source event's row from the copy view into that slot, then appends one item
        /// row per chosen group with sit_sesfk 1. Later steps and the procedures called by AddEvent
        /// read from this fixed slot, so copies into one target database have to run one after
        /// another. Returns the first SQL error, or an empty string.
        /// </summary>
        private string LoadData(string eveId, bool doFood, bool doBev, bool doMisc, bool doEquip, bool doStaff)
        {
            // The session and its items are both removed first, so nothing left from an earlier
            // copy reaches the new event.
            var sql = "DELETE FROM XToDBXsession WHERE ses_pk = 1";
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            sql = "DELETE FROM XToDBXsessionitems WHERE sit_sesfk = 1";
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            var sbSql = new StringBuilder();
            // The column lists are matched by position: the n-th SELECT expression fills the n-th
            // column. Some source names differ from their target names; for example, cus_fk feeds
            // ses_cusfk.
            sbSql.Append("INSERT INTO XToDBXsession (ses_pk, ses_cusfk, ses_evedate, ses_gstcnt, ses_stime, ses_etime, ses_location, ses_usrlanid, ses_user, ses_name, ses_create, ses_evt, ses_text,");
            sbSql.Append("ses_narr, ses_refrby, ses_lstact, ses_nxtact, ses_evesta, ses_status, ses_costcn, ses_taxid, ses_ctptxt, ses_mailty, ses_evecal, ses_xloc, ");
            sbSql.Append("ses_xadr1, ses_xadr2, ses_xcity, ses_xzip, ses_xstate, ses_xlocrm, ses_xinch, ses_xinoph, ses_xphnx, ses_xspec, ses_xdeldt, ses_xequlv, ");
            sbSql.Append("ses_xfdel2, ses_xfodlv, ses_xfodse, ses_xpicda, ses_xpicft, ses_xpictt, ses_bilad1, ses_bilad2, ses_bilcty, ses_bilsta, ses_bilzip, ses_biltoc, ");
            sbSql.Append("ses_biloph, ses_bilcus, ses_bilcu2, ses_cccard, ses_cciss, ses_ccexpr, ses_ccname, ses_ccauth, ses_cctext, ses_ccamt, ses_ccadr1, ses_cczip, ");
            sbSql.Append("ses_purcno, ses_centch, ses_centcr, ses_acctno, ses_chkon, ses_evefk, ses_evestart, ses_eveend, ses_pickfr, ses_pickto, ses_eqleav, ses_eqdelv, ");
            sbSql.Append("ses_otimestart, ses_otimeend, ses_driver3, ses_fooddeliv, ses_eventid, ses_smepk, ses_spbpk, ses_spepk, ses_spmpk, ses_spspk, ses_xequdel, ");
            sbSql.Append("ses_xpiclv, ses_picklv, Ses_xtra_Address2, ses_xtra_Location) ");
            // 1 AS id forces the staged row into session key 1, whatever the source row's key.
            sbSql.Append("SELECT 1 AS id, cus_fk, ses_evedate, ses_gstcnt, ses_stime, ses_etime, ses_location, ses_usrlanid, ses_user, ses_name, ses_create, ses_evt, ses_text,");
            sbSql.Append("ses_narr, ses_refrby, ses_lstact, ses_nxtact, ses_evesta, ses_status, ses_costcn, ses_taxid, ses_ctptxt, ses_mailty, ses_evecal, ses_xloc,");
            sbSql.Append("ses_xadr1, ses_xadr2, ses_xcity, ses_xzip, ses_xstate, ses_locrm, ses_xinch, ses_xinoph, ses_xphnx, ses_xpec, ses_xdeldt, ses_equlv, ");
            sbSql.Append("ses_fdel2, ses_xfodlv, ses_xfodse, ses_xpicda, ses_xpicft, ses_xpicct, ses_bilad1, ses_bilad2, ses_bilcty, ses_bilsta, ses_bilzip, ses_biltoc, ");
            sbSql.Append("ses_biloph, ses_bilcos, ses_bilcu2, ses_cccard, ses_cciss, ses_ccexpr, ses_ccname, ses_ccauth, ses_cctext, ses_ccamt, ses_ccadr1, ses_cczip, ");
            sbSql.Append("ses_purcno, ses_centch, ses_centcr, ses_acctno, ses_chkon, ses_evefk, ses_evestart, ses_eveend, ses_pickfr, ses_pickto, ses_eqleav, ses_eqdelv, ");
            sbSql.Append("ses_otimestart, ses_otimeend, ses_driver3, ses_fooddeliv, ses_eventid, ses_smepk, ses_spbpk, ses_spepk, ses_spmpk, ses_spspk, ses_xequdel, ");
            sbSql.Append("ses_xpiclv, ses_picklv, Ses_xtra_Address2, ses_xtra_Location");
            // ses_id in the view is the source event id. If the view returns no row, nothing is
            // staged, and CheckCustomer's later read of ses_cusfk finds no row.
            sbSql.AppendFormat(" FROM XFromDBXvwEventInfoForCopy WHERE ses_id = " + eveId);
            _utility.ExecuteSql(FixSql(sbSql.ToString()));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            //food
            if (doFood)
            {
                // Food items become 'Menu' rows. Each source item is matched to a recipe by its
                // recdesc text and to a recipe group through rgp_code. Both joins are inner joins,
                // so an item whose description matches no recipe is not staged.
                sbSql = new StringBuilder();
                sbSql.Append("INSERT INTO XToDBXsessionitems(sit_sesfk,sit_type,sit_group,sit_desc,sit_qty,sit_price");
                sbSql.Append(",sit_itmfk,sit_sesid,sit_sequence,sit_spe_location)");
                sbSql.Append(" Select 1 as sit_sesfk");
                sbSql.Append(",'Menu' as sit_type ");
                sbSql.Append(",XFromDBXrecigrps.reci_group");
                sbSql.Append(",XFromDBXspfitems.recdesc");
                sbSql.Append(",XFromDBXspfitems.pfi_qy");
                sbSql.Append(",XFromDBXspfitems.rec_tsel");
                sbSql.Append(",XFromDBXrecipes.recid");
                sbSql.Append(",Null as sit_sesid");
                sbSql.Append(",XFromDBXspfitems.sequence");
                sbSql.Append(",Null as sit_spe_location");
                sbSql.Append(" FROM XFromDBXspfitems INNER JOIN");
                sbSql.Append(" XFromDBXrecipes ON XFromDBXspfitems.recdesc = XFromDBXrecipes.recdesc INNER JOIN");
                sbSql.Append(" XFromDBXrecigrps ON XFromDBXrecipes.rgp_code = XFromDBXrecigrps.rgp_code");
                // menid holds the event id for food items, the same number passed as eveId.
                sbSql.AppendFormat(" WHERE menid = " + eveId);
                sbSql.Append(" ORDER BY sequence");
                _utility.ExecuteSql(FixSql(sbSql.ToString()));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }

            //equipment
            if (doEquip)
            {
                // Equipment rows take the group from equigrps and the description and equid from
                // the equipment master matched by equdesc. Quantity, selected price, sequence and
                // location come from the event's equipment items. Unmatched descriptions drop out
                // through the inner joins.
                sbSql = new StringBuilder();
                sbSql.Append("INSERT INTO XToDBXsessionitems(sit_sesfk,sit_type,sit_group,sit_desc,sit_qty,sit_price");
                sbSql.Append(",sit_itmfk,sit_sesid,sit_sequence,sit_spe_location)");
                sbSql.Append(" SELECT 1 as sit_sesfk, 'Equipment' as sit_type ");
                sbSql.Append(",XFromDBXequigrps.equi_group, XFromDBXequipmt.equdesc");
                sbSql.Append(",XFromDBXspeitems.pei_qy, XFromDBXspeitems.peq_tsel");
                // Equipment is the only group that carries a location into sit_spe_location; the
                // menu, beverage and misc rows put NULL there.
                sbSql.Append(",XFromDBXequipmt.equid, Null as sit_sesid,XFromDBXspeitems.sequence,XFromDBXspeitems.location");
                sbSql.Append(" FROM XFromDBXequigrps INNER JOIN");
                sbSql.Append(" XFromDBXequipmt ON XFromDBXequigrps.egp_code = XFromDBXequipmt.egp_code INNER JOIN");
                sbSql.Append(" XFromDBXspeitems ON XFromDBXequipmt.equdesc = XFromDBXspeitems.equdesc");
                sbSql.AppendFormat(" WHERE pequid = " + eveId);
                sbSql.Append(" ORDER BY sequence");
                _utility.ExecuteSql(FixSql(sbSql.ToString()));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }

            //beverage
            if (doBev)
            {
                // Beverage rows follow the same pattern, matched to the beverage master by bevdesc
                // and to its group by bgp_code, with the event's rows selected by pbevid.
                sbSql = new StringBuilder();
                sbSql.Append("Insert into XToDBXsessionitems(sit_sesfk,sit_type,sit_group,sit_desc,sit_qty,sit_price");
                sbSql.Append(",sit_itmfk,sit_sesid,sit_sequence,sit_spe_location)");
                sbSql.Append(" Select 1 as sit_sesfk");
                sbSql.Append(",'Beverage' as sit_type ");
                sbSql.Append(",XFromDBXbevgrps.bev_group");
                sbSql.Append(",XFromDBXspbitems.bevdesc");
                sbSql.Append(",XFromDBXspbitems.pbi_qy");
                sbSql.Append(",XFromDBXspbitems.pbe_tsel");
                sbSql.Append(",XFromDBXbeverage.bevid");
                sbSql.Append(",Null as sit_sesid");
                sbSql.Append(",XFromDBXspbitems.sequence");
                sbSql.Append(",Null as location");
                sbSql.Append(" FROM XFromDBXbevgrps INNER JOIN");
                sbSql.Append(" XFromDBXbeverage ON XFromDBXbevgrps.bgp_code = XFromDBXbeverage.bgp_code INNER JOIN");
                sbSql.Append(" XFromDBXspbitems ON XFromDBXbeverage.bevdesc = XFromDBXspbitems.bevdesc");
                sbSql.AppendFormat(" WHERE pbevid = " + eveId);
                sbSql.Append(" ORDER BY sequence");
                _utility.ExecuteSql(FixSql(sbSql.ToString()));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }

            //misc
            if (doMisc)
            {
                // Misc rows match the misc master by misdesc and its group by mgp_code. The
                // description written is the master's misdesc, and the event's rows are selected
                // by pmisid.
                sbSql = new StringBuilder();
                sbSql.Append("Insert into XToDBXsessionitems(sit_sesfk,sit_type,sit_group,sit_desc,sit_qty,sit_price");
                sbSql.Append(",sit_itmfk,sit_sesid,sit_sequence,sit_spe_location)");
                sbSql.Append(" Select 1 as sit_sesfk");
                sbSql.Append(",'Misc' as sit_type ");
                sbSql.Append(",XFromDBXmiscgrps.misc_group");
                sbSql.Append(",XFromDBXmisc.misdesc");
                sbSql.Append(",XFromDBXspmitems.pmi_qy");
                sbSql.Append(",XFromDBXspmitems.pmi_tsel");
                sbSql.Append(",XFromDBXmisc.misid");
                sbSql.Append(",Null as sit_sesid");
                sbSql.Append(",XFromDBXspmitems.sequence");
                sbSql.Append(",Null as location");
                sbSql.Append(" FROM XFromDBXmiscgrps INNER JOIN");
                sbSql.Append(" XFromDBXmisc ON XFromDBXmiscgrps.mgp_code = XFromDBXmisc.mgp_code INNER JOIN");
                sbSql.Append(" XFromDBXspmitems ON XFromDBXmisc.misdesc = XFromDBXspmitems.misdesc");
                sbSql.AppendFormat(" WHERE pmisid = " + eveId);
                sbSql.Append(" ORDER By sequence");
                _utility.ExecuteSql(FixSql(sbSql.ToString()));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }

            // Staff rows are taken straight from the event's staff items without any master join,
            // so every item with pstaid equal to the event id is staged.
            if (doStaff)
            {
                sbSql = new StringBuilder();

                // Staff rows fill extra columns for schedule times, notes, dress code, meals and
                // the source spi_pk in orig_pk, which the other groups leave at their defaults.
                sbSql.Append("Insert into XToDBXsessionitems(sit_sesfk,sit_type,sit_group,sit_desc,sit_qty,sit_price");
                sbSql.Append(",sit_itmfk,sit_sesid,sit_sequence,sit_spe_location,schd_start, schd_end");
                sbSql.Append(",sit_spe_prod_notes,sit_cont_notes,sit_dress_code,sit_meals, sit_dressed, orig_pk");
                sbSql.Append(")");
                sbSql.Append(" SELECT 1 AS sit_sesfk");
                sbSql.Append(",'Staff' AS sit_type ");
                // The group is the fixed text 'Staff' and the description is the skill type, with
                // 0 as item key because no master item is joined.
                sbSql.Append(",'Staff' AS grp");
                sbSql.Append(",XFromDBXspsitems.sktype, psi_qy");
                sbSql.Append(",XFromDBXspsitems.sel_price");
                sbSql.Append(",0 AS itemid");
                sbSql.Append(",Null AS sit_sesid");
                sbSql.Append(",XFromDBXspsitems.sequence");
                sbSql.Append(",Null AS location");
                sbSql.Append(",XFromDBXspsitems.schd_start");
                sbSql.Append(",XFromDBXspsitems.schd_end");
                sbSql.Append(",XFromDBXspsitems.prod_notes");
                sbSql.Append(",XFromDBXspsitems.cont_notes");
                sbSql.Append(",XFromDBXspsitems.dress_code");
                sbSql.Append(",XFromDBXspsitems.meals");
                sbSql.Append(",XFromDBXspsitems.dressed");
                sbSql.Append(",XFromDBXspsitems.spi_pk");
                sbSql.Append(" FROM XFromDBXspsitems");
                sbSql.AppendFormat(" WHERE pstaid = " + eveId);
                sbSql.Append(" order by sequence");
                _utility.ExecuteSql(FixSql(sbSql.ToString()));
                if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;
            }
            return string.Empty;
        }

        /// <summary>
        /// Expands the two placeholders into three-part names. With _fromDatabase 'Src' and
        /// _toDatabase 'Dst', 'SELECT * FROM XFromDBXevents' becomes 'SELECT * FROM
        /// Src.dbo.events', and 'XToDBXSession' becomes 'Dst.dbo.Session'. Bracketed names work the
        /// same way, so 'XToDBX[customer]' turns into 'Dst.dbo.[customer]'. Every statement in the
        /// class goes through here except the stored procedure call in InsertCopiedEventsRecord.
        /// </summary>
        private string FixSql(string sql)
        {
            return sql.Replace("XFromDBX", _fromDatabase + ".dbo.").Replace("XToDBX", _toDatabase + ".dbo.");
        }

        /// <summary>
        /// Moves every staged session date by the whole-day distance between the old and new event
        /// dates, so that relative timing, such as a delivery the day before, is kept. It also
        /// stamps the session's creation time. Returns the SQL error text.
        /// </summary>
        private string UpdateSessionData(string fromEventDate, string toEventDate)
        {
            // Both dates are parsed with the current culture. Text that cannot be parsed throws
            // here, and the exception is not caught in this method.
            DateTime dToDate = Convert.ToDateTime(toEventDate);
            // Only the from date is cut to midnight. From day D at 18:00 becomes D 00:00, and a to
            // date of D+4 at 10:00 then gives 4 days 10 hours, so days is 4.
            DateTime dFromDate = Convert.ToDateTime(fromEventDate).Date;
            TimeSpan ts = dToDate.Subtract(dFromDate);
            // TimeSpan.Days drops the partial day and truncates toward zero, so a move back of 2
            // days 6 hours gives -2 and dateadd shifts the dates backwards.
            int days = ts.Days;
            var sbSql = new StringBuilder();
            sbSql.Append("Update XToDBXSession set ");
            // The same day count is applied to every column, and SQL dateadd keeps a NULL column
            // NULL.
            sbSql.AppendFormat(string.Format(" ses_evedate = dateadd (dd, {0}, ses_evedate)", days));
            sbSql.AppendFormat(string.Format(",ses_evecal = dateadd (dd, {0},ses_evecal)", days));
            sbSql.AppendFormat(string.Format(",ses_xdeldt = dateadd (dd, {0},ses_xdeldt)", days));
            sbSql.AppendFormat(string.Format(",ses_xfdel2 = dateadd (dd, {0},ses_xfdel2)", days));
            sbSql.AppendFormat(string.Format(",ses_xpicda = dateadd (dd, {0},ses_xpicda)", days));
            sbSql.AppendFormat(string.Format(",ses_evestart = dateadd (dd, {0},ses_evestart)", days));
            sbSql.AppendFormat(string.Format(",ses_eveend = dateadd (dd, {0},ses_eveend)", days));
            sbSql.AppendFormat(string.Format(",ses_pickfr = dateadd (dd, {0},ses_pickfr)", days));
            sbSql.AppendFormat(string.Format(",ses_pickto = dateadd (dd, {0},ses_pickto)", days));
            sbSql.AppendFormat(string.Format(",ses_eqleav = dateadd (dd, {0}, ses_eqleav)", days));
            sbSql.AppendFormat(string.Format(",ses_eqdelv = dateadd (dd, {0}, ses_eqdelv)", days));
            sbSql.AppendFormat(string.Format(",ses_picklv = dateadd (dd, {0}, ses_picklv)", days));
            // ses_create is set to the current time, written as text in the current culture's
            // format, rather than shifted.
            sbSql.Append(",ses_create = '" + Convert.ToDateTime(Utility.Now) + "'");
            // Only the staged row is touched.
            sbSql.Append(" WHERE ses_pk = 1");
            _utility.ExecuteSql(FixSql(sbSql.ToString()));
            return _utility.SqlError;
        }

        /// <summary>
        /// Makes sure the staged session refers to a customer that exists in the target. It reads
        /// the customer id from the session and fetches that customer's name and rep from the
        /// source. It then looks for a target customer with the same id, name and rep, and then for
        /// the same name and rep under any id. Only when both searches find nothing is the source
        /// customer inserted into the target. The id found or created is written back to ses_cusfk.
        /// Returns an empty string or a message that starts with CheckCustomer.
        /// </summary>
        private string CheckCustomer()
        {
            var sql = "SELECT ses_cusfk FROM XToDBXSession WHERE ses_pk = 1";
            // ses_cusfk still holds the source customer id at this point, because LoadData copied
            // it from the source view.
            var cusId = (int)_utility.ExecSqlScalar(FixSql(sql));
            sql = string.Format("SELECT Cus_name FROM XFromDBXCustomer WHERE cusid = {0}", cusId);
            // A null result, meaning no such source customer, becomes an empty string, so the
            // searches below look for a blank name and rep.
            string strCusName = (string)_utility.ExecSqlScalar(FixSql(sql)) ?? "";
            sql = string.Format("SELECT Cus_rep FROM XFromDBXCustomer WHERE cusid = {0}", cusId);
            string strCusRep = (string)_utility.ExecSqlScalar(FixSql(sql)) ?? "";
            var sbSql = new StringBuilder();
            sbSql.AppendFormat(string.Format("SELECT CusID FROM XToDBXCustomer WHERE CusID = {0}", cusId));
            // Single quotes are doubled inside the literals, so a name such as A'B is sent as
            // 'A''B'.
            sbSql.AppendFormat(" and Cus_name = '" + strCusName.Replace("'", "''") + "'");
            sbSql.AppendFormat(" and Cus_rep = '" + strCusRep.Replace("'", "''") + "'");
            // A null scalar, meaning no match, becomes 0 through the nullable cast and
            // GetValueOrDefault.
            var xCusId = ((int?)_utility.ExecSqlScalar(FixSql(sbSql.ToString()))).GetValueOrDefault();
            if (xCusId == 0)
            {
                // The second search ignores the id, so a customer whose key differs between the
                // databases is still reused when name and rep agree.
                sbSql = new StringBuilder();
                sbSql.AppendFormat("SELECT CusID FROM XToDBXCustomer WHERE Cus_name = '" + strCusName.Replace("'", "''") + "'");
                sbSql.AppendFormat(" and Cus_rep = '" + strCusRep.Replace("'", "''") + "'");
                xCusId = ((int?)_utility.ExecSqlScalar(FixSql(sbSql.ToString()))).GetValueOrDefault();
            }
            //customer doesn't exist so create new one
            if (xCusId == 0)
            {
                // The new customer is built from a full read of the source row, not from the two
                // fields used for matching.
                sbSql = new StringBuilder();

                #region Select Customer
                sbSql.Append("SELECT ");
                sbSql.Append("cussper, cussper2, cussper3, cussper4, cussper5, cus_rep, cus_name, cus2name, cus_cuser, ");
                sbSql.Append("cus_sal, cus_lnam, cus_mi, cus_fnam, title, nicknm, refrby, secy, adres1, adres2, ");
                sbSql.Append("cus_city, cus_st, cus_zip, cus_ctry, cus_ophn, ophn_ext, cus_hphn, cus_fax, cus_mphn, cus_lpd, ");
                sbSql.Append("cus_prby, cus_terms, cus_vtype, addr_chang, new_cust, taxid, mailtype, e_mail, cus_notes, ");
                sbSql.Append("last_actn, nxt_actns, call_back, website, lst_actn, an_budget, year_end, key_cont, products, ");
                sbSql.Append("strategy, cus_freq, cus_size, cus_region, cus_status, cus_apoint, cus_appdur, cus_loc, cus_priort, ");
                sbSql.Append("cus_busin, cus_wedpro, cus_todo, event_bdgt, cont_type, cuscostcenter, cus_bname, cus2bill, ");
                sbSql.Append("billtocon, bill_ophn, bill_fphn, adr1_bill, adr2_bill, city_bill, stat_bill, zip_bill ");
                sbSql.Append("FROM XFromDBX[customer] ");
                sbSql.AppendFormat(string.Format("WHERE cusid = {0}", cusId));
                #endregion


                var dSet = _utility.GetDataSetSQL(FixSql(sbSql.ToString()));
                // An empty result means the source customer cannot be read, so nothing is inserted
                // and the copy stops.
                if (dSet.Tables.Count == 0 || dSet.Tables[0].Rows.Count == 0)
                {
                    return "CheckCustomer: Unable to retreive from customer info.";
                }

                // Only the first row is used, since the query filters on a single cusid.
                var dr = dSet.Tables[0].Rows[0];

                #region Insert Customer
                // Values go in as parameters, so no quoting is needed; the date columns and the
                // two user columns are set here instead of being copied.
                sbSql = new StringBuilder();
                sbSql.Append("INSERT INTO XToDBX[customer] (");
                sbSql.Append("cussper, cussper2, cussper3, cussper4, cussper5, cus_rep, cus_date, cus_name, cus2name, cus_cuser, cus_euser, ");
                sbSql.Append("cus_sal, cus_lnam, cus_mi, cus_fnam, title, nicknm, refrby, secy, adres1, adres2, ");
                sbSql.Append("cus_city, cus_st, cus_zip, cus_ctry, cus_ophn, ophn_ext, cus_hphn, cus_fax, cus_mphn, cus_lpd, ");
                sbSql.Append("cus_prby, cus_terms, cus_vtype, addr_chang, new_cust, taxid, mailtype, e_mail, cus_notes, ");
                sbSql.Append("last_actn, nxt_actns, call_back, website, lst_actn, an_budget, year_end, key_cont, products, ");
                sbSql.Append("strategy, cus_freq, cus_size, cus_region, cus_status, cus_apoint, cus_appdur, cus_loc, cus_priort, ");
                sbSql.Append("cus_busin, cus_wedpro, cus_todo, cus_create, cus_edit, event_bdgt, cont_type, cuscostcenter, cus_bname, ");
                sbSql.Append("cus2bill, billtocon, bill_ophn, bill_fphn, adr1_bill, adr2_bill, city_bill, stat_bill, zip_bill");
                sbSql.Append(") VALUES (");
                sbSql.Append("@cussper, @cussper2, @cussper3, @cussper4, @cussper5, @cus_rep, @cus_date, @cus_name, @cus2name, @cus_cuser, @cus_euser, ");
                sbSql.Append("@cus_sal, @cus_lnam, @cus_mi, @cus_fnam, @title, @nicknm, @refrby, @secy, @adres1, @adres2, ");
                sbSql.Append("@cus_city, @cus_st, @cus_zip, @cus_ctry, @cus_ophn, @ophn_ext, @cus_hphn, @cus_fax, @cus_mphn, @cus_lpd, ");
                sbSql.Append("@cus_prby, @cus_terms, @cus_vtype, @addr_chang, @new_cust, @taxid, @mailtype, @e_mail, @cus_notes, ");
                sbSql.Append("@last_actn, @nxt_actns, @call_back, @website, @lst_actn, @an_budget, @year_end, @key_cont, @products, ");
                sbSql.Append("@strategy, @cus_freq, @cus_size, @cus_region, @cus_status, @cus_apoint, @cus_appdur, @cus_loc, @cus_priort, ");
                sbSql.Append("@cus_busin, @cus_wedpro, @cus_todo, @cus_create, @cus_edit, @event_bdgt, @cont_type, @cuscostcenter, @cus_bname, ");
                sbSql.Append("@cus2bill, @billtocon, @bill_ophn, @bill_fphn, @adr1_bill, @adr2_bill, @city_bill, @stat_bill, @zip_bill");
                sbSql.Append(") ");
                // The trailing SELECT runs in the same batch and returns the identity value
                // generated by this INSERT, which becomes the new xCusId.
                sbSql.Append(" SELECT cusid FROM XToDBX[customer] WHERE cusid = SCOPE_IDENTITY()");


                try
                {
                    sql = FixSql(sbSql.ToString());
                    // The dates are passed as short-date strings from Utility.Today, and both user
                    // columns get the fixed text COPY.
                    xCusId = (int)_utility.ExecSqlScalar(sql,
                        _utility.CreateSqlParameter("@cussper", dr["cussper"]),
                        _utility.CreateSqlParameter("@cussper2", dr["cussper2"]),
                        _utility.CreateSqlParameter("@cussper3", dr["cussper3"]),
                        _utility.CreateSqlParameter("@cussper4", dr["cussper4"]),
                        _utility.CreateSqlParameter("@cussper5", dr["cussper5"]),
                        _utility.CreateSqlParameter("@cus_rep", dr["cus_rep"]),
                        _utility.CreateSqlParameter("@cus_date", Utility.Today.ToShortDateString()),
                        _utility.CreateSqlParameter("@cus_name", dr["cus_name"]),
                        _utility.CreateSqlParameter("@cus2name", dr["cus2name"]),
                        _utility.CreateSqlParameter("@cus_cuser", "COPY"),
                        _utility.CreateSqlParameter("@cus_euser", "COPY"),
                        _utility.CreateSqlParameter("@cus_sal", dr["cus_sal"]),
                        _utility.CreateSqlParameter("@cus_lnam", dr["cus_lnam"]),
                        _utility.CreateSqlParameter("@cus_mi", dr["cus_mi"]),
                        _utility.CreateSqlParameter("@cus_fnam", dr["cus_fnam"]),
                        _utility.CreateSqlParameter("@title", dr["title"]),
                        _utility.CreateSqlParameter("@nicknm", dr["nicknm"]),
                        _utility.CreateSqlParameter("@refrby", dr["refrby"]),
                        _utility.CreateSqlParameter("@secy", dr["secy"]),
                        _utility.CreateSqlParameter("@adres1", dr["adres1"]),
                        _utility.CreateSqlParameter("@adres2", dr["adres2"]),
                        _utility.CreateSqlParameter("@cus_city", dr["cus_city"]),
                        _utility.CreateSqlParameter("@cus_st", dr["cus_st"]),
                        _utility.CreateSqlParameter("@cus_zip", dr["cus_zip"]),
                        _utility.CreateSqlParameter("@cus_ctry", dr["cus_ctry"]),
                        _utility.CreateSqlParameter("@cus_ophn", dr["cus_ophn"]),
                        _utility.CreateSqlParameter("@ophn_ext", dr["ophn_ext"]),
                        _utility.CreateSqlParameter("@cus_hphn", dr["cus_hphn"]),
                        _utility.CreateSqlParameter("@cus_fax", dr["cus_fax"]),
                        _utility.CreateSqlParameter("@cus_mphn", dr["cus_mphn"]),
                        _utility.CreateSqlParameter("@cus_lpd", dr["cus_lpd"]),
                        _utility.CreateSqlParameter("@cus_prby", dr["cus_prby"]),
                        _utility.CreateSqlParameter("@cus_terms", dr["cus_terms"]),
                        _utility.CreateSqlParameter("@cus_vtype", dr["cus_vtype"]),
                        _utility.CreateSqlParameter("@addr_chang", dr["addr_chang"]),
                        _utility.CreateSqlParameter("@new_cust", dr["new_cust"]),
                        _utility.CreateSqlParameter("@taxid", dr["taxid"]),
                        _utility.CreateSqlParameter("@mailtype", dr["mailtype"]),
                        _utility.CreateSqlParameter("@e_mail", dr["e_mail"]),
                        _utility.CreateSqlParameter("@cus_notes", dr["cus_notes"]),
                        _utility.CreateSqlParameter("@last_actn", dr["last_actn"]),
                        _utility.CreateSqlParameter("@nxt_actns", dr["nxt_actns"]),
                        _utility.CreateSqlParameter("@call_back", dr["call_back"]),
                        _utility.CreateSqlParameter("@website", dr["website"]),
                        _utility.CreateSqlParameter("@lst_actn", dr["lst_actn"]),
                        _utility.CreateSqlParameter("@an_budget", dr["an_budget"]),
                        _utility.CreateSqlParameter("@year_end", dr["year_end"]),
                        _utility.CreateSqlParameter("@key_cont", dr["key_cont"]),
                        _utility.CreateSqlParameter("@products", dr["products"]),
                        _utility.CreateSqlParameter("@strategy", dr["strategy"]),
                        _utility.CreateSqlParameter("@cus_freq", dr["cus_freq"]),
                        _utility.CreateSqlParameter("@cus_size", dr["cus_size"]),
                        _utility.CreateSqlParameter("@cus_region", dr["cus_region"]),
                        _utility.CreateSqlParameter("@cus_status", dr["cus_status"]),
                        _utility.CreateSqlParameter("@cus_apoint", dr["cus_apoint"]),
                        _utility.CreateSqlParameter("@cus_appdur", dr["cus_appdur"]),
                        _utility.CreateSqlParameter("@cus_loc", dr["cus_loc"]),
                        _utility.CreateSqlParameter("@cus_priort", dr["cus_priort"]),
                        _utility.CreateSqlParameter("@cus_busin", dr["cus_busin"]),
                        _utility.CreateSqlParameter("@cus_wedpro", dr["cus_wedpro"]),
                        _utility.CreateSqlParameter("@cus_todo", dr["cus_todo"]),
                        _utility.CreateSqlParameter("@cus_create", Utility.Today.ToShortDateString()),
                        _utility.CreateSqlParameter("@cus_edit", Utility.Today.ToShortDateString()),
                        _utility.CreateSqlParameter("@event_bdgt", dr["event_bdgt"]),
                        _utility.CreateSqlParameter("@cont_type", dr["cont_type"]),
                        _utility.CreateSqlParameter("@cuscostcenter", dr["cuscostcenter"]),
                        _utility.CreateSqlParameter("@cus_bname", dr["cus_bname"]),
                        _utility.CreateSqlParameter("@cus2bill", dr["cus2bill"]),
                        _utility.CreateSqlParameter("@billtocon", dr["billtocon"]),
                        _utility.CreateSqlParameter("@bill_ophn", dr["bill_ophn"]),
                        _utility.CreateSqlParameter("@bill_fphn", dr["bill_fphn"]),
                        _utility.CreateSqlParameter("@adr1_bill", dr["adr1_bill"]),
                        _utility.CreateSqlParameter("@adr2_bill", dr["adr2_bill"]),
                        _utility.CreateSqlParameter("@city_bill", dr["city_bill"]),
                        _utility.CreateSqlParameter("@stat_bill", dr["stat_bill"]),
                        _utility.CreateSqlParameter("@zip_bill", dr["zip_bill"])
                        );
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any exception, including a failed cast when the batch returns no id, becomes
                    // a message and ends the copy before the session is updated.
                    return "CheckCustomer: Exception saving new customer: " + ex.Message;
                }

                // A zero id after the insert is reported instead of being written into the
                // session.
                if (xCusId == 0)
                {
                    return "CheckCustomer: Unable to insert customer";
                }
            }

            // Rewrites the staged session to the target customer id, whether it was found or just
            // inserted, so that AddEvent creates the event under that customer.
            sql = string.Format("UPDATE XToDBXSession SET ses_cusfk = {0} WHERE ses_pk = 1", xCusId);
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty())
            {
                return "CheckCustomer SQL Error 2: " + _utility.SqlError;
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads the source event row, builds the argument list for the SessionToEvents procedure
        /// from it, and runs that procedure to create or refill the target event from session 1. It
        /// then sets lsEventId to the reused id or to the highest eveid in the target. Finally it
        /// runs usp_SessionItemsToEventTables with session 1 and that id, which moves the staged
        /// items onto the event.
        /// </summary>
        private string AddEvent(string eveid, out string lsEventId, out string eventStatus)
        {
            // eveid is the normalised number from CopyData.
            var sql = "SELECT * FROM XFromDBXevents WHERE eveid = " + eveid;
            sql = FixSql(sql);
            var dSet = _utility.GetDataSetSQL(sql);
            // Stays empty if the source event is not found; otherwise it is overwritten by
            // EVE_STAT for each row read.
            eventStatus = string.Empty;
            var sbSql = new StringBuilder();
            // sbSql is rebuilt for every row, so if several rows came back only the last one's
            // arguments would remain; with no row the list stays empty.
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {
                eventStatus = dr["EVE_STAT"].ToString();
                sbSql = new StringBuilder();
                // The arguments are positional for the procedure, in this order: session key 1,
                // event code, cost center, receiving cost center, status, callback days, event
                // text, event status, event type, last action, creating user, two empty strings
                // and the target event id.
                sbSql.Append("1,");
                sbSql.Append("'" + dr["evt_code"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["CostCenter"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["recv_cstcn"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["Status"].ToString().Replace("'", "''") + "',");
                // CallBackDays comes from the application settings, defaults to 3 and is written
                // without quotes, as a number.
                sbSql.AppendFormat(Utility.GetAppSetting("CallBackDays", "3") + ",");
                sbSql.Append("'" + dr["EVE_Text"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["EVE_STAT"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["type_event"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["Last_actn"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'" + dr["eve_cuser"].ToString().Replace("'", "''") + "',");
                sbSql.Append("'',");
                sbSql.Append("'',");
                // The last argument is _toEventId. A value of 0 asks for a new event, and a
                // positive value reuses the id that InitDb cleared.
                sbSql.AppendFormat(string.Format("{0}", _toEventId));
            }
            try
            {
                // The procedure name also carries the XToDBX prefix, so it runs in the target
                // database.
                sql = "XToDBXSessionToEvents " + sbSql;
                _utility.ExecSqlScalar("exec " + FixSql(sql));
                sql = "SELECT max(eveid) AS eveid FROM XToDBXevents";
                // When a new event was created, the highest eveid in the target is taken as its
                // id. A positive _toEventId is used as it is, without a query.
                lsEventId = _toEventId > 0 ? _toEventId.ToString() : ((int)_utility.ExecSqlScalar(FixSql(sql))).ToString();
            }
            catch (Exception ex)
            {
                lsEventId = "";
                return ex.Message;
            }
            // Session key 1 and the event id are passed so that the items staged by LoadData are
            // moved to this event.
            sql = "exec XToDBXusp_SessionItemsToEventTables 1," + lsEventId;
            _utility.ExecuteSql(FixSql(sql));
            if (_utility.SqlError.IsNotEmpty()) return _utility.SqlError;

            return "";
        }

        /// <summary>
        /// Copies the listed header columns of the source event onto every target event whose
        /// edi_num equals the source id, which includes all copies that CopyEventInfo has linked to
        /// it. Dates such as eve_date are taken straight from the source, so the day shift applied
        /// during the copy is replaced by the source values. Returns the SQL error text, empty on
        /// success.
        /// </summary>
        private string UpdateEventInfo(string fromEventId)
        {
            var sbSql = new StringBuilder();
            sbSql.Append("Update XToDBXevents set ");
            sbSql.Append("eve_text=FDB.eve_text");
            sbSql.Append(",evt_code=FDB.evt_code");
            sbSql.Append(",eve_date=FDB.eve_date");
            sbSql.Append(",caldate=FDB.caldate");
            sbSql.Append(",numguests=FDB.numguests");
            sbSql.Append(",tot_budg=FDB.tot_budg");
            sbSql.Append(",varplus=FDB.varplus");
            sbSql.Append(",varneg=FDB.varneg");
            sbSql.Append(",low_budg=FDB.low_budg");
            sbSql.Append(",hi_budg=FDB.hi_budg");
            sbSql.Append(",gst_budg=FDB.gst_budg");
            sbSql.Append(",timestart=FDB.timestart");
            sbSql.Append(",timeend=FDB.timeend");
            sbSql.Append(",location=FDB.location");
            sbSql.Append(",comment=FDB.comment");
            sbSql.Append(",narrative=FDB.narrative");
            sbSql.Append(",cusid=FDB.cusid");
            sbSql.Append(",cus_rep=FDB.cus_rep");
            sbSql.Append(",cus_name=FDB.cus_name");
            sbSql.Append(",cus_sal=FDB.cus_sal");
            sbSql.Append(",cus_lnam=FDB.cus_lnam");
            sbSql.Append(",cus_mi=FDB.cus_mi");
            sbSql.Append(",cus_fnam=FDB.cus_fnam");
            sbSql.Append(",title=FDB.title");
            sbSql.Append(",nicknm=FDB.nicknm");
            sbSql.Append(",refrby=FDB.refrby");
            sbSql.Append(",secy=FDB.secy");
            sbSql.Append(",adres1=FDB.adres1");
            sbSql.Append(",adres2=FDB.adres2");
            sbSql.Append(",cus_city=FDB.cus_city");
            sbSql.Append(",cus_st=FDB.cus_st");
            sbSql.Append(",cus_zip=FDB.cus_zip");
            sbSql.Append(",cus_ctry=FDB.cus_ctry");
            sbSql.Append(",cus_ophn=FDB.cus_ophn");
            sbSql.Append(",ophn_ext=FDB.ophn_ext");
            sbSql.Append(",cus_hphn=FDB.cus_hphn");
            sbSql.Append(",cus_fax=FDB.cus_fax");
            sbSql.Append(",cus_mphn=FDB.cus_mphn");
            sbSql.Append(",last_actn=FDB.last_actn");
            sbSql.Append(",eve_stat=FDB.eve_stat");
            sbSql.Append(",type_event=FDB.type_event");
            sbSql.Append(",status=FDB.status");
            sbSql.Append(",comm_able=FDB.comm_able");
            sbSql.Append(",cussper=FDB.cussper");
            sbSql.Append(",pev_code=FDB.pev_code");
            sbSql.Append(",eve_cost=FDB.eve_cost");
            sbSql.Append(",lst_actns=FDB.lst_actns");
            sbSql.Append(",dpst_amt=FDB.dpst_amt");
            sbSql.Append(",dpst_1pamt=FDB.dpst_1pamt");
            sbSql.Append(",guar_date=FDB.guar_date");
            sbSql.Append(",tax_rate=FDB.tax_rate");
            sbSql.Append(",book_date=FDB.book_date");
            sbSql.Append(",total_cost=FDB.total_cost");
            sbSql.Append(",comm_amt=FDB.comm_amt");
            sbSql.Append(",deposit=FDB.deposit");
            sbSql.Append(",area=FDB.area");
            sbSql.Append(",costcenter=FDB.costcenter");
            sbSql.Append(",salestax=FDB.salestax");
            sbSql.Append(",finalguest=FDB.finalguest");
            sbSql.Append(",finalcost=FDB.finalcost");
            sbSql.Append(",totalpaid=FDB.totalpaid");
            sbSql.Append(",taxid=FDB.taxid");
            sbSql.Append(",event_cost=FDB.event_cost");
            sbSql.Append(",prop_date=FDB.prop_date");
            sbSql.Append(",time_desc=FDB.time_desc");
            sbSql.Append(",setup_info=FDB.setup_info");
            sbSql.Append(",usrn1=FDB.usrn1");
            sbSql.Append(",cus2name=FDB.cus2name");
            sbSql.Append(",ctp_text=FDB.ctp_text");
            sbSql.Append(",usrn2=FDB.usrn2");
            sbSql.Append(",lastupddte=FDB.lastupddte");
            sbSql.Append(",m_inventry=FDB.m_inventry");
            sbSql.Append(",e_inventry=FDB.e_inventry");
            sbSql.Append(",i_invntry=FDB.i_invntry");
            sbSql.Append(",secur_dep=FDB.secur_dep");
            sbSql.Append(",b_inventry=FDB.b_inventry");
            sbSql.Append(",new_event=FDB.new_event");
            sbSql.Append(",dpst2amt=FDB.dpst2amt");
            sbSql.Append(",dpst3amt=FDB.dpst3amt");
            sbSql.Append(",dpst2pamt=FDB.dpst2pamt");
            sbSql.Append(",dpst3pamt=FDB.dpst3pamt");
            sbSql.Append(",dpst_date=FDB.dpst_date");
            sbSql.Append(",dpst2date=FDB.dpst2date");
            sbSql.Append(",dpst3date=FDB.dpst3date");
            sbSql.Append(",serv_amt=FDB.serv_amt");
            sbSql.Append(",grat_amt=FDB.grat_amt");
            sbSql.Append(",nxt_actns=FDB.nxt_actns");
            sbSql.Append(",foodpkg=FDB.foodpkg");
            sbSql.Append(",bevrpkg=FDB.bevrpkg");
            sbSql.Append(",equipkg=FDB.equipkg");
            sbSql.Append(",stafpkg=FDB.stafpkg");
            sbSql.Append(",miscpkg=FDB.miscpkg");
            sbSql.Append(",pay_1meth=FDB.pay_1meth");
            sbSql.Append(",pay_2meth=FDB.pay_2meth");
            sbSql.Append(",pay_3meth=FDB.pay_3meth");
            sbSql.Append(",lock_depos=FDB.lock_depos");
            sbSql.Append(",let_type=FDB.let_type");
            sbSql.Append(",pay_4meth=FDB.pay_4meth");
            sbSql.Append(",ser_type=FDB.ser_type");
            sbSql.Append(",weather=FDB.weather");
            sbSql.Append(",comp_amt=FDB.comp_amt");
            sbSql.Append(",actal_cnt=FDB.actal_cnt");
            sbSql.Append(",var_val1=FDB.var_val1");
            sbSql.Append(",var_val2=FDB.var_val2");
            sbSql.Append(",var_val3=FDB.var_val3");
            sbSql.Append(",serv_cnt1=FDB.serv_cnt1");
            sbSql.Append(",serv_cnt2=FDB.serv_cnt2");
            sbSql.Append(",serv_cnt3=FDB.serv_cnt3");
            sbSql.Append(",serv_cnt4=FDB.serv_cnt4");
            sbSql.Append(",rev_cap=FDB.rev_cap");
            sbSql.Append(",est_rev=FDB.est_rev");
            sbSql.Append(",est_totcnt=FDB.est_totcnt");
            sbSql.Append(",temp_=FDB.temp_");
            sbSql.Append(",zone_code=FDB.zone_code");
            sbSql.Append(",balance_du=FDB.balance_du");
            sbSql.Append(",purch_ord=FDB.purch_ord");
            sbSql.Append(",staff_chng=FDB.staff_chng");
            sbSql.Append(",staff_info=FDB.staff_info");
            sbSql.Append(",archived=FDB.archived");
            sbSql.Append(",revision=FDB.revision");
            sbSql.Append(",time_enter=FDB.time_enter");
            sbSql.Append(",dlz_code=FDB.dlz_code");
            sbSql.Append(",delrate=FDB.delrate");
            sbSql.Append(",pkg_food=FDB.pkg_food");
            sbSql.Append(",event_over=FDB.event_over");
            sbSql.Append(",recv_cstcn=FDB.recv_cstcn");
            sbSql.Append(",acct_notes=FDB.acct_notes");
            sbSql.Append(",eve_proposaltext=FDB.eve_proposaltext");
            sbSql.Append(",otimestart=FDB.otimestart");
            sbSql.Append(",otimeend=FDB.otimeend");
            sbSql.Append(",receptime=FDB.receptime");
            sbSql.Append(",dinnertime=FDB.dinnertime");
            sbSql.Append(",dessertime=FDB.dessertime");
            sbSql.Append(",e_mail=FDB.e_mail");
            sbSql.Append(",mailtype=FDB.mailtype");
            sbSql.Append(",men_notes=FDB.men_notes");
            sbSql.Append(",bev_notes=FDB.bev_notes");
            sbSql.Append(",equ_notes=FDB.equ_notes");
            sbSql.Append(",mis_notes=FDB.mis_notes");
            sbSql.Append(",cussper2=FDB.cussper2");
            sbSql.Append(",cussper3=FDB.cussper3");
            sbSql.Append(",cussper4=FDB.cussper4");
            sbSql.Append(",cussper5=FDB.cussper5");
            sbSql.Append(",inv_notes=FDB.inv_notes");
            sbSql.Append(",wed_notes=FDB.wed_notes");
            sbSql.Append(",soc_notes=FDB.soc_notes");
            sbSql.Append(",corp_notes=FDB.corp_notes");
            sbSql.Append(",chng_notes=FDB.chng_notes");
            sbSql.Append(",thnk_notes=FDB.thnk_notes");
            sbSql.Append(",del_dir=FDB.del_dir");
            sbSql.Append(",eve_calbac=FDB.eve_calbac");
            sbSql.Append(",eve_appt=FDB.eve_appt");
            sbSql.Append(",eve_appdur=FDB.eve_appdur");
            sbSql.Append(",eve_todo=FDB.eve_todo");
            sbSql.Append(",eve_start=FDB.eve_start");
            sbSql.Append(",eve_end=FDB.eve_end");
            sbSql.Append(",eve_cuser=FDB.eve_cuser");
            sbSql.Append(",eve_create=FDB.eve_create");
            sbSql.Append(",eve_euser=FDB.eve_euser");
            sbSql.Append(",eve_edit=FDB.eve_edit");
            sbSql.Append(",eve_arefno=FDB.eve_arefno");
            sbSql.Append(",cont_type=FDB.cont_type");
            sbSql.Append(",eve_rv=FDB.eve_rv");
            sbSql.Append(",temp=FDB.temp");
            sbSql.Append(",evs_note=FDB.evs_note");
            sbSql.Append(",new_staff=FDB.new_staff");
            sbSql.Append(",evnt1pkg=FDB.evnt1pkg");
            sbSql.Append(",evnt2pkg=FDB.evnt2pkg");
            sbSql.Append(",evnt3pkg=FDB.evnt3pkg");
            sbSql.Append(",evnt4pkg=FDB.evnt4pkg");
            sbSql.Append(",evnt5pkg=FDB.evnt5pkg");
            sbSql.Append(",eve_price=FDB.eve_price");
            sbSql.Append(",gratuitypt=FDB.gratuitypt");
            sbSql.Append(",servicechg=FDB.servicechg");
            sbSql.Append(",eval_compl=FDB.eval_compl");
            sbSql.Append(",callclear=FDB.callclear");
            sbSql.Append(",Auto_Sched=FDB.Auto_Sched");
            sbSql.Append(",goal_desc=FDB.goal_desc");
            sbSql.Append(",salestax2=FDB.salestax2");
            sbSql.Append(",tax_rate2=FDB.tax_rate2");
            sbSql.Append(",taxid2=FDB.taxid2");
            sbSql.Append(",eve_phase=FDB.eve_phase");
            sbSql.Append(",Auto_Sched_Front=FDB.Auto_Sched_Front");
            sbSql.Append(",Auto_Sched_Back=FDB.Auto_Sched_Back");
            sbSql.Append(",Auto_Sched_Kitchen=FDB.Auto_Sched_Kitchen");
            sbSql.Append(",eve_parent_costcntr=FDB.eve_parent_costcntr");
            // The join on edi_num = FDB.eveid ties each target event to its source; target events
            // without that link are not touched.
            sbSql.Append(" FROM XToDBXevents INNER JOIN XFromDBXevents FDB ON XToDBXevents.edi_num = FDB.eveid");
            // fromEventId is the normalised source id from UpdateData.
            sbSql.AppendFormat(" WHERE XToDBXevents.edi_num = " + fromEventId);
            _utility.ExecuteSql(FixSql(sbSql.ToString()));
            return _utility.SqlError;
        }

        /// <summary>
        /// Does the same for the extension table eventsxt, reaching the target rows through their
        /// events row and its edi_num link. Driver, truck and return-time columns are copied only
        /// when the CopyEventRouteInfo setting is Yes; otherwise they are blanked as described
        /// below. Returns the SQL error text.
        /// </summary>
        private string UpdateEventsxtInfo(string fromEventId)
        {
            // The comparison ignores case, so yes or YES also turns route copying on; any other
            // value leaves it off.
            bool copyRouteInfo = Utility.GetAppSetting("CopyEventRouteInfo").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
            var sbSql = new StringBuilder();
            sbSql.Append("Update XToDBXeventsxt set ");
            sbSql.Append("eve_date=FDB.eve_date");
            sbSql.Append(",cus_name=FDB.cus_name");
            sbSql.Append(",location=FDB.location");
            sbSql.Append(",pkg_bev=FDB.pkg_bev");
            sbSql.Append(",pkg_equ=FDB.pkg_equ");
            sbSql.Append(",pkg_mis=FDB.pkg_mis");
            sbSql.Append(",pkg_stf=FDB.pkg_stf");
            sbSql.Append(",pkg_total=FDB.pkg_total");
            sbSql.Append(",con_food=FDB.con_food");
            sbSql.Append(",con_bev=FDB.con_bev");
            sbSql.Append(",con_equ=FDB.con_equ");
            sbSql.Append(",con_mis=FDB.con_mis");
            sbSql.Append(",con_stf=FDB.con_stf");
            sbSql.Append(",con_total=FDB.con_total");
            sbSql.Append(",pre_food=FDB.pre_food");
            sbSql.Append(",pre_bev=FDB.pre_bev");
            sbSql.Append(",pre_equ=FDB.pre_equ");
            sbSql.Append(",pre_mis=FDB.pre_mis");
            sbSql.Append(",pre_stf=FDB.pre_stf");
            sbSql.Append(",pre_total=FDB.pre_total");
            sbSql.Append(",inv_food=FDB.inv_food");
            sbSql.Append(",inv_bev=FDB.inv_bev");
            sbSql.Append(",inv_equ=FDB.inv_equ");
            sbSql.Append(",inv_mis=FDB.inv_mis");
            sbSql.Append(",inv_stf=FDB.inv_stf");
            sbSql.Append(",inv_total=FDB.inv_total");
            sbSql.Append(",totl_damt=FDB.totl_damt");
            sbSql.Append(",totl_dpct=FDB.totl_dpct");
            sbSql.Append(",food_damt=FDB.food_damt");
            sbSql.Append(",food_dpct=FDB.food_dpct");
            sbSql.Append(",bev_damt=FDB.bev_damt");
            sbSql.Append(",bev_dpct=FDB.bev_dpct");
            sbSql.Append(",equ_damt=FDB.equ_damt");
            sbSql.Append(",equ_dpct=FDB.equ_dpct");
            sbSql.Append(",mis_damt=FDB.mis_damt");
            sbSql.Append(",mis_dpct=FDB.mis_dpct");
            sbSql.Append(",stf_damt=FDB.stf_damt");
            sbSql.Append(",stf_dpct=FDB.stf_dpct");
            sbSql.Append(",staff_rqrd=FDB.staff_rqrd");
            sbSql.Append(",adres1=FDB.adres1");
            sbSql.Append(",adres2=FDB.adres2");
            sbSql.Append(",cus_city=FDB.cus_city");
            sbSql.Append(",cus_st=FDB.cus_st");
            sbSql.Append(",cus_zip=FDB.cus_zip");
            sbSql.Append(",cus_ophn=FDB.cus_ophn");
            sbSql.Append(",ophn_ext=FDB.ophn_ext");
            sbSql.Append(",cus_hphn=FDB.cus_hphn");
            sbSql.Append(",cus_fax=FDB.cus_fax");
            sbSql.Append(",cus_rep=FDB.cus_rep");
            sbSql.Append(",cus_mphn=FDB.cus_mphn");
            sbSql.Append(",cus2name=FDB.cus2name");
            sbSql.Append(",incharge=FDB.incharge");
            sbSql.Append(",supervisor=FDB.supervisor");
            sbSql.Append(",deliverby=FDB.deliverby");
            sbSql.Append(",equtype=FDB.equtype");
            sbSql.Append(",septruck=FDB.septruck");
            sbSql.Append(",equipleave=FDB.equipleave");
            sbSql.Append(",equipdeliv=FDB.equipdeliv");
            sbSql.Append(",fooddeliv=FDB.fooddeliv");
            sbSql.Append(",setuptime=FDB.setuptime");
            sbSql.Append(",breakdown=FDB.breakdown");
            sbSql.Append(",pickdate=FDB.pickdate");
            sbSql.Append(",pickfrtime=FDB.pickfrtime");
            sbSql.Append(",picktotime=FDB.picktotime");
            sbSql.Append(",inch_phone=FDB.inch_phone");
            sbSql.Append(",contact=FDB.contact");
            sbSql.Append(",special_in=FDB.special_in");
            sbSql.Append(",pkg_food=FDB.pkg_food");
            sbSql.Append(",staff_asgn=FDB.staff_asgn");
            sbSql.Append(",old_start=FDB.old_start");
            sbSql.Append(",old_end=FDB.old_end");
            sbSql.Append(",old_guests=FDB.old_guests");
            sbSql.Append(",del_date=FDB.del_date");
            sbSql.Append(",food_chang=FDB.food_chang");
            sbSql.Append(",equ_chang=FDB.equ_chang");
            sbSql.Append(",bev_chang=FDB.bev_chang");
            sbSql.Append(",mis_chang=FDB.mis_chang");
            sbSql.Append(",sta_chang=FDB.sta_chang");
            sbSql.Append(",notused981=FDB.notused981");
            sbSql.Append(",central_ch=FDB.central_ch");
            sbSql.Append(",central_cr=FDB.central_cr");
            sbSql.Append(",notused13=FDB.notused13");
            sbSql.Append(",pickfrtim1=FDB.pickfrtim1");
            sbSql.Append(",loc_room=FDB.loc_room");
            sbSql.Append(",start_time=FDB.start_time");
            sbSql.Append(",up_dated=FDB.up_dated");
            sbSql.Append(",picktotim1=FDB.picktotim1");
            sbSql.Append(",deliv_sit2=FDB.deliv_sit2");
            sbSql.Append(",leave_3=FDB.leave_3");
            sbSql.Append(",deliv_sit3=FDB.deliv_sit3");
            sbSql.Append(",leave_4=FDB.leave_4");
            sbSql.Append(",deliv_sit4=FDB.deliv_sit4");
            sbSql.Append(",retn_time4=FDB.retn_time4");
            sbSql.Append(",leave_5=FDB.leave_5");
            sbSql.Append(",deliv_sit5=FDB.deliv_sit5");
            sbSql.Append(",retn_time5=FDB.retn_time5");
            sbSql.Append(",end_time=FDB.end_time");
            sbSql.Append(",del_date2=FDB.del_date2");
            sbSql.Append(",del_date3=FDB.del_date3");
            sbSql.Append(",del_date4=FDB.del_date4");
            sbSql.Append(",del_date5=FDB.del_date5");
            sbSql.Append(",notused14=FDB.notused14");
            sbSql.Append(",deliverby2=FDB.deliverby2");
            sbSql.Append(",deliverby3=FDB.deliverby3");
            sbSql.Append(",deliverby4=FDB.deliverby4");
            sbSql.Append(",deliverby5=FDB.deliverby5");
            sbSql.Append(",notused3=FDB.notused3");
            sbSql.Append(",notused4=FDB.notused4");
            sbSql.Append(",notused5=FDB.notused5");
            sbSql.Append(",notused6=FDB.notused6");
            sbSql.Append(",notused15=FDB.notused15");
            sbSql.Append(",notused7=FDB.notused7");
            sbSql.Append(",equtype2=FDB.equtype2");
            sbSql.Append(",equtype3=FDB.equtype3");
            sbSql.Append(",equtype4=FDB.equtype4");
            sbSql.Append(",equtype5=FDB.equtype5");
            sbSql.Append(",notused8=FDB.notused8");
            sbSql.Append(",notused9=FDB.notused9");
            sbSql.Append(",notused10=FDB.notused10");
            sbSql.Append(",notused11=FDB.notused11");
            sbSql.Append(",notused12=FDB.notused12");
            sbSql.Append(",evt_code=FDB.evt_code");
            sbSql.Append(",evt_guests=FDB.evt_guests");
            sbSql.Append(",loc_city=FDB.loc_city");
            sbSql.Append(",loc_st=FDB.loc_st");
            sbSql.Append(",loc_zip=FDB.loc_zip");
            sbSql.Append(",inophn_ext=FDB.inophn_ext");
            sbSql.Append(",loc_phn1=FDB.loc_phn1");
            sbSql.Append(",loc_phn2=FDB.loc_phn2");
            sbSql.Append(",loc_phn3=FDB.loc_phn3");
            sbSql.Append(",eve_stat=FDB.eve_stat");
            sbSql.Append(",loc_adres1=FDB.loc_adres1");
            sbSql.Append(",loc_adres2=FDB.loc_adres2");
            sbSql.Append(",tr4driver=FDB.tr4driver");
            sbSql.Append(",tr4number=FDB.tr4number");
            sbSql.Append(",tr5driver=FDB.tr5driver");
            sbSql.Append(",tr5number=FDB.tr5number");
            sbSql.Append(",perguestprice=FDB.perguestprice");
            sbSql.Append(",childperguestprice=FDB.childperguestprice");
            sbSql.Append(",numberofchildren=FDB.numberofchildren");
            sbSql.Append(",del_ck=FDB.del_ck");
            sbSql.Append(",billing_ck=FDB.billing_ck");
            sbSql.Append(",disc_part=FDB.disc_part");
            sbSql.Append(",truck_no=FDB.truck_no");
            sbSql.Append(",act_onsite=FDB.act_onsite");
            sbSql.Append(",act_leave=FDB.act_leave");
            sbSql.Append(",eqcomplete=FDB.eqcomplete");
            sbSql.Append(",fdcomplete=FDB.fdcomplete");
            sbSql.Append(",pucomplete=FDB.pucomplete");
            sbSql.Append(",sitepickup=FDB.sitepickup");
            sbSql.Append(",evx_eqleav=FDB.evx_eqleav");
            sbSql.Append(",evx_eqdelv=FDB.evx_eqdelv");
            sbSql.Append(",evx_pickfr=FDB.evx_pickfr");
            sbSql.Append(",evx_pickto=FDB.evx_pickto");
            sbSql.Append(",evx_cuser=FDB.evx_cuser");
            sbSql.Append(",evx_create=FDB.evx_create");
            sbSql.Append(",evx_euser=FDB.evx_euser");
            sbSql.Append(",evx_edit=FDB.evx_edit");
            sbSql.Append(",region=FDB.region");
            sbSql.Append(",discnt_notes=FDB.discnt_notes");
            sbSql.Append(",eveprt_fk=FDB.eveprt_fk");
            sbSql.Append(",web_actLeave=FDB.web_actLeave");
            sbSql.Append(",web_actArrive=FDB.web_actArrive");
            sbSql.Append(",web_actCompl=FDB.web_actCompl");
            sbSql.Append(",web_actPuCompl=FDB.web_actPuCompl");
            sbSql.Append(",web_actEqCompl=FDB.web_actEqCompl");
            sbSql.Append(",OrderingRule=FDB.OrderingRule");

            // With route copying on, 17 route columns are copied, from tr1driver through
            // evx_picklv.
            if (copyRouteInfo)
            {
                sbSql.Append(",tr1driver=FDB.tr1driver");
                sbSql.Append(",tr1number=FDB.tr1number");
                sbSql.Append(",tr2driver=FDB.tr2driver");
                sbSql.Append(",dr2number=FDB.dr2number");
                sbSql.Append(",tr3driver=FDB.tr3driver");
                sbSql.Append(",tr3number=FDB.tr3number");
                sbSql.Append(",retn_time=FDB.retn_time");
                sbSql.Append(",retn_time2=FDB.retn_time2");
                sbSql.Append(",retn_time3=FDB.retn_time3");
                sbSql.Append(",foodleave=FDB.foodleave");
                sbSql.Append(",picklvtime=FDB.picklvtime");
                sbSql.Append(",equdeliv2=FDB.equdeliv2");
                sbSql.Append(",ops_delito=FDB.ops_delito");
                sbSql.Append(",ops_pickto=FDB.ops_pickto");
                sbSql.Append(",evx_fdleav=FDB.evx_fdleav");
                sbSql.Append(",evx_fddelv=FDB.evx_fddelv");
                sbSql.Append(",evx_picklv=FDB.evx_picklv");
            }
            else
            {
                // With it off, the first eleven of those columns are set to empty strings, while
                // equdeliv2, ops_delito, ops_pickto, evx_fdleav, evx_fddelv and evx_picklv keep
                // their current target values.
                sbSql.Append(",tr1driver=''");
                sbSql.Append(",tr1number=''");
                sbSql.Append(",tr2driver=''");
                sbSql.Append(",dr2number=''");
                sbSql.Append(",tr3driver=''");
                sbSql.Append(",tr3number=''");
                sbSql.Append(",retn_time=''");
                sbSql.Append(",retn_time2=''");
                sbSql.Append(",retn_time3=''");
                sbSql.Append(",foodleave=''");
                sbSql.Append(",picklvtime=''");
            }
            sbSql.Append(" FROM XToDBXeventsxt ");
            // Target eventsxt rows are found through the target events by eveid, then matched to
            // the source eventsxt row through that event's edi_num.
            sbSql.Append(" INNER JOIN XToDBXevents ON  XToDBXevents.eveid =  XToDBXeventsxt.eveid");
            sbSql.Append(" INNER JOIN XFromDBXeventsxt FDB ON XToDBXevents.edi_num = FDB.eveid");
            sbSql.AppendFormat(" Where XToDBXevents.edi_num = " + fromEventId);
            _utility.ExecuteSql(FixSql(sbSql.ToString()));

            return _utility.SqlError;
        }

        /// <summary>
        /// Adds an EVNT row to the target change-order table on the new event. The row has zero
        /// quantities, a description naming the source database and event id, the current user's
        /// LAN id and the current time. Returns the SQL error text, or the whole exception text,
        /// stack trace included, when building or running the statement throws.
        /// </summary>
        private String CreateChangeOrderEntry(string fromEventId, string toEventId, string toEventDate)
        {
            try
            {
                // toEventDate is inserted as given, inside quotes, so the caller's format must be
                // one the database accepts for eve_date.
                var sql = string.Format("INSERT INTO XToDBXChngOrdr ([eveid],[eve_date],[type],[orig_qty],[new_qty],[descriptn],[appuser],[addl_desc],[revision],[change_ord],[addl_desc2],[addl_desc3],[chg_datetime],[printpk],[printlbl],[item_pk],[cleared]) VALUES ({0}, '{1}', 'EVNT', 0, 0, 'Copied from {2} {3}', '{4}', '', 0, '', '', '', '{5}', 0, 0, 0, 0)",
                toEventId, toEventDate, (_fromDatabase ?? "").Replace("'", "''"), fromEventId, SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr), Utility.Now);
                _utility.ExecuteSql(FixSql(sql));
                if (_utility.SqlError.IsNotEmpty())
                {
                    return _utility.SqlError;
                }
                return "";
            }
            catch (Exception ex)
            {
                // Formatting the exception itself, not its Message, puts its type, message and
                // stack trace in the returned text.
                return string.Format("Exception saving ChangeOrder: {0}", ex);
            }
        }

        /// <summary>
        /// Records the finished copy through usp_CopiedEventsInsert, passing the two database
        /// names, both event ids, the user's LAN id, the source event status and the copy type.
        /// Returns the SQL error text.
        /// </summary>
        private string InsertCopiedEventsRecord(string fromEventIdStr, string toEventIdStr, string eventStatus)
        {
            // A value that does not parse leaves 0, which is then sent as the event id instead of
            // stopping.
            int.TryParse(fromEventIdStr, out int fromEventId);
            int.TryParse(toEventIdStr, out int toEventid);
            // The procedure name is not passed through FixSql, so it runs in whatever database the
            // helper's connection uses rather than in the named source or target database.
            _utility.ExecStoredProc("dbo.usp_CopiedEventsInsert",
                _utility.CreateSqlParameter("@FromDatabase", _fromDatabase),
                _utility.CreateSqlParameter("@EventID", fromEventId),
                _utility.CreateSqlParameter("@ToDatabase", _toDatabase),
                _utility.CreateSqlParameter("@CopiedEventid", toEventid),
                _utility.CreateSqlParameter("@WhoCopied", SynergyExtensions.GetUserLanId(MiraLix.MM.Main.mmAppBase.UserMgr)),
                _utility.CreateSqlParameter("@Status", eventStatus),
                _utility.CreateSqlParameter("@CopyType", _copyType)
                );
            // An empty string means the copy was recorded; CopyData returns this text as its own
            // result.
            return _utility.SqlError;
        }
    }
}
