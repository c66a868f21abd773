/*
 * Records a customer's accept-or-decline reply to an event and carries its effects through.
 * Process loads or creates the EventResponse record for the event, stamps the reply and saves it.
 * It then moves the event to the status named by an app setting and saves that. Finally, SendEmail
 * fills a template and either sends it or, when DoNotSendEmail is set, keeps the body and CC list
 * in EmailBody and EmailCc. Each step runs only if the one before it succeeded, and the first
 * failure becomes the text handed back through err.
 */
using System;
using System.Linq;
namespace Synergy.WebData.Business
{
    public class EventResponseUpdateProcess
    {

        #region Fields and Properties
        /// <summary>
        /// Controllers that load and save responses, events and statuses; the first three can come
        /// from the caller, while the salesperson lookup is always created here.
        /// </summary>
        private readonly EventResponse _eventResponseController;
        private readonly Event _eventController;
        private readonly Status _statusController;

        private readonly Salesperson _salespersonController;

        /// <summary>
        /// When true, SendEmail builds the message but neither sends nor logs it; the body and CC
        /// list are left in EmailBody and EmailCc instead.
        /// </summary>
        public bool DoNotSendEmail { get; set; }
        public string EmailBody { get; set; }
        public string EmailCc { get; set; }

        #endregion Fields and Properties
        #region Constructors

        /// <summary>
        /// Takes the response, event and status controllers from the caller, but still builds its
        /// own salesperson controller.
        /// </summary>
        public EventResponseUpdateProcess(EventResponse eventResponseController, Event eventController, Status statusController)
        {
            _eventResponseController = eventResponseController;
            _eventController = eventController;
            _statusController = statusController;
            _salespersonController = new Salesperson();
        }
        /// <summary>
        /// Builds a default controller for each of the four lookups.
        /// </summary>
        public EventResponseUpdateProcess()
        {
            _eventResponseController = new EventResponse();
            _eventController = new Event();
            _statusController = new Status();
            _salespersonController = new Salesperson();
        }

        #endregion Constructors
        /// <summary>
        /// Returns the response entity in every case, whether or not a step failed; err is null
        /// only when both saves passed and SendEmail reported no error. A reply is taken once: if
        /// Responded is already set, nothing is changed and err says so.
        /// </summary>
        public EventResponseEntity Process(bool accept, int eventId, bool hasEquipmentProtectionPlan, bool hasModifiedRentalOrderContract, bool hasWeatherProtectionPlan, out string err)
        {
            err = null;
            EventResponseEntity eventResponseEnt = GetByEvent(eventId);
            if (eventResponseEnt.Responded == null)
            {
                eventResponseEnt.Accepted = accept;
                // A decline never records a plan: for accept = false and hasWeatherProtectionPlan
                // = true, HasWeatherProtectionPlan is stored as false.
                eventResponseEnt.HasEquipmentProtectionPlan = accept && hasEquipmentProtectionPlan;
                eventResponseEnt.HasModifiedRentalOrderContract = accept && hasModifiedRentalOrderContract;
                eventResponseEnt.HasWeatherProtectionPlan = accept && hasWeatherProtectionPlan;
                eventResponseEnt.Responded = Utility.Now;
                // The response is saved before the event is touched, so if a later step fails the
                // reply stays recorded with its Responded stamp.
                if (_eventResponseController.SaveEntity(eventResponseEnt) == MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed)
                {
                    EventEntity eventEnt = _eventController.GetByPk(eventId);
                    if (eventEnt.HasValues)
                    {
                        // The target status PK comes from configuration; a missing, non-numeric,
                        // zero or negative setting leads to the appsetting error below.
                        string appsetkey = accept ? "EventResponseAccept" : "EventResponseDecline";
                        int statusPk;
                        if (int.TryParse(Utility.GetAppSetting(appsetkey), out statusPk) && statusPk > 0)
                        {
                            StatusEntity statusEnt = _statusController.GetByPk(statusPk);

                            if (statusEnt.HasValues)
                            {
                                eventEnt.status = statusEnt.stat_code;
                                eventEnt.eve_stat = statusEnt.eve_stat;
                                // The booking date is stamped on accept and cleared on decline.
                                eventEnt.book_date = accept ? (DateTime?)Utility.Now : null;
                                eventEnt.eve_edit = Utility.Now;
                                eventEnt.eve_euser = "WebService";
                                if (_eventController.SaveEntity(eventEnt) == MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed)
                                {
                                    err = SendEmail(eventResponseEnt, eventEnt);
                                }
                                else
                                {
                                    err = string.Format("Error saving event ID {0}: {1}", eventId, _eventController.SaveErrorMessage);
                                }
                            }
                            else
                            {
                                err = string.Format("Unable to retreive Status for PK = {0}", statusPk);
                            }
                        }
                        else
                        {
                            err = "Unable to retrieve Status for Appsetting " + appsetkey;
                        }
                    }
                    else
                    {
                        err = string.Format("Unable to retrieve Event ID {0}", eventId);
                    }
                }
                else
                {
                    err = "Unable to save EventResponse: " + _eventResponseController.SaveErrorMessage;
                }
            }
            else
            {
                err = string.Format("Event ID {0} has already been responded to", eventId);
            }
            return eventResponseEnt;

        }

