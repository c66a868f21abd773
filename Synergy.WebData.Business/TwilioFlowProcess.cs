/*
 * Starts a Twilio flow execution that texts a staff member. ProcessStaffAsync first saves a log
 * row and marks the staff record pending. It then posts To, From and a JSON Parameters field to
 * the configured flow, and the log row's key travels in that JSON as MsgId. The auth string sent
 * in the same JSON is fetched once and cached for the AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Newtonsoft.Json;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business.Rest;

namespace Synergy.WebData.Business
{
    public class TwilioFlowProcess : mmBusinessProcess
	{
		#region LogFlow

		/// <summary>
		/// Returns the new log key, or throws when the save does not pass its rules. The caller
		/// turns that exception into its returned message.
		/// </summary>
		private static int LogFlow(string type, int eventStaffPk)
		{
			var logAccess = new TwilioFlowLog();
			var entity = logAccess.NewEntity();

			entity.Type = type;
			entity.ResponderId = eventStaffPk;
			entity.Sender = mmAppBase.UserMgr.GetUserLanId();
			entity.Sent = Utility.Now;

			if (logAccess.SaveEntity(entity) == mmSaveDataResult.RulesPassed)
			{
				return entity.TwilioFlowLogPk;
			}

			throw new ApplicationException("Exception saving TwilioFlowLog");
		}

		#endregion

		#region Process Methods

		/// <summary>
		/// Returns null on success and error text otherwise. The log row and the pending status are
		/// written before the post, and they stay in place if the post or any later step fails.
		/// </summary>
		public static async Task<string> ProcessStaffAsync(int eventStaffPk, string textNumber, string message)
		{
			var logger = new LogManager().GetLogger(typeof(TwilioFlowProcess));
			
			try
			{
				var logId = LogFlow("Staff", eventStaffPk);

				var staff = new EventStaff();
				staff.StaffPending(eventStaffPk);

				using (var client = GetClient())
				{
					var flowId = Utility.GetAppSetting("StaffTwilioFlowId");
					// This path is resolved against the client's BaseAddress, so it is appended
					// only when that address ends with a slash.
					var url = flowId + "/Executions";

					var parameters = await GetParametersAsync(logId, message);

					var nvc = new List<KeyValuePair<string, string>>
					{
						new KeyValuePair<string, string>("To", SmsText.FormatTelephoneNumber(textNumber)),
						new KeyValuePair<string, string>("From", Utility.GetAppSetting("TwilioFlowTextingNumber")),
						new KeyValuePair<string, string>("Parameters", parameters)
					};

					logger.WriteDebug(new LogPropertyBag
					{
						DataId = eventStaffPk,
						DataType = typeof(EventStaff),
						Message = () => string.Format("Url: {0}{1} - Content: {2}",
						client.BaseAddress,
						url,
						nvc)
					}, "ProcessStaffAsync");

					var response = await client.PostAsync(url, new FormUrlEncodedContent(nvc));

					if (response.IsSuccessStatusCode)
					{
                        return null;
					}

					return "Post returned " + response.Content.ReadAsStringAsync().Result;
				}
			}
			catch (Exception e)
			{
				return e.Message;
			}
		}

		#endregion

		#region Private

		private static HttpClient GetClient()
		{
			var urlTemplate = Utility.GetAppSetting("TwilioFlowUrl");
			var url = urlTemplate.Replace("[[AccountSid]]", Utility.GetAppSetting("TwilioAccountSID"));

			var client = new HttpClient
			{
				BaseAddress = new Uri(url)
			};

			// Authenticate to Twilio via Basic authentication 
			var byteArray = Encoding.UTF8.GetBytes(Utility.GetAppSetting("TwilioAccountSID") + ":" +
				Utility.GetAppSetting("TwilioAuthToken"));

			client.DefaultRequestHeaders.Authorization =
				new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
         
			return client;
		}

		
		private class Parameters
		{
			public string Auth { get; set; }
			public int MsgId { get; set; }
			public string Body { get; set; }
		}

		/// <summary>
		/// Produces compact JSON with Auth, MsgId and Body properties for the flow's Parameters
		/// field.
		/// </summary>
		private static async Task<string> GetParametersAsync(int msgId, string message)
		{
			var parameters = new Parameters
			{
				Auth = await GetAuth(),
				MsgId = msgId,
				Body = message
			};

			return JsonConvert.SerializeObject(parameters, Newtonsoft.Json.Formatting.None);
		}

		private static string _auth;

		/// <summary>
		/// Splits the auth string at its first colon and URL-encodes only the part after it, so
		/// user:a b becomes user:a+b. The result is cached in _auth, and later calls skip the
		/// remote lookup.
		/// </summary>
		private static async Task<string> GetAuth()
		{
			if (_auth == null)
			{
				var authStr = await FusionApi.GetAuthStringForDatabaseAsync(new EventStaff().DatabaseKey);

				var authArr = authStr.Split(new [] {':'}, 2);
				_auth = authArr[0] + ":" + HttpUtility.UrlEncode(authArr[1]);
			}

			return _auth;
		}

		#endregion
	}
}
