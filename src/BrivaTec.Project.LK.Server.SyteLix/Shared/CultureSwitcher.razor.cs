using Microsoft.AspNetCore.Mvc.Localization;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Components;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public partial class CultureSwitcher : ComponentBase
    {

    }
}
