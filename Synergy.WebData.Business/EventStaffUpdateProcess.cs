/*
 * Reconciles an event's staff rows with the items that require them. Process returns early when
 * the event has no staff rows; otherwise it reports skill types the controller flags as bad, runs
 * three syncs, then reads per-skill update views and adds or deletes rows to match each view's
 * quantities. Last, it deletes rows without an spsitems record unless a staff name is set. Every
 * step appends to one response string and writes a debug log entry, and an app setting decides
 * whether flagged skill types are still processed.
 */
using System;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	///	<inheritdoc />
	public sealed class EventStaffUpdateProcess : mmBusinessProcess
    {
        /// <summary>
        /// Every query, sync, save and delete goes through this controller; the default constructor
        /// registers a new one, while the other uses the caller's instance without registering it.
        /// </summary>
        private readonly EventStaff _eventStaffController;

        public EventStaffUpdateProcess()
        {
            _eventStaffController = RegisterBizObj(new EventStaff()) as EventStaff;
        }

	    public EventStaffUpdateProcess(EventStaff eventStaffController)
	    {
		    _eventStaffController = eventStaffController;
	    }

        public string Process(int eventId)
        {
            string responseMessage = string.Empty;

            try
            {
                // Only the text "Yes", in any case, turns this mode on; any other value leaves it
                // off.
                var bUseSpFix = Utility.GetAppSetting("UseUsp_EvntStff_UpdateFromSpsitemsFix")
                    .Equals("Yes", StringComparison.CurrentCultureIgnoreCase);

                if (_eventStaffController.GetStaffCount(eventId) == 0)
                {
                    responseMessage = "No Event Staff records have been created - no update required";
                    this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => responseMessage }, "Process");
                    // Returning here skips the syncs and every add and delete, so an event with no
                    // staff rows is left unchanged.
                    return responseMessage;
                }

                var problemSkillTypes = _eventStaffController.GetBadSkillTypesForEvent(eventId);
                if (problemSkillTypes.Any())
                {
                    string problemMsg;
                    // With the mode on, flagged skill types are only reported and still processed
                    // below; with it off, they are reported and then removed from the update list.
                    if (bUseSpFix)
                    {
                        problemMsg = @"Problem skill Types: " + string.Join(", ", problemSkillTypes) + ".";
                        responseMessage += problemMsg + Environment.NewLine;
                    }
                    else
                    {
                        problemMsg = @"Skill types not processed due to schedule start mismatches: " + string.Join(", ", problemSkillTypes) + "." + Environment.NewLine;
                        responseMessage += problemMsg + Environment.NewLine;
                    }

                    this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => problemMsg }, "Process");
                }

                // Sync the event dates
                _eventStaffController.SyncEventDates(eventId);
                // Sync the start and end times and hours
                _eventStaffController.SyncStartAndEndTimesAndHours(eventId);
                // Sync the dress codes, prodnotes and location
                _eventStaffController.SyncDressCodeProdNotesLocation(eventId);

                // Get the stuff we need
                var skillsRequired = _eventStaffController.GetUpdateViewsForEvent(eventId);

                if (!bUseSpFix)
                {
                    // Walks backwards so RemoveAt(i) never shifts entries still to be visited;
                    // with three entries and the last two flagged, removing index 2 then 1 leaves
                    // index 0 in place.
                    for (var i = skillsRequired.Count - 1; i > -1; i--)
                    {
                        if (problemSkillTypes.Contains(skillsRequired[i].SkillType))
                        {
                            var removedSkill = skillsRequired[i];
                            skillsRequired.RemoveAt(i);
                            this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => string.Format("Remove skill {0}", removedSkill) }, "Process");
                        }
                    }
                }

                // QuantityToAdd is decimal, so the add loop rounds a fraction up: 2.5 runs for i =
                // 0, 1 and 2 and adds three rows, while 0 or a negative count adds none.
                foreach (var entry in skillsRequired)
                {
                    // Add each record that is needed
                    for (int i = 0; i < entry.QuantityToAdd; i++)
                    {
                        // Declared inside the loop so each logged lambda captures its own
                        // iteration's text.
                        string msg;
                        var msgTemp = AddNewEventStaffEntity(eventId, entry);
                        if (msgTemp.IsEmpty())
                        {
                            msg = @"Added " + entry.SkillType + "." + Environment.NewLine;
                            responseMessage += msg;
                            responseMessage += Environment.NewLine;
                        }
                        else
                        {
                            msg = @"Exception adding " + entry.SkillType + ": " + msgTemp + Environment.NewLine;
                            responseMessage += msg;
                            responseMessage += Environment.NewLine;
                        }

                        this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => msg }, "Process");
                    }

                    // Deal with deletes
                    if (entry.QuantityToDelete < 0)
                    {
                        // Reached when the delete count is negative: nothing is removed and the
                        // skill is only reported.
                        var msg = "Can not delete " + entry.SkillType + " because staff are already assigned.";
                        responseMessage += msg + Environment.NewLine;
                        this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => msg }, "Process");
                    }
                    else
                    {
                        // A count of zero makes this loop run no passes.
                        for (int i = 0; i < entry.QuantityToDelete; i++)
                        {
                            // Each pass looks up again and deletes one unassigned match, so a
                            // later pass may find nothing if too few matches remain.
                            var pksToDelete = _eventStaffController.GetPksForMatchingSkillsAndTimesWithoutAssignedStaff(eventId, entry.SkillType, entry.SchedStart, entry.SchedEnd);
                            // Take(1) deletes at most one key per pass and an empty lookup skips
                            // the pass, so QuantityToDelete is an upper bound on deletions.
                            foreach (var key in pksToDelete.Take(1))
                            {
                                var msg = string.Format("Deleting evntstff.evs_pk = {0} Skill {1}", key, entry.SkillType);
                                this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => msg }, "Process");
                                responseMessage += msg + Environment.NewLine;
                                _eventStaffController.DeleteByPk(key);
                            }
                        }
                    }
                }

                var recordsWithoutSpsitems = _eventStaffController.GetRecordsWithoutSpsitems(eventId);

                // Deletion is by key in the data store and this list is never changed, so the walk
                // order does not change which rows are handled.
                for (var i = recordsWithoutSpsitems.Count - 1; i > -1; i--)
                {
                    // An empty sta_lnam is taken as no staff assigned, so only those rows are
                    // deleted; rows with a name are kept and reported.
                    if (recordsWithoutSpsitems[i].sta_lnam.IsEmpty())
                    {
                        var msg = string.Format("Deleting evntstff.evs_pk = {0} Skill {1} as it has no spsitems record.", recordsWithoutSpsitems[i].evs_pk, recordsWithoutSpsitems[i].sktype);
                        this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => msg }, "Process");
                        responseMessage += msg + Environment.NewLine;
                        _eventStaffController.DeleteByPk(recordsWithoutSpsitems[i].evs_pk);
                    }
                    else
                    {
                        var msg = @"Can not delete " + recordsWithoutSpsitems[i].sktype + " because staff are already assigned " + @"even though there is no spsitems record.";
                        this.Log().WriteDebug(new LogPropertyBag { DataId = eventId, DataType = typeof(EventStaff), Message = () => msg }, "Process");
						responseMessage += msg + Environment.NewLine;
					}
                }
			}
            catch (Exception exception)
            {
                // Any exception ends the remaining steps, but text already appended is kept and
                // the exception message goes after it.
                var msg = "Exception: " + exception.Message + ".";
                this.Log().WriteError(new LogPropertyBag { DataId = eventId, DataType = typeof(EventType), Message = () => msg }, "Process");
                responseMessage += msg;
            }

			// Any appended text, even just the flagged-skill report, is returned; the default
			// message appears only when nothing at all was appended.
			if (!responseMessage.IsEmpty()) return responseMessage;
	
			return "No Event Staff changes required.";
		}

		/// <summary>
		/// Saves one new row for the view, with number fixed at 1 and every other field copied from
		/// the view. It returns an empty string when SaveEntity reports RulesPassed and the
		/// controller's SaveErrorMessage otherwise, and Process picks its message from that.
		/// </summary>
		private string AddNewEventStaffEntity(int eventId, EventStaffUpdateView view)
		{
			var quantity = 1;

			var eventStaffEntity = _eventStaffController.NewEntity();
			eventStaffEntity.eveid = eventId;
			eventStaffEntity.hours = view.Hours;
			eventStaffEntity.starttime = view.SchedStart;
			eventStaffEntity.endtime = view.SchedEnd;
			eventStaffEntity.sktype = view.SkillType;
			eventStaffEntity.number = quantity;
			eventStaffEntity.eve_date = view.EventDate;
			eventStaffEntity.location = view.Location;
			eventStaffEntity.dress_code = view.DressCode;
            eventStaffEntity.evs_spifk = view.SpItemsPk;

			if (_eventStaffController.SaveEntity(eventStaffEntity) == mmSaveDataResult.RulesPassed)
				return string.Empty;

			return _eventStaffController.SaveErrorMessage;
		}
	}	
}
