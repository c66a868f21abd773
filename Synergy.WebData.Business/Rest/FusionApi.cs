/*
 * Calls the Fusion REST service over HttpClient. An instance built from a database name reads that
 * database's key from app settings and keeps a Base64 "database:key" string. PostAsync sends that
 * string as the Authorization header along with a JSON body, and leaves any failure text in
 * ErrorMessage. GetAuthStringForDatabaseAsync needs no instance: it looks up a user's LAN id and
 * password, asks the authorization service for a Base64-encoded credential string, then decodes
 * and returns it.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business.Rest
{
    public class FusionApi
    {
        private readonly string _authorization;

        public string ErrorMessage { get; private set; }

        public FusionApi()
        {
        }

        public FusionApi(string destinationDatabase)
        {
            var key = mmAppBase.AppSettingsMgr.GetSetting(destinationDatabase + "\\Key");
            if (key.IsEmpty())
                throw new InvalidOperationException("Cannot find key for the " + destinationDatabase + " database");

            // Sent as the raw header value with no scheme prefix, which TryAddWithoutValidation
            // accepts.
            _authorization = Convert.ToBase64String(Encoding.UTF8.GetBytes(destinationDatabase + ":" + key));
        }

        public async Task<bool> PostAsync(string controller, object payload)
        {
            // Cleared first so that an error from an earlier call is not reported for this one.
            ErrorMessage = null;
            var client = new HttpClient();

            try
            {
                var url = Utility.GetAppSetting("FusionApiUrl");
                client.BaseAddress = new Uri(url);
                client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", _authorization);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var content = new StringContent(JsonConvert.SerializeObject(payload, Formatting.None), Encoding.UTF8, "application/json");

                // The relative path is joined to the FusionApiUrl base address. A non-success
                // status returns false, with the response body stored as ErrorMessage.
                var response = await client.PostAsync(@"api\" + controller, content);

                if (response.IsSuccessStatusCode)
                    return true;

                ErrorMessage = await response.Content.ReadAsStringAsync();
                return false;
            }
            catch (Exception exception)
            {
                // Exceptions become false plus message text and nothing is thrown, so callers must
                // check the return value.
                ErrorMessage = string.Format("Exception: {0}", exception);
                return false;
            }
            finally
            {
                client.Dispose();
            }

        }

        public static async Task<string> GetAuthStringForDatabaseAsync(string database, string userLanId = null, string userPassword = null)
        {

            var user = new User();
            // Explicit arguments take precedence; otherwise the current user's LAN id and stored
            // password are used.
            var lanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId().TrimOrDefault();
            var synergyUser = user.GetByLanId(lanId);

            var realPassword = userPassword ?? synergyUser.usr_password.TrimOrDefault();
            if (!synergyUser.HasValues)
                throw new ApplicationException("Unable to retrieve user: " + lanId);

            using (var client = new HttpClient() { BaseAddress = new Uri(Utility.GetAppSetting("FusionAuthorizationServiceUrl")) })
            {
                var authString = Convert.ToBase64String(Encoding.UTF8.GetBytes(database + ":AUTH_SERVICE_SECRET_PLACEHOLDER"));
                client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", authString);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                try
                {
                    // Both values are escaped so that characters such as '&' or '+' in a password
                    // cannot break the query string.
                    var url = @"api\User?id=" + Uri.EscapeDataString(lanId ?? string.Empty) + "&pwd=" + Uri.EscapeDataString(realPassword ?? string.Empty);
                    var authUri = new Uri(new Uri(Utility.GetAppSetting("FusionAuthorizationServiceUrl")), url);

                    // GetStringAsync throws on a non-success status, and the catch below rewraps
                    // that exception.
                    var response = await client.GetStringAsync(url);
                    if (response.IsNotEmpty())
                    {
                        // The reply is a JSON string literal, so its quotes are stripped before
                        // Base64 decoding. The decoded UTF-8 text is the result.
                        var authBytes = Convert.FromBase64String(response.Replace("\"", string.Empty));
                        return Encoding.UTF8.GetString(authBytes);
                    }

                    throw new ApplicationException("Unable to retrieve authorization: " + response);
                }
                catch (Exception e)
                {
                    // Every failure, including the empty-response exception above, is rethrown
                    // with this prefix, so an empty reply yields the prefix twice.
                    throw new ApplicationException("Unable to retrieve authorization: " + e.Message);
                }
            }
        }

    }
}
