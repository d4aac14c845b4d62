using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using BrivaTec.Project.LK.Server.SyteLix.Shared;

namespace BrivaTec.Project.LK.Server.SyteLix
{
    public partial class App : ComponentBase
    {
    }
}
