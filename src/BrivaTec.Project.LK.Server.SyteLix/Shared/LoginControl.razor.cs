using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Shared;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    [Route("/LoginControl")]
    public partial class LoginControl : ComponentBase
    {

    }
}
