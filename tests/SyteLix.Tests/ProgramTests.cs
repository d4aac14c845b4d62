/*
 * Starts the whole web program in memory through WebApplicationFactory and checks it over HTTP as
 * a browser would. Each test points the program at a test database through the connection-string
 * setting, then fetches pages and posts forms with the factory's client. Sign-in goes through the
 * Login page's antiforgery form, and culture switching goes through the culture controller's
 * redirect and cookie. Page text is HTML-decoded before it is compared.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>The program started as it starts itself (Program, Startup), asked over HTTP.</summary>
    public class ProgramTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        /// <summary>
        /// xUnit creates a new instance for every test, so the database reset runs before each test
        /// while the factory fixture is shared by the whole class.
        /// </summary>
        public ProgramTests(WebApplicationFactory<Program> factory)
        {
            Database.Reset();
            // The setting replaces DefaultConnection for every client this wrapped factory
            // creates.
            this.factory = factory.WithWebHostBuilder(b => b.UseSetting("ConnectionStrings:DefaultConnection", Database.ConnectionString));
        }

        [Fact]
        public async Task The_program_starts_and_serves_the_home_page_with_its_title_and_scripts()
        {
            var client = factory.CreateClient();

            var home = await Get(client, "/");

            Assert.Contains("SyteLix 基本資料維護", home);
            Assert.Contains("請輸入帳密驗證", home);
            Assert.Contains("系統維護", home);
            // Checks that the Blazor Server script and the site's own script file are served
            // alongside the page.
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/_framework/blazor.server.js")).StatusCode);
            Assert.Contains("window.treeview1", await client.GetStringAsync("/js/site.js"));
        }

        [Fact]
        public async Task Signing_in_greets_the_user_and_signing_out_returns_to_the_signed_out_page()
        {
            var client = factory.CreateClient();

            var home = await SignIn(client, "demo-user", "<password>");

            Assert.Contains("你好, demo-user!", home);
            Assert.Contains("登出", home);
            // The default client keeps cookies, so this request carries the sign-in cookie from
            // the earlier post.
            var signedOut = await Get(client, "/Logout");
            Assert.Contains("請輸入帳密驗證", signedOut);
            Assert.DoesNotContain("你好, demo-user!", await Get(client, "/"));
        }

        [Fact]
        public async Task A_wrong_password_is_refused_on_the_login_page_and_the_account_is_the_configured_one()
        {
            var client = factory.CreateClient();

            var page = await SignIn(client, "demo-user", "wrong");

            Assert.Contains("登入失敗!", page);
            Assert.DoesNotContain("你好, demo-user!", await Get(client, "/"));
            // A second derived factory adds an in-memory source after the program's own sources,
            // so its Login:Password value takes precedence. The old password then fails and only
            // the new one succeeds, which shows the account is read from configuration.
            var configured = factory.WithWebHostBuilder(b => b.ConfigureAppConfiguration((_, c) =>
                c.AddInMemoryCollection(new Dictionary<string, string> { ["Login:Password"] = "changed-pw" }))).CreateClient();
            Assert.Contains("登入失敗!", await SignIn(configured, "demo-user", "<password>"));
            Assert.Contains("你好, demo-user!", await SignIn(configured, "demo-user", "changed-pw"));
        }

        [Fact]
        public async Task Switching_culture_sets_the_culture_cookie_and_the_page_comes_back_in_that_culture()
        {
            // Redirects are not followed, so the test can read the Location and Set-Cookie headers
            // of the controller's own response.
            var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

            var response = await client.GetAsync("/Culture/SetCulture?culture=en-US&redirectUri=%2Fcounter");

            Assert.Equal("/counter", response.Headers.Location.OriginalString);
            // The cookie value is the URL-encoded form of c=en-US|uic=en-US, the format ASP.NET
            // Core's request-culture cookie uses.
            Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".AspNetCore.Culture=c%3Den-US%7Cuic%3Den-US"));
            var request = new HttpRequestMessage(HttpMethod.Get, "/counter");
            // The cookie is attached by hand, so the rendered culture comes from this header
            // alone.
            request.Headers.Add("Cookie", ".AspNetCore.Culture=c%3Den-US%7Cuic%3Den-US");
            var page = await (await client.SendAsync(request)).Content.ReadAsStringAsync();
            Assert.Matches("<option value=\"en-US\" selected", page);
        }

        /// <summary>
        /// Decoding lets the assertions match plain characters even where the markup writes them as
        /// entities.
        /// </summary>
        private static async Task<string> Get(HttpClient client, string url) => WebUtility.HtmlDecode(await client.GetStringAsync(url));

        private static async Task<string> SignIn(HttpClient client, string username, string password)
        {
            var login = await client.GetStringAsync("/Login");
            // If the hidden field is missing, the match fails and the token is an empty string, so
            // the post carries no valid token.
            var token = Regex.Match(login, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var response = await client.PostAsync("/Login", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["Username"] = username,
                ["Password"] = password,
                ["__RequestVerificationToken"] = token,
            }));
            // Redirects are followed, so this is the page the login post finally lands on, for
            // example the home page after a successful sign-in or the login page with its failure
            // message.
            return WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
        }
    }
}
