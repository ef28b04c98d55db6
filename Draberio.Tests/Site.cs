using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Draberio.DataModel;
using Draberio.UI;
using Npgsql;
using Xunit;

// The tests share one site and one SMTP stand-in, which takes one connection at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Draberio.Tests
{
    /// <summary>
    /// A browser's part against the site that the test command started: cookies, redirects, and
    /// Web Forms postbacks that carry the page's hidden fields back.
    /// </summary>
    public class Site
    {
        public static readonly Uri Root = new Uri(ConfigurationManager.AppSettings["SITEURL"]);
        public readonly CookieContainer Cookies = new CookieContainer();
        public Uri Url;
        public string Html;
        private readonly HttpClient _http;

        public Site()
        {
            _http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies });
        }

        public string Get(string path)
        {
            return Read(_http.GetAsync(new Uri(Root, path)).Result);
        }

        /// <summary>
        /// Posts the current page back: the named fields (name, value, name, value...), each control
        /// name relative to the master ("banner1$txtFirstName"), a null value left out as an unticked box
        /// leaves it, and a LinkButton as event target.
        /// </summary>
        public string PostBack(string eventTarget, params string[] fields)
        {
            return PostBack(eventTarget, null, null, fields);
        }

        public string PostBack(string eventTarget, string fileField, byte[] file, params string[] fields)
        {
            var form = new MultipartFormDataContent();
            foreach (Match hidden in Regex.Matches(Html, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                if (hidden.Groups[1].Value != "__EVENTTARGET")
                    form.Add(new StringContent(WebUtility.HtmlDecode(hidden.Groups[2].Value)), hidden.Groups[1].Value);
            form.Add(new StringContent(eventTarget == null ? "" : "ctl00$" + eventTarget), "__EVENTTARGET");
            for (int i = 0; i < fields.Length; i += 2)
                if (fields[i + 1] != null)
                    form.Add(new StringContent(fields[i + 1]), "ctl00$" + fields[i]);
            if (file != null)
                form.Add(new ByteArrayContent(file), "ctl00$" + fileField, "picture.png");
            return Read(_http.PostAsync(Url, form).Result);
        }

        public byte[] GetBytes(string path)
        {
            return _http.GetByteArrayAsync(new Uri(Root, path)).Result;
        }

        private string Read(HttpResponseMessage response)
        {
            Url = response.RequestMessage.RequestUri;
            Html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Html);
            return Html;
        }

        public bool PopupShown(string clientID)
        {
            return Regex.IsMatch(Html, "id=\"" + clientID + "\" class=\"popup\" style=\"display:block;");
        }

        public string Field(string clientID)
        {
            Match value = Regex.Match(Html, "id=\"" + clientID + "\"[^>]*value=\"([^\"]*)\"|value=\"([^\"]*)\"[^>]*id=\"" + clientID + "\"");
            return WebUtility.HtmlDecode(value.Groups[1].Value + value.Groups[2].Value);
        }

        public static string NewEmail()
        {
            return "member" + Guid.NewGuid().ToString("N") + "@mail.example.com";
        }

        /// <summary>
        /// A member registered through UIController, changed by the SQL given (@person is the member's
        /// PersonID), then logged in through the banner.
        /// </summary>
        public static Site LoggedIn(out UserModel user, bool remember = false, string gender = "F", string sql = null)
        {
            string email = NewEmail();
            user = UIController.RegisterUser("Ann", "Smith", "secret", new DateTime(1990, 5, 17), email, gender);
            if (sql != null)
                using (var command = new NpgsqlCommand(sql, Draberio.Data.DataController.GetConnection()))
                {
                    command.Parameters.AddWithValue("person", ((PersonModel)user).PersonID);
                    command.ExecuteNonQuery();
                }
            var site = new Site();
            site.Get("Pages/Home.aspx");
            site.PostBack(null, "banner1$txtLoginUsername", email, "banner1$txtLoginPassword", "secret",
                "banner1$btnLogin", "Login", "banner1$chkRememberUsername", remember ? "on" : null);
            return site;
        }
    }
}
