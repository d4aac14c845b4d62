using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public partial class SigninView : ComponentBase
    {
    }
}
