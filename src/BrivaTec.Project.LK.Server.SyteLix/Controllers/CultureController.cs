/*
 * Lets the browser choose a UI culture by writing it into the request-localization cookie, which
 * later requests read, and then returning it to a page.
 */
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;

namespace BrivaTec.Project.LK.Server.SyteLix.Controllers
{
    [Route("[controller]/[action]")]
    public class CultureController : Controller
    {
        public IActionResult SetCulture(string culture, string redirectUri)
        {
            Response.Cookies.Append(
                CookieRequestCultureProvider.DefaultCookieName,
                CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(culture)));

            // LocalRedirect throws when redirectUri is not a local URL.
            return LocalRedirect(redirectUri);
        }
    }
}