        /// <summary>
        /// Returns the stored response for the event, or a new unsaved one carrying the event ID
        /// and creation details when none exists; Process saves it either way.
        /// </summary>
        private EventResponseEntity GetByEvent(int eventId)
        {
            EventResponseEntity ent = _eventResponseController.GetByEventID(eventId);
            if(!ent.HasValues)
            {
                ent = _eventResponseController.NewEntity();
                ent.EventID = eventId;
                ent.Created = Utility.Now;
                ent.CreatedBy = "WebService";
            }
            return ent;
        }

        /// <summary>
        /// Returns null when the message was sent or captured, otherwise an error text; a missing
        /// template, an error reported by the helper and a failed send each give different text.
        /// </summary>
        private string SendEmail(EventResponseEntity response, EventEntity eventEntity)
        {
            string err = null;
            // Each date falls back to the word Unknown when the event has none.
            string deliverDate = eventEntity.eve_date.HasValue ? eventEntity.eve_date.Value.ToShortDateString() : "Unknown";
            string pickupDate = eventEntity.del_date.HasValue ? eventEntity.del_date.Value.ToShortDateString() : "Unknown";

            SalespersonEntity salespersonEnt = _salespersonController.GetByEventId(response.EventID);

            EmailHelper email = new EmailHelper("EventResponse");
            if (email.EmailHelperIsReady)
            {
                // Process sets Responded before calling here, so reading its Value does not meet a
                // null. Accepted maps to three words, with Not Responded when it has no value.
                email.EmailMessageBody = email.EmailMessageBody.Replace("[[EventID]]", response.EventID.ToString())
                    .Replace("[[Accepted]]", response.Accepted.HasValue ? response.Accepted.Value ? "Accepted" : "Declined" : "Not Responded")
                    .Replace("[[ResponseDate]]", response.Responded.Value.ToLongDateString())
                    .Replace("[[Equipment]]", SetResponse(response.HasEquipmentProtectionPlan))
                    .Replace("[[Weather]]", SetResponse(response.HasWeatherProtectionPlan))
                    .Replace("[[Modified]]", SetResponse(response.HasModifiedRentalOrderContract))
                    .Replace("[[CustomerName]]", eventEntity.cus_name)
                    .Replace("[[EventName]]", eventEntity.eve_text)
                    .Replace("[[EventDate]]", deliverDate)
                    .Replace("[[EventTime]]", eventEntity.start_time.TrimOrDefault() + " to " + eventEntity.end_time.TrimOrDefault())
                    .Replace("[[Salesperson]]", eventEntity.cussper)
                    .Replace("[[DeliveryDate]]", pickupDate);
                // Each CC source is applied only when it is non-empty, so a blank address never
                // reaches CCAddresses. Each assignment adds to the message's CC list, so the
                // customer and the salesperson are both copied.
                if (eventEntity.e_mail.IsNotEmpty())
                {
                    email.CCAddresses = eventEntity.e_mail;
                }
                if (salespersonEnt.HasValues && salespersonEnt.sal_email.IsNotEmpty())
                {
                    email.CCAddresses = salespersonEnt.sal_email;
                }

                // The helper's Error is checked only after the template and CC addresses are
                // applied, so anything recorded there stops both capture and sending.
                if (email.Error.IsEmpty())
                {
                    if (DoNotSendEmail)
                    {
                        EmailBody = email.EmailMessageBody;
                        // Only the CC addresses are captured, joined with semicolons; the To
                        // addresses and the subject are not kept.
                        EmailCc = string.Join(";", email.MailMessage.CC.Select(a => a.Address));
                    }
                    else
                    {

                        if (email.SendMail())
                        {
                            EmailSent emailLog = new EmailSent();
                            // A successful send is logged against the event, with the addresses
                            // passed through Left(100) and the subject through Left(200).
                            emailLog.LogEmail(email.ToAddresses.Left(100), email.Subject.Left(200), string.Empty, "Events", response.EventID);
                        }
                        else
                        {
                            err = "Email error: " + email.Error;
                        }
                    }
                }
                else
                {
                    err = email.Error;
                }

            }
            else
            {
                err = "Unable to find EventResponse Email";
            }
            return err;
        }

        /// <summary>
        /// Turns a plan flag into template text: true gives Accepted, false gives Declined.
        /// </summary>
        private static string SetResponse(bool response)
        {
            if (!response)
            {
                return "Declined";
            }
            return "Accepted";
        }
    }
}
