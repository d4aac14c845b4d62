/*
 * Builds the root page in code rather than markup: a heading with the AppStrings:AppTitle
 * configuration value, then an AuthorizeView that greets the signed-in user by name or asks for
 * credentials.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Configuration;
using System;
namespace BrivaTec.Project.LK.Server.SyteLix.Pages
{
    [Route("/")]
    public class Index:ComponentBase
    {
        [Inject] private IConfiguration config { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h1");
            builder.AddAttribute(1, "class", "mt-3");
            // A missing key makes the indexer return null, leaving the heading empty.
            builder.AddContent(2, config["AppStrings:AppTitle"]);
            builder.CloseElement();
            builder.AddMarkupContent(3, "\r\n\r\n");

            // Sequence numbers inside the fragments continue the outer numbering and must stay
            // constant per position so rerenders diff correctly.
            RenderFragment<AuthenticationState> authorized = state => content =>
            {
                content.OpenElement(6, "h4");
                content.AddAttribute(7, "class", "mt-3");
                content.AddMarkupContent(8, "你好, ");
                content.AddContent(9, state.User.Identity.Name);
                content.AddMarkupContent(10, "! 歡迎使用本系統.");
                content.CloseElement();
                content.AddMarkupContent(11, "\r\n        ");
                content.AddMarkupContent(12, "<p>請點選功能選單</p>");
            };

            RenderFragment<AuthenticationState> notAuthorized = state => content =>
            {
                content.AddMarkupContent(14, "<p>請輸入帳密驗證</p>");
            };

            // AuthorizeView chooses Authorized or NotAuthorized from the cascaded authentication
            // state and passes that state to the chosen fragment.
            builder.OpenComponent<AuthorizeView>(4);
            builder.AddAttribute(5, "Authorized", authorized);
            builder.AddAttribute(13, "NotAuthorized", notAuthorized);
            builder.CloseComponent();
        }
    }
}
