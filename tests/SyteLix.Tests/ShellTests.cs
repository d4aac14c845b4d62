/*
 * Renders the program's shell components with bUnit and checks their markup and behaviour without
 * starting a server. Services a component needs are registered on the test context before the
 * first render. Fetch-data gets an HttpClient whose handler answers each request with a file read
 * from the test output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Pages;
using BrivaTec.Project.LK.Server.SyteLix.Services;
using BrivaTec.Project.LK.Server.SyteLix.Shared;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace SyteLix.Tests
{
    /// <summary>The nav menu, culture switcher, counter and fetch-data pages, rendered as the program renders them.</summary>
    public class ShellTests : BunitContext
    {
        [Fact]
        public void The_menu_item_from_the_resources_toggles_the_links_to_the_MIS_pages()
        {
            // The service is added before rendering because the bUnit container cannot take new
            // registrations once a component has been rendered.
            Services.AddScoped<MenuService>();
            var cut = Render<NavMenu>();

            // The menu starts collapsed, so none of its child links are rendered.
            Assert.Empty(cut.FindAll("a[href='MIS/MIS125_TreeView']"));
            cut.Find("a.menu").Click();

            Assert.Equal("系統維護", cut.Find("a.menu").TextContent);
            // The nested selector takes only links inside the expanded submenu, in document order.
            Assert.Equal(new[] { "MIS/MIS125_TreeView", "MIS/MIS126_TreeView", "MIS/MIS127_ResultList", "MIS/MIS310_Master", "LoginControl" },
                cut.FindAll("li li a").Select(a => a.GetAttribute("href")));
            cut.Find("a.menu").Click();
            Assert.Empty(cut.FindAll("a[href='MIS/MIS125_TreeView']"));
        }

        [Fact]
        public void Choosing_a_culture_reloads_through_the_culture_controller_back_to_the_page()
        {
            var navigation = Services.GetRequiredService<NavigationManager>();
            // bUnit's navigation manager resolves this against its base address, so the current
            // page becomes /counter.
            navigation.NavigateTo("counter");
            var cut = Render<CultureSwitcher>();

            cut.Find("select").Change("en-US");

            Assert.EndsWith("/Culture/SetCulture?culture=en-US&redirectUri=%2Fcounter", navigation.Uri);
        }

        [Fact]
        public void The_counter_counts_each_click()
        {
            var cut = Render<Counter>();

            cut.Find("button").Click();
            cut.Find("button").Click();

            Assert.Contains("Current count: 2", cut.Markup);
        }

        [Fact]
        public void Fetch_data_lists_each_forecast_of_the_sample_data_with_both_temperatures()
        {
            Services.AddSingleton(new HttpClient(new SampleDataHandler()) { BaseAddress = new Uri("http://localhost/") });
            var cut = Render<FetchData>();

            // The rows appear only after the asynchronous load completes, so the assertion is
            // retried until it passes or times out.
            cut.WaitForAssertion(() => Assert.Equal(5, cut.FindAll("tbody tr").Count));
            var first = cut.FindAll("tbody tr")[0].QuerySelectorAll("td").Select(td => td.TextContent).ToArray();
            // The first cell is skipped. The other three must read 1 °C, 33 °F and Freezing.
            Assert.Equal(new[] { "1", "33", "Freezing" }, first.Skip(1));
        }

        /// <summary>Serves the program's sample-data files as its own address does.</summary>
        private class SampleDataHandler : HttpMessageHandler
        {
            /// <summary>
            /// The response status is left at 200 OK for any path. A path with no matching file
            /// makes File.ReadAllText throw instead.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage
                {
                    Content = new StringContent(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, request.RequestUri.AbsolutePath.TrimStart('/'))))
                });
        }
    }
}
