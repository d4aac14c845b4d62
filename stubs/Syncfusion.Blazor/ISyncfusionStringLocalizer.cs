// Stand-in for Syncfusion.Blazor (not served here): the localizer contract an application implements.
using System.Resources;

namespace Syncfusion.Blazor
{
    public interface ISyncfusionStringLocalizer
    {
        string GetText(string key);

        ResourceManager ResourceManager { get; }
    }
}
