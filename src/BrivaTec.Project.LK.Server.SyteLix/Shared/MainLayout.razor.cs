using Microsoft.AspNetCore.Components;
using BrivaTec.Project.LK.Server.SyteLix.Models;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public partial class MainLayout : LayoutComponentBase
    {

    }
}
