// Stand-in for MatBlazor (not served here): the kinds of toast.
namespace MatBlazor
{
    public enum MatToastType
    {
        Primary,
        Secondary,
        Success,
        Danger,
        Warning,
        Info,
        Light,
        Dark
    }
}
