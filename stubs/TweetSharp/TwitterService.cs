// Stand-in for TweetSharp's TwitterService (Twitter sign-in, a sign-in service not reachable here): plain stand-in of the OAuth 1.0a sign-in that 082's TwitterController calls.
// Request and access tokens are issued and remembered in this process; the authentication address leads straight back to the caller's
// callback with a verifier, and the verified user is the account set in the appSettings key "TweetSharp.StandInUser" ("id;screen name;name").
// With no account set, the sign-in is refused: GetAccessToken and VerifyCredentials answer null.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Web;

namespace TweetSharp
{
    public class TwitterService
    {
        private static readonly ConcurrentDictionary<string, string> requestTokens = new ConcurrentDictionary<string, string>();
        private static readonly ConcurrentDictionary<string, string> verifiers = new ConcurrentDictionary<string, string>();
        private static readonly ConcurrentDictionary<string, TwitterUser> accessTokens = new ConcurrentDictionary<string, TwitterUser>();

        private readonly string consumerKey;
        private readonly string consumerSecret;
        private string token;

        public TwitterService(string consumerKey, string consumerSecret)
        {
            this.consumerKey = consumerKey;
            this.consumerSecret = consumerSecret;
        }

        public OAuthRequestToken GetRequestToken(string callback)
        {
            var requestToken = new OAuthRequestToken { Token = NewToken() };
            requestTokens[requestToken.Token] = callback ?? string.Empty;
            return requestToken;
        }

        public Uri GetAuthenticationUrl(OAuthRequestToken requestToken)
        {
            string callback;
            if (requestToken == null || !requestTokens.TryGetValue(requestToken.Token ?? string.Empty, out callback)
                || !Uri.IsWellFormedUriString(callback, UriKind.Absolute))
            {
                return new Uri("https://api.twitter.com/oauth/authenticate?oauth_token=" + Uri.EscapeDataString(requestToken?.Token ?? string.Empty));
            }
            string verifier = NewToken();
            verifiers[requestToken.Token] = verifier;
            var builder = new UriBuilder(callback);
            var query = HttpUtility.ParseQueryString(builder.Query);
            query["oauth_token"] = requestToken.Token;
            query["oauth_verifier"] = verifier;
            builder.Query = query.ToString();
            return builder.Uri;
        }

        public OAuthAccessToken GetAccessToken(OAuthRequestToken requestToken, string verifier)
        {
            string expected;
            string callback;
            if (requestToken == null || string.IsNullOrEmpty(requestToken.Token)
                || !verifiers.TryRemove(requestToken.Token, out expected) || expected != verifier
                || !requestTokens.TryRemove(requestToken.Token, out callback))
            {
                return null;
            }
            TwitterUser user = ConfiguredUser();
            if (user == null)
            {
                return null;
            }
            var access = new OAuthAccessToken
            {
                Token = user.Id + "-" + NewToken(),
                TokenSecret = NewToken()
            };
            accessTokens[access.Token] = user;
            return access;
        }

        public void AuthenticateWith(string token, string tokenSecret)
        {
            this.token = token;
        }

        public TwitterUser VerifyCredentials(VerifyCredentialsOptions options)
        {
            TwitterUser user;
            if (token == null || !accessTokens.TryGetValue(token, out user))
            {
                return null;
            }
            return user;
        }

        private static TwitterUser ConfiguredUser()
        {
            string setting = ConfigurationManager.AppSettings["TweetSharp.StandInUser"];
            if (string.IsNullOrEmpty(setting))
            {
                return null;
            }
            string[] parts = setting.Split(';');
            long id;
            if (parts.Length < 3 || !long.TryParse(parts[0], out id))
            {
                return null;
            }
            return new TwitterUser { Id = id, ScreenName = parts[1], Name = parts[2] };
        }

        private static string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }
    }

    public class OAuthRequestToken
    {
        public string Token { get; set; }
    }

    public class OAuthAccessToken
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
    }

    public class VerifyCredentialsOptions
    {
    }

    public class TwitterUser
    {
        public long Id { get; set; }
        public string ScreenName { get; set; }
        public string Name { get; set; }
    }
}
