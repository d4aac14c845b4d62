// Stand-in for Syncfusion.Blazor (not served here): where a text box shows its placeholder as a label.
namespace Syncfusion.Blazor.Inputs
{
    public enum FloatLabelType
    {
        Never,
        Always,
        Auto
    }
}
