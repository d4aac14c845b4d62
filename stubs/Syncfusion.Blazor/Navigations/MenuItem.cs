// Stand-in for Syncfusion.Blazor (not served here): one item of a context menu.
namespace Syncfusion.Blazor.Navigations
{
    public class MenuItem
    {
        public string Text { get; set; }

        public bool Disabled { get; set; }
    }
}
