// Stand-in for Syncfusion.Blazor (not served here): the one-line notice components show while no valid licence is registered.
using Microsoft.AspNetCore.Components;
using Syncfusion.Licensing;

namespace Syncfusion.Blazor
{
    internal static class LicenseNotice
    {
        public const string Text = "This application was built using a trial version of Syncfusion Essential Studio: no valid Syncfusion licence is registered.";

        public static readonly RenderFragment Fragment = builder =>
        {
            if (SyncfusionLicenseProvider.IsLicensed)
            {
                return;
            }
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "sf-license-warning");
            builder.AddContent(2, Text);
            builder.CloseElement();
        };
    }
}
