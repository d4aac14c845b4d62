/*
 * Looks up localized strings in the embedded SfResources resource set for both Syncfusion
 * components (GetText) and app code (Get), using the current UI culture for each lookup.
 */
using System.Resources;
using Syncfusion.Blazor;

namespace BrivaTec.Project.LK.Server.SyteLix.Shared
{
    public class SyncfusionLocalizer : ISyncfusionStringLocalizer
    {
        public string GetText(string key)
        {
            return this.ResourceManager.GetString(key);
        }

        public ResourceManager ResourceManager { get; } = new ResourceManager("BrivaTec.Project.LK.Server.SyteLix.Resources.SfResources", typeof(SyncfusionLocalizer).Assembly);

        public string Get(string key)
        {
            return this.GetText(key);
        }
    }
}
