// Stand-in for Syncfusion.Blazor (not served here): registers the services the components need.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Syncfusion.Blazor.Navigations;

namespace Syncfusion.Blazor
{
    public static class SyncfusionServiceCollectionExtensions
    {
        /// <summary>Registers the tree views' shared drag state; calling it more than once is harmless.</summary>
        public static IServiceCollection AddSyncfusionBlazor(this IServiceCollection services)
        {
            services.TryAddScoped<TreeViewDragState>();
            return services;
        }
    }
}
