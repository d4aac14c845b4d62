/*
 * Signs a visitor in with a cookie when the posted username and password equal the Login:Username
 * and Login:Password configuration values. GET stores the ReturnUrl query value. POST checks the
 * credentials, signs in with a single name claim under the cookie scheme and redirects to /_Host,
 * or re-renders the page with a failure message. The page allows anonymous access so users who are
 * not signed in can reach it.
 */
using System.Security.Claims;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Configuration;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages{
    [AllowAnonymous]
    public class LoginModel : PageModel{
        private readonly IConfiguration _configuration;

        public LoginModel(IConfiguration configuration){
            this._configuration = configuration;
        }

        [BindProperty]
        public string Username { get; set; }

        [BindProperty]
        public string Password { get; set; }

        public string PasswordType { get; set; }
        public string Msg { get; set; }

        public async Task OnGetAsync(){
            this.ReturnUrl = this.Request.Query["ReturnUrl"];
        }
        public string ReturnUrl { get; set; }

        public async Task<IActionResult> OnPostAsync()
        {

            if (this.Username == this._configuration["Login:Username"] && this.Password == this._configuration["Login:Password"])
            {
                var claims = new[] { new Claim(ClaimTypes.Name, this.Username) };
                // Passing the scheme as the authentication type marks the identity as
                // authenticated; without it, IsAuthenticated would be false.
                var claimsIdentity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
                var authProperties = new AuthenticationProperties();

                await this.HttpContext.SignInAsync(
                    CookieAuthenticationDefaults.AuthenticationScheme,
                    new ClaimsPrincipal(claimsIdentity),
                    authProperties);

                this.Msg = "登入成功!";

                return new RedirectToPageResult("/_Host"); //避開錯誤 執行登入成功後，會先顯示 "登入成功"，再跳到首頁時卻在頁面上顯示 Login-Page。
            }

            // The credentials did not match, so the same page is rendered again with the message
            // and the bound username.
            this.Msg = "登入失敗!";
            return this.Page();
        }
    }
}
