// Stand-in for Syncfusion.Blazor (not served here): what a drop-down list's ValueChange event carries.
namespace Syncfusion.Blazor.DropDowns
{
    public class ChangeEventArgs<TValue, TItem>
    {
        public TValue Value { get; set; }

        public TItem ItemData { get; set; }
    }
}
