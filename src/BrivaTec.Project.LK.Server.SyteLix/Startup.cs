/*
 * Registers the app's services and builds the request pipeline: MVC controllers and Razor pages,
 * server-side Blazor with Syncfusion components and the MatBlazor toaster, cookie authentication,
 * sessions, and request localization limited to three cultures. UseRequestLocalization reads the
 * culture cookie that CultureController writes and falls back to zh-CN. Any route that nothing
 * else matches renders the _Host page, which hosts the Blazor app over the hub.
 */
using System;
using System.Globalization;
using System.Net.Http;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Server;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Server.IIS;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using BrivaTec.Project.LK.Server.SyteLix.Services;
using BrivaTec.Project.LK.Server.SyteLix.Shared;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using MatBlazor;
using Microsoft.AspNetCore.Authentication.Cookies;
using Syncfusion.Blazor;

namespace BrivaTec.Project.LK.Server.SyteLix
{
    public class Startup
    {
        public Startup(Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public Microsoft.Extensions.Configuration.IConfiguration Configuration { get; }
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllersWithViews();
            services.AddSyncfusionBlazor();
            // A requested culture outside these three is ignored, and the next provider or the
            // zh-CN default applies; formatting and UI strings use the same list.
            services.Configure<RequestLocalizationOptions>(options =>
            {
                var supportedCultures = new[]
                {
                    new CultureInfo("zh-TW"), //繁體
                    new CultureInfo("zh-CN"), //简体
                    new CultureInfo("en-US") //美式英文

                };
                var defaultCulture = new RequestCulture("zh-CN");

                options.DefaultRequestCulture = defaultCulture;
                options.SupportedCultures = supportedCultures;
                options.SupportedUICultures = supportedCultures;
            });

            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");

            services.AddHttpContextAccessor();

            // Each scope gets its own HttpClient aimed at the APIServices setting; new Uri throws
            // when that key is missing or is not an absolute URI.
            services.AddScoped(serviceProvider => new HttpClient
            {
                BaseAddress = new Uri(this.Configuration["APIServices"])
            });

            // 註冊blazor服務
            services.AddServerSideBlazor(options =>
            {
                options.DetailedErrors = true;
                // Up to 100 disconnected circuits are kept for three minutes, so a client that
                // reconnects within that time can resume its state.
                options.DisconnectedCircuitMaxRetained = 100;
                options.DisconnectedCircuitRetentionPeriod = TimeSpan.FromMinutes(3);
                options.JSInteropDefaultCallTimeout = TimeSpan.FromMinutes(1);
                options.MaxBufferedUnacknowledgedRenderBatches = 10;
            });
            services.AddSession();
            services.AddScoped<MenuService, MenuService>();
            services.AddScoped<IMisService, MisDbDapperService>();
            services.AddMatToaster();
            services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();

            services.AddHttpClient();

            services.AddRazorPages();

        }

        public void Configure(IApplicationBuilder app, IWebHostEnvironment env)
        {
            // In development, full exception pages are shown; elsewhere, errors go to /Error and
            // HSTS tells browsers to keep using HTTPS.
            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            else
            {

                app.UseExceptionHandler("/Error");

                app.UseHsts();
            }

            app.UseHttpsRedirection();

            app.UseStaticFiles();
            app.UseRouting();
            // Authentication and authorization must sit between UseRouting and UseEndpoints so
            // they can see the endpoint that was matched.
            app.UseAuthentication();
            app.UseAuthorization();

            app.UseRequestLocalization();

            app.UseSession(); // 記錄Session

            app.UseCookiePolicy(new CookiePolicyOptions
            {
                MinimumSameSitePolicy = SameSiteMode.Lax
            });

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
                endpoints.MapRazorPages();
                endpoints.MapBlazorHub();
                // The fallback has the lowest priority, so any path not matched by a controller,
                // page or the hub renders _Host.
                endpoints.MapFallbackToPage("/_Host");
            });
        }


    }
}
