/*
 * Queries an address lookup web service over HTTP and turns its JSON reply into a
 * VerificationModel. The base URL comes from the ExperianAddressUrl setting. The token is sent as
 * an Auth-Token header on every request made by this instance's own HttpClient, and the
 * parameterless constructor reads that token from ExperianAuthKey. Static helpers build the
 * URL-encoded address text and a country code for callers.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Synergy.WebData.Business.AddressVerification;

namespace Synergy.WebData.Business
{
    public class ExperianAddressVerification
    {
        private readonly HttpClient _httpClient;
        private readonly string _baseUrl;

        public ExperianAddressVerification(string authToken)
        {
            _baseUrl = Utility.GetAppSetting("ExperianAddressUrl");
            _httpClient = new HttpClient();
            _httpClient.DefaultRequestHeaders.Add("Auth-Token", authToken);
        }

        public ExperianAddressVerification() : this(Utility.GetAppSetting("ExperianAuthKey"))
        {
        }

        public async Task<VerificationModel> ValidateAsync(string query)
        {
            try
            {
                // The query is appended without encoding, so callers pass the output of
                // GetEncodedAddress.
                var url = _baseUrl + "?query=" + query;
                var response = await _httpClient.GetAsync(new Uri(url));
                response.EnsureSuccessStatusCode();
                var rtValue =
                    JsonConvert.DeserializeObject<VerificationModel>(await response.Content.ReadAsStringAsync());

                return rtValue;
            }
            catch (Exception ex)
            {
                return new VerificationModel {Error = ex.Message};
            }
        }

        public static string GetEncodedAddress(AddressModel address)
        {
            // An empty Address2 still leaves its separators in place. For example, "1 Main St, ,
            // Springfield, IL 62701" is what gets encoded.
            var address2 = address.Address2.IsEmpty() ? string.Empty : address.Address2;
            var encodedAddress = System.Web.HttpUtility.UrlEncode(address.Address1 + ", " + address2 + ", " +
                                                                  address.City + ", " + address.State + " " +
                                                                  address.PostalCode);
            return encodedAddress;
        }

        public static string GetCountry(AddressModel address)
        {
            // Matching ignores case after trimming. "canada" gives "CAN", and every other value,
            // including empty, gives "USA".
            var country = address.Country.TrimOrDefault().ToUpper();
            switch (country)
            {
                case "USA":
                    return "USA";
                case "CANADA":
                    return "CAN";
                default:
                    return "USA";
            }
        }
    }
}
