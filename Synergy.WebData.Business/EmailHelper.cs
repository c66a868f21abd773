/*
 * Builds and sends email from stored templates or caller-supplied values, then optionally records
 * each send through EmailSent. Constructors load a template through an Email controller, and
 * SetupHelper copies its fields into the property setters. Those setters write straight through to
 * a shared MailMessage and SmtpClient, and bad addresses are collected into Error instead of
 * throwing. SendMail picks one of three transports from app settings: a mailto link, the SendGrid
 * client, or the SmtpClient. The static event helpers and the SendEmail overloads wrap that flow,
 * NewMessage resets the message between reuses, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using SendGrid;
using SendGrid.Helpers.Mail;
using Attachment = System.Net.Mail.Attachment;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Helper object for sending emails, supports SMTP authentication.
    /// Can use SendEmail method for simple email, an EmailLog used for simple loose email or an Email object.
    /// </summary>
    public class EmailHelper : IDisposable
    {
        /// <summary>
        /// Created once per instance; SmtpServer, SmtpServerPort, Credentials and Callback
        /// configure it directly rather than holding values until send time.
        /// </summary>
        private readonly SmtpClient _smtpClient;
        /// <summary>
        /// Template loader; the string and int constructors fill its Entity before SetupHelper
        /// reads it, and SetDatabase points it at another database key.
        /// </summary>
        private readonly Email _email;
        /// <summary>
        /// Null unless SetDatabase ran; LogEmail uses it to choose between the default EmailSent
        /// database and the keyed one.
        /// </summary>
        private string _databaseKey;
        private bool _disposed;
        private string _fromAddress;
        private string _replyToAddress;
        private string _toAddresses;
        private string _ccAddresses;
        private string _bccAddresses;
        private string _subject;
        private string _smtpServer;
        private int _smtpServerPort;
        private bool _isHtmlMessage;
        private string _emailMessageBody;
        private ICredentialsByHost _credential;
        private bool _notifyDelivery;
        /// <summary>
        /// Starts empty and only grows, because the Error setter appends; most callers test it for
        /// emptiness to decide whether a send succeeded, so NewMessage resets it before reuse.
        /// </summary>
        private string _error = "";

        #region [--Static Helper Methods--]
        /// <summary>
        /// Send event imminent email to appropriate parties if the event criteria have been met (time before event, is not excluded event code).
        /// Note that this sends an email to the email address(es) identified in the AppSetting "ImminentEmailAddresses".
        /// </summary>
        /// <param name="eventEntity">EventEntity</param>
        /// <returns>Error message or null if no error.</returns>
        public static string SendImminentEmailIfAppropriate(EventEntity eventEntity)
        {
            // Returns a message string instead of throwing, keeping the contract that null means
            // no error.
            if (eventEntity == null || !eventEntity.HasValues)
                return "Invalid event entity";
            try
            {
                // Every exit that skips the email returns null, including the feature being off,
                // an excluded code or an unparsable hours setting, so a null result does not prove
                // an email went out.
                if (Utility.GetAppSetting("SendImminentEventEmails").Equals("Yes", StringComparison.CurrentCultureIgnoreCase))
                {
                    var excludeCodeString = Utility.GetAppSetting("ExcludedEventCodesForImminentEmail");
                    // Contains is a substring test on the raw setting text, so the event code
                    // matches wherever it appears in that text, regardless of separators.
                    if (excludeCodeString.IsNotEmpty() && excludeCodeString.Contains(eventEntity.evt_code))
                        return null;
                    if (int.TryParse(Utility.GetAppSetting("HoursForImmenentEvent"), out var hoursForImmenentEvent))
                    {
                        var eventStart = Event.GetEventStart(eventEntity);
                        // Example: with 24 hours configured and an event starting 10 hours after
                        // Utility.Now, 10 < 24 and the email is sent; at 30 hours it is skipped. A
                        // start already in the past gives negative hours and also qualifies, while
                        // a zero or negative setting turns sending off.
                        if (hoursForImmenentEvent > 0
                            && eventStart.HasValue
                            && (eventStart.Value - Utility.Now).TotalHours < hoursForImmenentEvent)
                        {
                            // Loads the template named by the ImminentEventEmail setting, so To,
                            // subject and body come from that record; EmailHelperIsReady is false
                            // when no record matched.
                            var emailHelper = new EmailHelper(Utility.GetAppSetting("ImminentEventEmail"));
                            if (emailHelper.EmailHelperIsReady)
                            {
                                // Tokens are replaced after the template has loaded, and the
                                // Subject and EmailMessageBody setters push the substituted text
                                // into MailMessage.
                                emailHelper.Subject = GetImminentEmailSubstitutions(emailHelper.Subject, eventEntity);
                                emailHelper.EmailMessageBody = GetImminentEmailSubstitutions(emailHelper.EmailMessageBody, eventEntity);
                                emailHelper.SendMail();
                                // Success is judged from Error, not from SendMail's return value;
                                // the log entry records the template's To addresses and links them
                                // to the event id under the table name Events.
                                if (emailHelper.Error.IsEmpty())
                                {
                                    var emailSent = new EmailSent();
                                    emailSent.LogEmail(emailHelper.ToAddresses, emailHelper.Subject, "", "Events", eventEntity.eveid);
                                }
                                else
                                    return "Error sending email to " + emailHelper.ToAddresses + Environment.NewLine + "Error: " + emailHelper.Error;
                            }
                            else
                                return "Specified Email is not defined in Emails table.";
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return "Exception sending email: " + ex.Message;
            }
        }

        /// <summary>
        /// Swaps the fixed [[...]] tokens used by imminent-event templates for event values and
        /// leaves absent tokens alone. The event type is looked up by code on every call, so it
        /// runs once for the subject and once for the body.
        /// </summary>
        private static string GetImminentEmailSubstitutions(string input, EventEntity eventEntity)
        {
            var eventType = new EventType();
            var eventTypeEntity = eventType.GetByEventCode(eventEntity.evt_code);

            // A missing event date prints as Unknown, and a missing guest count prints as 0 in
            // invariant culture, so the number format does not depend on the server's locale.
            var stringEventDate = eventEntity.eve_date?.ToShortDateString() ?? "Unknown";
            var address = Utility.FormatAddress(eventEntity.adres1Xt, eventEntity.adres2Xt, eventEntity.cus_cityXt,
                eventEntity.cus_stXt, eventEntity.cus_zipXt);
            var numguests = eventEntity.numguests.GetValueOrDefault().ToString(System.Globalization.CultureInfo
                .InvariantCulture);
            // Each Replace swaps every occurrence of its token, so a template may use the same
            // token several times.
            return input
                .Replace("[[EventId]]", eventEntity.eveid.ToString())
                .Replace("[[EventDate]]", stringEventDate)
                .Replace("[[StartTime]]", eventEntity.timestart)
                .Replace("[[EndTime]]", eventEntity.timeend)
                .Replace("[[EventName]]", eventEntity.eve_text.TrimOrDefault())
                .Replace("[[EventType]]", eventTypeEntity.evt_text.TrimOrDefault())
                .Replace("[[CustomerName]]", eventEntity.cus_name.TrimOrDefault())
                .Replace("[[Location]]", eventEntity.locationXt.TrimOrDefault())
                .Replace("[[Address]]", address)
                .Replace("[[NumberOfGuests]]", numguests)
                .Replace("[[Salesperson]]", eventEntity.cussper.TrimOrDefault());
        }

        /// <summary>
        /// Send Thank You email to appropriate parties as specified in the ConfirmedStatusEmail AppSetting.
        /// In addition, event substitutions, such as [[CustomerName]], will be made.
        /// Send Thank You email to appropriate parties.
        /// </summary>
        /// <param name="eventEntity">EventEntity</param>
        /// <returns>Error message or null if no error.</returns>
        public static string SendThankYouEmail(EventEntity eventEntity)
        {
            if (eventEntity == null || !eventEntity.HasValues)
                return "Invalid event entity";
            try
            {
                // This template comes from the ConfirmedStatusEmail setting, and its substitutions
                // use Utility.MakeEventEmailSubstitutions rather than the imminent-event token
                // set.
                var emailHelper = new EmailHelper(Utility.GetAppSetting("ConfirmedStatusEmail"));
                if (emailHelper.EmailHelperIsReady)
                {
                    // The ToAddresses setter appends to MailMessage.To rather than replacing it,
                    // so the customer's address is added alongside any To addresses loaded from
                    // the template.
                    emailHelper.ToAddresses = eventEntity.e_mail;
                    emailHelper.Subject = Utility.MakeEventEmailSubstitutions(emailHelper.Subject, eventEntity);
                    emailHelper.EmailMessageBody = Utility.MakeEventEmailSubstitutions(emailHelper.EmailMessageBody, eventEntity);
                    emailHelper.SendMail();
                    if (emailHelper.Error.IsEmpty())
                    {
                        var emailSent = new EmailSent();
                        emailSent.LogEmail(emailHelper.ToAddresses, emailHelper.Subject, "", "Events", eventEntity.eveid);
                        return null;
                    }
                    else
                        return "Error sending email to " + emailHelper.ToAddresses + Environment.NewLine + "Error: " + emailHelper.Error;
                }
                else
                    return "Specified Email is not defined in Emails table.";
            }
            catch (Exception ex)
            {
                return "Exception sending email: " + ex.Message;
            }
        }
        #endregion

        #region [--Object Properties--]
        /// <summary>
        /// True if email helper is ready to process
        /// </summary>
        public bool EmailHelperIsReady { get; private set; }

        /// <summary>
        /// Email address to send email from
        /// </summary>
        public string FromAddress
        {
            get { return _fromAddress; }
            set
            {
                _fromAddress = value;
                try
                {
                    // MailAddress parses the text, and an empty or malformed address throws here.
                    // The exception is caught and appended to Error, while _fromAddress still
                    // keeps the raw value.
                    MailMessage.From = new MailAddress(_fromAddress);
                }
                catch (Exception ex)
                {
                    Error = "FromAddress " + _fromAddress + " error: " + ex.Message + ". ";
                }
            }
        }
        /// <summary>
        /// ReplyTo email address
        /// </summary>
        public string ReplyToAddress
        {
            get { return _replyToAddress; }
            set
            {
                _replyToAddress = value;
                try
                {
                    // Each assignment adds another entry to ReplyToList, so setting the property
                    // twice leaves both addresses on the message.
                    MailMessage.ReplyToList.Add(new MailAddress(_replyToAddress));
                }
                catch (Exception ex)
                {
                    Error = "ReplyToAddress " + _replyToAddress + " error " + ex.Message + ". ";
                }
            }
        }
        /// <summary>
        /// Email addresses to send email to, ';' delimited
        /// </summary>
        public string ToAddresses
        {
            get { return _toAddresses; }
            set
            {
                _toAddresses = value;
                string[] addresses = _toAddresses.Split(';');
                foreach (string mailAddress in addresses)
                {
                    if (!string.IsNullOrEmpty(mailAddress))
                    {
                        try
                        {
                            MailMessage.To.Add(mailAddress);
                        }
                        catch (Exception ex)
                        {
                            // A bad address only records an error and the loop continues, so the
                            // valid addresses in the same string are still added.
                            Error = "ToAddress " + mailAddress + " error: " + ex.Message + ". ";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Email addresses to copy email to, ';' delimited
        /// </summary>
        public string CCAddresses
        {
            get { return _ccAddresses; }
            set
            {
                _ccAddresses = value;
                // Same splitting, skipping and appending as ToAddresses, applied to the CC
                // collection.
                string[] addresses = _ccAddresses.Split(';');
                foreach (string mailAddress in addresses)
                {
                    if (!string.IsNullOrEmpty(mailAddress))
                    {
                        try
                        {
                            MailMessage.CC.Add(mailAddress);
                        }
                        catch (Exception ex)
                        {
                            Error = "CCAddress " + mailAddress + " error: " + ex.Message + ". ";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Email addresses to blind copy email to, ';' delimited
        /// </summary>
        public string BccAddresses
        {
            get { return _bccAddresses; }
            set
            {
                _bccAddresses = value;
                // Same splitting, skipping and appending as ToAddresses, applied to the BCC
                // collection.
                string[] addresses = _bccAddresses.Split(';');
                foreach (string mailAddress in addresses)
                {
                    if (!string.IsNullOrEmpty(mailAddress))
                    {
                        try
                        {
                            MailMessage.Bcc.Add(mailAddress);
                        }
                        catch (Exception ex)
                        {
                            Error = "BccAddress " + mailAddress + " error: " + ex.Message + ". ";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Email subject line
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                MailMessage.Subject = _subject;
            }
        }
        /// <summary>
        /// SMTP server host name or IP address
        /// </summary>
        public string SmtpServer
        {
            get { return _smtpServer; }
            set
            {
                _smtpServer = value;
                // Written straight to the SMTP client; the SMTP branch of SendMail checks that
                // Host is non-null before sending.
                _smtpClient.Host = _smtpServer;
            }
        }
        /// <summary>
        /// Port number to use with SMTP server
        /// </summary>
        public int SmtpServerPort
        {
            get { return _smtpServerPort; }
            set
            {
                _smtpServerPort = value;
                _smtpClient.Port = _smtpServerPort;
            }
        }
        /// <summary>
        /// True|False if HTML email
        /// </summary>
        public bool IsHtmlMessage
        {
            get { return _isHtmlMessage; }
            set
            {
                _isHtmlMessage = value;
                MailMessage.IsBodyHtml = _isHtmlMessage;
            }
        }
        /// <summary>
        /// Body/contents of email
        /// </summary>
        public string EmailMessageBody
        {
            get { return _emailMessageBody; }
            set
            {
                _emailMessageBody = value;
                MailMessage.Body = _emailMessageBody;
            }
        }
        /// <summary>
        /// Error message string
        /// </summary>
        public string Error
        {
            get { return _error; }
            // The setter appends rather than replaces. Starting from "", setting "X" gives ": X",
            // and then setting "Y" gives ": X: Y". Only NewMessage sets it back to empty.
            set { _error = _error + ": " + value; }
        }
        public SendCompletedEventHandler Callback
        {
            // Write-only; each assignment subscribes one more handler to SendCompleted, which
            // fires when a SendMailAsnyc send finishes, and handlers are never removed.
            set { _smtpClient.SendCompleted += value; }
        }
        /// <summary>
        /// Windows credentials
        /// </summary>
        public ICredentialsByHost Credentials
        {
            get { return _credential; }
            set
            {
                _credential = value;
                // Replaces any NetworkCredential that SetCredentials assigned during construction.
                _smtpClient.Credentials = _credential;
            }
        }
        /// <summary>
        /// Adds an attachment to message
        /// </summary>
        public Attachment MailAttachment
        {
            // Write-only; each assignment adds one more attachment to the current MailMessage.
            set { MailMessage.Attachments.Add(value); }
        }
        public MailPriority Priority
        {
            get { return MailMessage.Priority; }
            set { MailMessage.Priority = value; }
        }
        /// <summary>
        /// Setting this to True will notify the SMTP server that a delivery, failure and delay may occur.
        /// </summary>
        public bool NotifyDelivery
        {
            get { return _notifyDelivery; }
            set
            {
                // True requests success, failure and delay notifications together; false clears
                // all of them.
                if (value)
                    MailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess |
                                                              DeliveryNotificationOptions.OnFailure |
                                                              DeliveryNotificationOptions.Delay;
                else
                    MailMessage.DeliveryNotificationOptions = DeliveryNotificationOptions.None;
                _notifyDelivery = value;
            }
        }
        /// <summary>
        /// Public and settable, so a caller can swap in its own message; every property setter
        /// writes to whatever instance this holds at the time of the call.
        /// </summary>
        public MailMessage MailMessage { get; set; }

        #endregion

        #region [--Constructors--]

        /// <summary>
        /// Every constructor ends up here or in the Email overload, so the message, client and
        /// credentials always exist; readiness starts true, and only SetupHelper can turn it false.
        /// </summary>
        public EmailHelper()
        {
            // Build default email message.
            MailMessage = new MailMessage();
            // Regularly used smptClient:
            _smtpClient = new SmtpClient();
            SetCredentials();
            _email = new Email();
            EmailHelperIsReady = true;
        }

        /// <summary>
        /// Looks up a stored template by its email key; SetupHelper then copies it in or marks the
        /// helper not ready.
        /// </summary>
        public EmailHelper(string email)
            : this()
        {
            _email.GetByEmail(email);
            SetupHelper();
        }

        /// <summary>
        /// Looks up a stored template by primary key; SetupHelper then copies it in or marks the
        /// helper not ready.
        /// </summary>
        public EmailHelper(int emailPk)
            : this()
        {
            _email.GetByPk(emailPk);
            SetupHelper();
        }

        /// <summary>
        /// Repeats the default setup but reuses a caller-supplied Email controller instead of
        /// creating one, so that controller's database key and loaded state carry over.
        /// </summary>
        public EmailHelper(Email email)
        {
            // Build default email message.
            MailMessage = new MailMessage();
            // Regularly used smptClient:
            _smtpClient = new SmtpClient();
            SetCredentials();

            _email = email;
            EmailHelperIsReady = true;
        }

        public EmailHelper(Email emailController, string email)
            : this(emailController)
        {
            _email.GetByEmail(email);
            SetupHelper();
        }

        public EmailHelper(Email emailController, int emailPk)
            : this(emailController)
        {
            _email.GetByPk(emailPk);
            SetupHelper();
        }

        /// <summary>
        /// A template counts as found only when its EmailID is positive. Address, from and subject
        /// fields are applied only when non-empty. Body, HTML flag, priority and delivery
        /// notification are always copied. Host and port come from app settings, with port 25 when
        /// EmailServerPort is absent; a non-numeric port makes int.Parse throw.
        /// </summary>
        private void SetupHelper()
        {
            if (_email.Entity.EmailID > 0)
            {
                EmailHelperIsReady = true;
                if (_email.Entity.ToAddress.IsNotEmpty())
                    ToAddresses = _email.Entity.ToAddress.Trim();
                if (_email.Entity.CcAddress.IsNotEmpty())
                    CCAddresses = _email.Entity.CcAddress.Trim();
                if (_email.Entity.BccAddress.IsNotEmpty())
                    BccAddresses = _email.Entity.BccAddress.Trim();
                if (_email.Entity.FromAddress.IsNotEmpty())
                    FromAddress = _email.Entity.FromAddress.Trim();
                if (_email.Entity.Subject.IsNotEmpty())
                    Subject = _email.Entity.Subject.Trim();
                EmailMessageBody = _email.Entity.Message.Trim();
                IsHtmlMessage = _email.Entity.IsHtml;
                Priority = _email.Entity.Priority;
                NotifyDelivery = _email.Entity.NotifyDelivery;
                SmtpServer = Utility.GetAppSetting("EmailServer");
                SmtpServerPort = int.Parse(Utility.GetAppSetting("EmailServerPort", "25"));
            }
            else
            {
                EmailHelperIsReady = false;
            }
        }

        /// <summary>
        /// The bool only separates this signature from EmailHelper(string email); its value is
        /// never read.
        /// </summary>
        public EmailHelper(string databaseKey, bool specifyDatabase)
            : this()
        {
            SetDatabase(databaseKey);
        }

        /// <summary>
        /// Runs the template lookup through this(email) first, then applies the database key for
        /// later calls and logging.
        /// </summary>
        public EmailHelper(string email, string databaseKey)
            : this(email)
        {
            SetDatabase(databaseKey);
        }

        /// <summary>
        /// Stores the key for LogEmail and passes it on to the Email controller.
        /// </summary>
        private void SetDatabase(string databaseKey)
        {
            _databaseKey = databaseKey;
            _email.DatabaseKey = databaseKey;
        }
        #endregion

        #region [--Email Methods--]
        /// <summary>
        /// Sends an email based on a mailMessage object and logs the email if there are no errors.
        /// Use table and tablePk to guide user to specific records connected to the email.
        /// For example: you could use the email parameters to go back to the Events table and EventId.
        /// Note: If there are multiple notification email messages needed that are to identical email parameters
        /// then be sure to set logEmail = false.
        /// </summary>
        /// <param name="message">EmailMessage containing all required email message properties.</param>
        /// <param name="table">Table name to associate with record</param>
        /// <param name="tablePk">Pk value associated with record.</param>
        /// <param name="logEmail">True: logs email in email tracking table (default).  False; only sends the email without logging it to email tracking table.</param>
        /// <returns>True if sent without error, false if error is present.</returns>
        public bool SendEmail(EmailMessage message)
        { return SendEmail(message, "", 0, false); }

        /// <summary>
        /// Starts from a fresh MailMessage so recipients from an earlier send are not carried over.
        /// It fills the message from the EmailMessage, sends, logs only when Error is still empty
        /// and logEmail is true, then disposes the message. The one-argument overload routes here
        /// with logging off.
        /// </summary>
        public bool SendEmail(EmailMessage message, string table, int tablePk, bool logEmail = true)
        {
            NewMessage();
            ToAddresses = message.ToAddresses;
            if (message.CcAddresses.IsNotEmpty())
                CCAddresses = message.CcAddresses;
            if (message.BccAddresses.IsNotEmpty())
                BccAddresses = message.BccAddresses;
            // NewMessage kept _fromAddress but built a MailMessage with no From, so reassigning
            // the stored value through the setter copies it onto the new message; with no stored
            // value, the CompanyEmail setting is used.
            if (FromAddress.IsEmpty())
                FromAddress = Utility.GetAppSetting("CompanyEmail");
            else
            {
                FromAddress = FromAddress;
            }
            if (message.Subject.IsNotEmpty())
                Subject = message.Subject;
            if (message.MessageBody.IsNotEmpty())
                EmailMessageBody = message.MessageBody;
            if (message.AttachmentFilename.IsNotEmpty())
            {
                // Attachment paths are '|' separated, and each piece becomes an Attachment opened
                // from that path; a path that cannot be opened throws out of this method, since no
                // try surrounds it.
                string[] attachmentFileNames = message.AttachmentFilename.Split('|');
                foreach (string attachName in attachmentFileNames)
                {
                    MailAttachment = new Attachment(attachName);
                }
            }
            // Fixed for this overload whatever a template said: plain text, no delivery
            // notifications and normal priority, with the server settings reread from
            // configuration.
            IsHtmlMessage = false;
            NotifyDelivery = false;
            Priority = MailPriority.Normal;
            SmtpServer = Utility.GetAppSetting("EmailServer");
            SmtpServerPort = int.Parse(Utility.GetAppSetting("EmailServerPort", "25"));
            SendMail();
            // The log records the EmailMessage as passed in, so the stored addresses are the
            // caller's original strings.
            if (Error.IsEmpty() & logEmail)
                LogEmail(message, table, tablePk);
            // Releases attachment file handles; the helper's MailMessage stays disposed until
            // NewMessage or another SendEmail call replaces it.
            MailMessage.Dispose();
            return Error.IsEmpty();
        }
        /// <summary>
        /// Sends an email based on the packaged email message settings (mailMessage object) and logs the email if there are no errors.
        /// </summary>
        /// <param name="table">Table name to associate with record</param>
        /// <param name="tablePk">Pk value associated with record.</param>
        /// <param name="logEmail">True: logs email in email tracking table (default).  False; only sends the email without logging it to email tracking table.</param>
        /// <returns>True if sent without error, false if error is present.</returns>
        public bool SendEmail(string table, int tablePk, bool logEmail = true)
        {
            // Sends whatever MailMessage currently holds without resetting it, then logs through
            // the overload that turns its collections into strings.
            bool emailSent = SendMail();
            if (emailSent & logEmail)
                LogEmail(MailMessage, table, tablePk);
            return emailSent;
        }
        /// <summary>
        /// Send mail using the emailMessage object you added to this EmailHelper
        /// </summary>
        /// <returns>False  with Error if there was an error in sending the email</returns>
        public bool SendMail()
        {
            bool ret = true;
            // The transport is chosen on each call. UseEmailApplication set to yes opens the
            // desktop mail client, an EmailServer value containing sendgrid uses the SendGrid API,
            // and anything else uses SMTP.
            if (Utility.GetAppSetting("UseEmailApplication").Equals("yes", StringComparison.CurrentCultureIgnoreCase))
            {
                // Only the first To, CC and BCC addresses go into the mailto link, and attachments
                // are left out; subject and body are URI-escaped. This branch reports success with
                // no send confirmation.
                System.Diagnostics.Process.Start(string.Format("mailto:{0}?subject={1}&cc={2}&bcc={3}&body={4}",
                    MailMessage.To.FirstOrDefault(),
                    Uri.EscapeDataString(MailMessage.Subject ?? ""),
                    MailMessage.CC.FirstOrDefault(),
                    MailMessage.Bcc.FirstOrDefault(),
                    Uri.EscapeDataString(MailMessage.Body ?? "")));
            }
            else if (Utility.GetAppSetting("EmailServer").Contains("sendgrid"))
            {
                try
                {
                    // Exceptions from the SendGrid call, including those wrapped by the blocking
                    // wait in SendViaSendGrid, land in the catch below, where they are recorded in
                    // Error and published.
                    ret = SendViaSendGrid();

                }
                catch (Exception ex)
                {
                    ret = false;
                    Error = "Send Error: " + Utility.GetFullExceptionMessage(ex);
                    ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Email", Error));
                }
            }
            else
            {
                try
                {
                    // MailMessage.To is never null, so an empty recipient list passes this check;
                    // any exception Send then raises is handled by the catch.
                    if (_smtpClient.Host != null && MailMessage.From != null && MailMessage.To != null)
                    {
                        // SSL is read from UseSslForEmail on every send rather than at
                        // construction.
                        _smtpClient.EnableSsl = Utility.GetBooleanAppSetting("UseSslForEmail");
                        _smtpClient.Send(MailMessage);
                    }
                    else
                    {
                        ret = false;
                        Error = "SMTP Server, From and To address are required. ";
                    }
                }
                catch (Exception ex)
                {
                    ret = false;
                    Error = "Send Error: " + Utility.GetFullExceptionMessage(ex);
                    ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("Email", "Email loop block"));
                }
            }
            return ret;
        }
        /// <summary>
        /// Send mail using the emailMessage object you added to this emailHelper, asynchronously.
        /// </summary>
        /// <param name="userState">A user-defined object that is passed to the method </param>
        /// <returns>false and error if an error occurs in sending the email.</returns>
        public bool SendMailAsnyc(object userState)
        {
            // Only the start of the send is checked here. Completion and delivery errors arrive
            // later through handlers registered via Callback, so true means the send was started.
            // This path always uses SMTP, whatever transport settings SendMail would follow.
            bool returnValue = true;
            try
            {
                if (_smtpClient.Host != null && MailMessage.From != null && MailMessage.To != null)
                {
                    _smtpClient.SendAsync(MailMessage, userState);
                }
                else
                {
                    returnValue = false;
                    Error = "SMTP Server, From and To address are required. ";
                }
            }
            catch (Exception ex)
            {
                returnValue = false;
                Error = "Send Error: " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts the MailMessage collections into the joined-string form of EmailMessage, then
        /// hands off to the EmailMessage overload for trimming and saving.
        /// </summary>
        public void LogEmail(MailMessage message, string table, int tablePk)
        {
            var emailMessage = new EmailMessage()
            {
                AttachmentFilename = GetAttachmentsFromCollection(message.Attachments),
                CcAddresses = GetAddressesFromCollection(message.CC),
                BccAddresses = GetAddressesFromCollection(message.Bcc),
                MessageBody = message.Body,
                Subject = message.Subject,
                ToAddresses = GetAddressesFromCollection(message.To)
            };
            this.LogEmail(emailMessage, table, tablePk);
        }

        internal static string GetAddressesFromCollection(MailAddressCollection collection)
        {
            var builder = new StringBuilder();
            foreach (MailAddress address in collection)
            {
                builder.AppendFormat("{0};", address.Address);
            }
            return builder.ToString().TrimEnd(';');
        }
        /// <summary>
        /// Joins attachment names with '|', the same separator SendEmail splits attachment paths
        /// on.
        /// </summary>
        internal static string GetAttachmentsFromCollection(AttachmentCollection collection)
        {
            var builder = new StringBuilder();
            foreach (var item in collection)
            {
                builder.AppendFormat("{0}|", item.Name);
            }
            return builder.ToString().TrimEnd('|');
        }

        /// <summary>
        /// Replaces the collection's contents with the ';' separated addresses and skips empty
        /// pieces; a malformed address throws from MailAddress after the collection has already
        /// been cleared.
        /// </summary>
        internal static void PopulateNameCollection(MailAddressCollection collection, string nameString)
        {
            var stringArray = nameString.Split(';');
            collection.Clear();
            foreach (var name in stringArray)
            {
                if (name.IsNotEmpty())
                    collection.Add(new MailAddress(name));
            }
        }

        /// <summary>
        /// Brings the collection in line with a '|' separated path list, matching by file name.
        /// Missing names are added from their paths, then entries matching no listed path are
        /// removed. Example: holding a.pdf and b.pdf, "c:\x\b.pdf|c:\x\c.pdf" adds c.pdf and
        /// removes a.pdf. Removals are gathered first because the collection cannot change during
        /// enumeration.
        /// </summary>
        internal static void PopulateAttachmentCollection(AttachmentCollection collection, string attachmentString)
        {
            var attachments = attachmentString.Split('|');
            for (var i = 0; i < attachments.Length; i++)
            {
                if (attachments[i].IsNotEmpty())
                {
                    if (!collection.Any(a => a.Name.Equals(Path.GetFileName(attachments[i]))))
                        collection.Add(new Attachment(attachments[i]));
                }
            }
            var removeInCollection = new List<Attachment>();
            foreach (var item in collection)
            {
                if (!attachments.Any(a => Path.GetFileName(a ?? "").Equals(item.Name)))
                    removeInCollection.Add(item);
            }

            foreach (var item in removeInCollection)
            {
                collection.Remove(item);
            }
        }

        public void LogEmail(EmailMessage message, string table, int tablePk)
        {
            var builder = new StringBuilder();
            // Only file names are logged, so directory parts are dropped; an empty attachment
            // string yields an empty result after trimming.
            foreach (var attachment in message.AttachmentFilename.Split('|'))
            {
                builder.AppendFormat("{0}|", Path.GetFileName(attachment));
            }
            var attachmentString = builder.ToString().TrimEnd('|');
            // save a record
            EmailSent emailSent;
            // Assume that we don't have to save to a different database.
            if (_databaseKey == null)
                emailSent = new EmailSent();
            else
                emailSent = new EmailSent { DatabaseKey = _databaseKey };
            // Each value passes through Left with limits of 100, 200, 100 and 50 characters before
            // saving, so long recipient lists or subjects are cut short in the log.
            emailSent.LogEmail(message.ToAddresses.Left(100),
                message.Subject.Left(200),
                attachmentString.Left(100),
                table.Left(50),
                tablePk);
        }

        /// <summary>
        /// Resets per-message state for reuse: a new MailMessage, cleared field copies, an empty
        /// Error and readiness set to true. _fromAddress, _bccAddresses, the SMTP client settings,
        /// credentials and callbacks are left as they were.
        /// </summary>
        public void NewMessage()
        {
            MailMessage = new MailMessage();
            _ccAddresses = null;
            _emailMessageBody = null;
            _isHtmlMessage = false;
            _subject = null;
            _toAddresses = null;
            _replyToAddress = null;
            _error = "";
            _notifyDelivery = false;
            EmailHelperIsReady = true;
        }
        /// <summary>
        /// Uses SendGrid for emailing. Any attachments are encoded using Base64
        /// </summary>
        public bool SendViaSendGrid()
        {
            // Blocks the calling thread until the async send finishes. Running it on a thread-pool
            // task means the await does not need the caller's synchronization context. Exceptions
            // surface through Result wrapped in an AggregateException.
            return Task.Run(async () => await this.SendViaSendGridAsync()).Result;
        }
        internal async Task<bool> SendViaSendGridAsync()
        {
            var emailAPIKey = Utility.GetAppSetting("SendGridAPIKey");
            // Uses the static HttpClient shared across all sends; HttpErrorAsException asks the
            // client to raise failed responses as exceptions, which SendMail then records.
            var sendGridClient = new SendGridClient(HttpClient, new SendGridClientOptions() { ApiKey = emailAPIKey, HttpErrorAsException = true });
            // Rebuilt from scratch on each call. From comes from the FromAddress field, while
            // subject, body, recipients and attachments are read from MailMessage, and the body is
            // typed as HTML or text according to IsHtmlMessage.
            var sendGridMessage = new SendGridMessage();
            // From
            sendGridMessage.SetFrom(new EmailAddress(this.FromAddress));
            // Subject
            sendGridMessage.SetSubject(this.MailMessage.Subject);
            // Body
            if (this.IsHtmlMessage)
                sendGridMessage.AddContent(MimeType.Html, this.MailMessage.Body);
            else
                sendGridMessage.AddContent(MimeType.Text, this.MailMessage.Body);
            // Addresses
            foreach (var mailAddress in MailMessage.To)
                sendGridMessage.AddTo(new EmailAddress(mailAddress.Address));
            foreach (var mailAddress in MailMessage.CC)
                sendGridMessage.AddCc(new EmailAddress(mailAddress.Address));
            foreach (var mailAddress in MailMessage.Bcc)
                sendGridMessage.AddBcc(new EmailAddress(mailAddress.Address));
            // Attachments
            if (MailMessage.Attachments.Any())
            {
                foreach (var attachment in MailMessage.Attachments)
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        // The attachment's own content stream is disposed once it has been copied;
                        // the bytes are sent Base64 encoded, with the attachment's media type.
                        using (var stream = attachment.ContentStream)
                        {
                            stream.CopyTo(memoryStream);
                        }
                        var fileBytes = memoryStream.ToArray();
                        sendGridMessage.AddAttachment(attachment.Name, Convert.ToBase64String(fileBytes), attachment.ContentType.MediaType);

                    }
                }
            }
            // Response
            var sendGridResponse = await sendGridClient.SendEmailAsync(sendGridMessage).ConfigureAwait(false);
            // Any success status counts as sent; other statuses return false without adding
            // anything to Error.
            if (sendGridResponse.IsSuccessStatusCode)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Authenication methods
        /// <summary>
        /// Runs from the constructors. Credentials are set only when UseEmailAuthentication is Yes
        /// and EmailAuthenticationCredentials splits on ':' into exactly two parts, user then
        /// password; otherwise the client keeps its defaults.
        /// </summary>
        private void SetCredentials()
        {
            bool authenticate = Utility.GetAppSetting("UseEmailAuthentication", "No").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
            var credentialArray = Utility.GetAppSetting("EmailAuthenticationCredentials").Split(':');
            if (authenticate && credentialArray.Length == 2)
            {
                _smtpClient.UseDefaultCredentials = false;
                var networkCredential = new NetworkCredential(credentialArray[0], credentialArray[1]);
                _smtpClient.Credentials = networkCredential;
            }
        }
        #endregion
        #region IDisposable Implementation

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the MailMessage once; repeated calls, and calls with disposing false,
            // return without doing anything.
            if (!disposing || _disposed)
                return;
            _disposed = true;
            MailMessage.Dispose();
        }
        #endregion
        #region [--static property HttpClient--]
        /// <summary>
        /// A single HttpClient shared by every helper instance for SendGrid calls.
        /// </summary>
        static HttpClient HttpClient = new HttpClient();
    }
    #endregion
}
