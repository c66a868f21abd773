/*
 * Sends SMS messages through Twilio, or falls back to email when texting is turned off, and logs
 * each text sent. The sender numbers are fetched once from TwilioLogService and cached per
 * SmsTextType in static state, as is the on/off flag read from app settings. SendTextAsync chooses
 * the path from TextingIsEnabled. The Twilio path goes through SendSmsAsync, which formats both
 * numbers, sends, and only then logs through the shared TextHistory controller. SendSmsAsync
 * reports failure as a returned string, which SendTextAsync turns into a TextingException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.UI;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using MiraLix.MM.Main.Business;
using Twilio;
using my = Synergy.WebData.Business;
using System.Text.RegularExpressions;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Thrown when a texting operation fails.
    /// </summary>
    public class TextingException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TextingException() : base() { }

        /// <summary>
        /// Constructor that takes a message.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public TextingException(string message) : base(message) { }

        /// <summary>
        /// Constructor that takes a message and inner exception.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Base inner exception.</param>
        public TextingException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Texting utility class.
    /// </summary>
    public class SmsText
    {
        /// <summary>
        /// These static caches are shared by every caller in the process. Each is filled on first
        /// read and not refreshed afterward.
        /// </summary>
        private static TextHistory _textHistoryController;
        private static Dictionary<SmsTextType, string> _phoneNumbers;
        private static bool _textingIsEnabled;
        /// <summary>
        /// Marks whether _textingIsEnabled has been loaded from settings, so a loaded false can be
        /// told apart from a value never read.
        /// </summary>
        private static bool _textingSet;

        #region Properties

        /// <summary>
        /// Created on first read unless a caller has assigned one, which lets the logging target be
        /// swapped.
        /// </summary>
        public static TextHistory TextHistoryController
        {
            get
            {
                if (_textHistoryController == null)
                    _textHistoryController = new TextHistory();
                return _textHistoryController;
            }
            set { _textHistoryController = value; }
        }

        /// <summary>
        /// Twilio phone numbers, mapped to SmsTextTypes.
        /// </summary>
        public static Dictionary<SmsTextType, string> PhoneNumbers
        {
            get
            {
                // Only one lookup is ever attempted. Both success and failure leave _phoneNumbers
                // non-null, so a failed fetch is not retried.
                if (_phoneNumbers == null)
                {
                    try
                    {
                        var map = new Dictionary<SmsTextType, string>();

                        // Blocks on the async call. A service failure surfaces here wrapped in an
                        // AggregateException and is handled by the catch below.
                        var tnObjects = TwilioLogService.GetPhoneNumbersAsync().Result;

                        foreach (SmsTextType type in Enum.GetValues(typeof(SmsTextType)))
                        {
                            // Enum.GetValues repeats a value when two enum names share it. That
                            // case reaches this throw, and the catch below then replaces the map
                            // with the fallback.
                            if (map.ContainsKey(type))
                            {
                                throw new ApplicationException(string.Format("Duplicate TwilioPhoneNums number: {0}", type));
                            }
                            // Matches by comparing the record's Type string with the enum member
                            // name. With no match the type still gets an entry, but its number is
                            // null.
                            var p = tnObjects.FirstOrDefault(m => m.Type.Equals(type.ToString()));
                            map.Add(type, p?.Number);
                        }

                        _phoneNumbers = map;
                    }
                    catch (Exception ex)
                    {
                        // The fallback keeps the three listed types as keys with null numbers.
                        // NumberExists then reports false for them, and GetSendPhoneNumber does
                        // not throw for them.
                        _phoneNumbers = new Dictionary<SmsTextType, string>
                                            {{SmsTextType.Event, null},
                                            {SmsTextType.Sales, null},
                                            {SmsTextType.Staff, null}};

                        // This false only stays if TextingIsEnabled has already been read.
                        // Otherwise that property's first read loads the app setting and replaces
                        // it.
                        _textingIsEnabled = false;
                        ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("SmsText", "PhoneNumbers Property getter"));
                    }
                }

                return _phoneNumbers;
            }
        }

        public static bool TextingIsEnabled
        {
            get
            {
                if (!_textingSet)
                {
                    // Read once from app settings and cached for the life of the process.
                    _textingIsEnabled = Utility.GetBooleanAppSetting("EnableRightClickTexting");
                    _textingSet = true;
                }

                return _textingIsEnabled;
            }
        }

        #endregion

        #region Core Text Methods

        public static bool NumberExists(SmsTextType type)
        {
            // TextingIsEnabled is checked first, so with texting off the Twilio number lookup
            // never runs. A type counts only when its mapped number is non-empty.
            return TextingIsEnabled && PhoneNumbers != null && PhoneNumbers.ContainsKey(type) && PhoneNumbers[type].IsNotEmpty();
        }

        /// <summary>
        /// Sends a SMS text message.
        /// Returns null on success, otherwise the error message.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="info"></param>
        /// <param name="textMessage"></param>
        public static async Task<string> SendSmsAsync(SmsTextType type, TextContactInfo info, string textMessage)
        {
            try
            {
                // The client is initialised from app settings on every send, not once.
                TwilioClient.Init(
                    Utility.GetAppSetting("TwilioAccountSID"),  // account SID
                    Utility.GetAppSetting("TwilioAuthToken"));  // auth token
                // The destination is normalised by FormatTelephoneNumber. The sender comes from
                // GetSendPhoneNumber, whose ArgumentException for an unmapped type is caught by
                // the general handler below and returned as its message.
                await Twilio.Rest.Api.V2010.Account.MessageResource.CreateAsync(
                    to: new Twilio.Types.PhoneNumber(FormatTelephoneNumber(info.PhoneNumber)),
                    from: new Twilio.Types.PhoneNumber(GetSendPhoneNumber(type)),
                    body: textMessage);
                // Logging happens only after Twilio accepts the message, and it rewrites
                // info.PhoneNumber.
                LogText(type.ToString(), info, textMessage);
                return null;
            }
            catch (Twilio.Exceptions.ApiException tEx)
            {
                ExceptionManager.Publish(tEx, ExceptionCommon.AdditionalInfomation("SmsText", "SendSmsAsync", "Twilio Code", tEx.Code.ToString(), "More Info", tEx.MoreInfo));
                // Twilio API errors return the code and MoreInfo text instead of the exception
                // message.
                return string.Format("Twilio Error {0} - {1}", tEx.Code, tEx.MoreInfo);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex, ExceptionCommon.AdditionalInfomation("SmsText", "SendSmsAsync", "TextType", type.ToString(), "Destination", info.PhoneNumber));
                return ex.Message;
            }
        }

        /// <summary>
        /// Either completes the send or throws TextingException, so it never returns false.
        /// </summary>
        public static async Task<bool> SendTextAsync(TextContactInfo info, SmsTextType type, string message)
        {
            if (TextingIsEnabled)
            {
                string result = await SmsText.SendSmsAsync(type, info, message);
                if (result.IsNotEmpty())
                {
                    throw new TextingException("Error sending to " + info.Contact + ": " + result);
                }
            }
            else
            {
                // With texting off, the message goes out as an email. The recipient is
                // info.PhoneNumber and the sender is the StaffTextEmailAddress setting.
                EmailMessage emailMessage = new EmailMessage();
                emailMessage.ToAddresses = info.PhoneNumber;
                emailMessage.MessageBody = message;

                EmailHelper eh = new EmailHelper();
                eh.FromAddress = Utility.GetAppSetting("StaffTextEmailAddress");
                // SendEmail runs on a thread pool thread. Failure is read from eh.Error afterward
                // rather than caught as an exception.
                await Task.Run(() => eh.SendEmail(emailMessage));
                if (eh.Error.IsNotEmpty())
                {
                    throw new TextingException("Error sending to " + info.Contact + ": " + eh.Error);
                }
            }
            return true;
        }

        /// <summary>
        /// Retrieves the send phone number for the specified text message type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static string GetSendPhoneNumber(SmsTextType type)
        {
            if (PhoneNumbers.ContainsKey(type))
            {
                return FormatTelephoneNumber(PhoneNumbers[type]);
            }

            throw new ArgumentException(string.Format("Invalid Twilio number type: {0}", type), "type");
        }

        /// <summary>
        /// Formats with the leading plus sign.
        /// </summary>
        /// <param name="rawNumber"></param>
        /// <returns></returns>
        public static string FormatTelephoneNumber(string rawNumber)
        {
            // Null or empty input returns null. For example, "(555) 010-0199" becomes
            // "5550100199", which has ten digits and so gives "+15550100199". Any other digit
            // count just gets "+", so "44 20 7946 0000" gives "+442079460000".
            if (rawNumber.IsEmpty())
                return null;

            Regex nonDigits = new Regex(@"[^\d]");
            string onlyDigits = nonDigits.Replace(rawNumber, string.Empty);
            if (onlyDigits.Length == 10)
                return "+1" + onlyDigits;
            else
                return '+' + onlyDigits;
        }

        private static string CleanPhoneNumber(string number)
        {
            // Removes every leading '+' and then every leading '1', so "+15550100199" becomes
            // "5550100199". A number that starts with several ones loses all of them.
            return number.TrimStart('+').TrimStart('1');
        }

        #endregion

        #region Logging

        private static void LogText(string type, TextContactInfo info, string textMessage)
        {
            // This overwrites the caller's TextContactInfo, so after a successful send its
            // PhoneNumber no longer holds the value passed in.
            info.PhoneNumber = CleanPhoneNumber(info.PhoneNumber);  // strip the international code for display
            TextHistoryController.LogText(type, info, textMessage, true, null);
        }

        #endregion
    } // SmsText

    /// <summary>
    /// Carries the recipient for a send. Contact appears in TextingException messages, and
    /// PhoneNumber is the destination number or, on the email path, the address. Company is not
    /// read here.
    /// </summary>
    public class TextContactInfo
    {
        public string Company { get; set; }
        public string Contact { get; set; }
        public string PhoneNumber { get; set; }
    }
}
