/*
 * Reads phone numbers and message history from a log web service over one shared HttpClient. Each
 * request gets a Basic header built from the configured database connection key, or from the
 * signed-in user's name when that setting is empty. The two reads fail differently: phone numbers
 * throw on an unsuccessful status, while history publishes any exception and returns an empty
 * list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Newtonsoft.Json;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class TwilioLogService
    {
        /// <summary>
        /// Built once per AppDomain; the database key is read for each request in
        /// GetAuthorizationHeader.
        /// </summary>
        private static readonly HttpClient _Client = GetHttpClient();
        /// <summary>
        /// The JSON body is read in full before it is deserialized on a thread-pool thread.
        /// </summary>
        public static async Task<List<TwilioNumberModel>> GetPhoneNumbersAsync()
        {
            string response;
            using (var request = new HttpRequestMessage(HttpMethod.Get, "/api/Number"))
            {
                request.Headers.Authorization = GetAuthorizationHeader();
                using (var httpResponse = await _Client.SendAsync(request).ConfigureAwait(false))
                {
                    httpResponse.EnsureSuccessStatusCode();
                    response = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            var numbers = await Task.Run(() => JsonConvert.DeserializeObject<List<TwilioNumberModel>>(response));

            return numbers;
        }

        /// <summary>
        /// Exceptions are published and swallowed, so a non-success status or a failure both return
        /// an empty list.
        /// </summary>
        public static async Task<List<TwilioHistoryLogModel>> GetLogHistoryAsync()
        {
            var rtnValue = new List<TwilioHistoryLogModel>();

            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "/api/Log");
                request.Headers.Authorization = GetAuthorizationHeader();
                var response = await _Client.SendAsync(request).ConfigureAwait(false);

                if (response.IsSuccessStatusCode)
                {
                    var logs = JsonConvert.DeserializeObject<List<TwilioHistoryLogModel>>(await response.Content.ReadAsStringAsync());
                    rtnValue.AddRange(logs);
                }
                
            }
            catch (Exception e)
            {
                ExceptionManager.Publish(e, ExceptionCommon.AdditionalInfomation(new string[] { "TwilioLogService", "GetLogHistoryAsync" }));
            }
            return rtnValue;
        }

        /// <summary>
        /// Encodes Database:&lt;key&gt; as ASCII Base64 under the Basic scheme.
        /// </summary>
        private static AuthenticationHeaderValue GetAuthorizationHeader()
        {
			var dbConnKey = ConfigurationManager.AppSettings["DatabaseConnection"];

			// Without a configured key, the current web user's name is used; this needs an
			// HttpContext when each request is made.
			if (dbConnKey.IsEmpty())
			{
				dbConnKey = HttpContext.Current.User.Identity.Name;
			}

			var tokenString = "Database:" + dbConnKey;

            var base64String = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(tokenString));

            return new AuthenticationHeaderValue("Basic", base64String);
        }

        private static HttpClient GetHttpClient()
        {
            // Request paths start with a slash, so they replace any path in this base address
            // rather than append to it. Only the scheme, host and port of the setting take effect.
            string twilioLogServiceUrl = Utility.GetAppSetting("FusionTwilioLogServiceUrl").TrimEnd('/');

            var rtnValue = new HttpClient()
            {
                BaseAddress = new Uri(twilioLogServiceUrl),
                DefaultRequestHeaders =
                {
                    Accept     = { new MediaTypeWithQualityHeaderValue("application/json") }
                }
            };

            return rtnValue;
        }
    }
}
