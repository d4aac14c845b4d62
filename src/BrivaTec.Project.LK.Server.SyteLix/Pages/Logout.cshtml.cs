/*
 * Handles a GET request by signing the user out of the cookie scheme, which removes the
 * authentication cookie, and then redirects to the /_Host page.
 */
using System.Threading.Tasks;

using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages{
    public class LogoutModel : PageModel{
        public async Task<IActionResult> OnGetAsync(){
            await this.HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
            return this.RedirectToPage("/_Host");
        }
    }
}
