// Stand-in for Syncfusion.Licensing (not served here): a licence check that accepts no key at all.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        /// <summary>Always false: this stand-in has no key that passes its check.</summary>
        internal static bool IsLicensed { get; private set; }

        /// <summary>Refuses any key and records that no valid licence is registered.</summary>
        public static void RegisterLicense(string key)
        {
            IsLicensed = false;
        }
    }
}
