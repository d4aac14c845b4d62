// Stand-in for MatBlazor (not served here): registers the toaster, one per user circuit.
using Microsoft.Extensions.DependencyInjection;

namespace MatBlazor
{
    public static class MatToasterServiceCollectionExtensions
    {
        public static IServiceCollection AddMatToaster(this IServiceCollection services)
        {
            return services.AddScoped<IMatToaster, MatToaster>();
        }
    }
}
