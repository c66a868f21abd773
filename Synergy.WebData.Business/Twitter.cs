/*
 * Posts a tweet from the single account whose keys are in app settings, returning null on success
 * and an error string otherwise.
 */
using System;
using System.Threading.Tasks;
using LinqToTwitter;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	public class Twitter
	{
		public static async Task<string> SendAsync(string message)
		{
			// Checked before any network call; a message of exactly 140 characters is accepted.
			if (message.IsEmpty() || message.Length > 140)
			{
				return "Invalid message. Cannot be empty or longer than 140 characters.";
			}

			try
			{
				var auth = GetAuthorization();
				await auth.AuthorizeAsync();

				var ctx = new TwitterContext(auth);
				await ctx.TweetAsync(message, TweetMode.Compat);
			}
			catch (Exception e)
			{
				// Returns the full exception text, stack trace included, not just the message.
				return e.ToString();
			}

			return null;
		}

		private static IAuthorizer GetAuthorization()
		{
			var credentials = new SingleUserInMemoryCredentialStore
			{
				ConsumerKey = Utility.GetAppSetting("TwitterConsumerKey"),
				ConsumerSecret = Utility.GetAppSetting("TwitterConsumerSecret"),
				AccessToken = Utility.GetAppSetting("TwitterAccessToken"),
				AccessTokenSecret = Utility.GetAppSetting("TwitterAccessTokenSecret")
			};

			return new SingleUserAuthorizer
			{
				CredentialStore = credentials
			};
		}
	}
}
