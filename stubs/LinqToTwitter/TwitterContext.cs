// Stand-in for the LinqToTwitter library, which no package registry serves here. Only the members the program
// calls: a single-user authorizer over in-memory credentials, and TwitterContext.TweetAsync, which posts the
// status to the service's fixed statuses/update.json address as an OAuth 1.0a (HMAC-SHA1) signed request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace LinqToTwitter
{
    public enum TweetMode { Compat, Extended }

    public interface ICredentialStore
    {
        string ConsumerKey { get; set; }
        string ConsumerSecret { get; set; }
    }

    public class SingleUserInMemoryCredentialStore : ICredentialStore
    {
        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }
        public string AccessToken { get; set; }
        public string AccessTokenSecret { get; set; }
    }

    public interface IAuthorizer
    {
        ICredentialStore CredentialStore { get; set; }
        Task AuthorizeAsync();
        string GetAuthorizationString(string method, string url, IDictionary<string, string> parameters);
    }

    public class SingleUserAuthorizer : IAuthorizer
    {
        public ICredentialStore CredentialStore { get; set; }

        /// <summary>A single user already holds its access token; this only checks that all four values are there.</summary>
        public Task AuthorizeAsync()
        {
            var store = CredentialStore as SingleUserInMemoryCredentialStore;
            if (store == null || new[] { store.ConsumerKey, store.ConsumerSecret, store.AccessToken, store.AccessTokenSecret }.Any(string.IsNullOrWhiteSpace))
                throw new ArgumentException("SingleUserAuthorizer needs ConsumerKey, ConsumerSecret, AccessToken and AccessTokenSecret.");
            return Task.FromResult(0);
        }

        public string GetAuthorizationString(string method, string url, IDictionary<string, string> parameters)
        {
            var store = (SingleUserInMemoryCredentialStore)CredentialStore;
            var oauth = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                ["oauth_consumer_key"] = store.ConsumerKey,
                ["oauth_nonce"] = Guid.NewGuid().ToString("N"),
                ["oauth_signature_method"] = "HMAC-SHA1",
                ["oauth_timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(),
                ["oauth_token"] = store.AccessToken,
                ["oauth_version"] = "1.0"
            };
            var signed = new SortedDictionary<string, string>(oauth, StringComparer.Ordinal);
            foreach (var p in parameters)
                signed[p.Key] = p.Value;
            var baseString = method + "&" + Escape(url) + "&" +
                Escape(string.Join("&", signed.Select(p => Escape(p.Key) + "=" + Escape(p.Value))));
            using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(Escape(store.ConsumerSecret) + "&" + Escape(store.AccessTokenSecret))))
                oauth["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
            return "OAuth " + string.Join(", ", oauth.Select(p => Escape(p.Key) + "=\"" + Escape(p.Value) + "\""));
        }

        private static string Escape(string value) => Uri.EscapeDataString(value ?? "");
    }

    public class Status
    {
        public string Text { get; set; }
        public string ResponseJson { get; set; }
    }

    public class TwitterContext
    {
        private readonly IAuthorizer _authorizer;

        public TwitterContext(IAuthorizer authorizer)
        {
            _authorizer = authorizer ?? throw new ArgumentNullException(nameof(authorizer));
        }

        public async Task<Status> TweetAsync(string status, TweetMode tweetMode)
        {
            var url = "https://api.twitter.com/1.1/statuses/update.json";
            var parameters = new Dictionary<string, string>
            {
                ["status"] = status,
                ["tweet_mode"] = tweetMode == TweetMode.Extended ? "extended" : "compat"
            };
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = new FormUrlEncodedContent(parameters) })
            {
                request.Headers.TryAddWithoutValidation("Authorization", _authorizer.GetAuthorizationString("POST", url, parameters));
                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException("Twitter answered " + (int)response.StatusCode + ": " + body);
                    // LinqToTwitter fills Status from the fields of the reply; this stub keeps
                    // only the text it sent and the raw reply JSON.
                    return new Status { Text = status, ResponseJson = body };
                }
            }
        }
    }
}
