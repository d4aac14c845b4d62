/*
 * Exposes Title as a parameter set by the parent component.
 */
using Microsoft.AspNetCore.Components;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public partial class SurveyPrompt : ComponentBase
    {
        [Parameter]
        public string Title { get; set; }
    }
}
