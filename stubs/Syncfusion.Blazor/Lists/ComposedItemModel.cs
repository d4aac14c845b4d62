// Stand-in for Syncfusion.Blazor (not served here): the model a drop-down's group template receives.
namespace Syncfusion.Blazor.Lists
{
    public class ComposedItemModel<T>
    {
        /// <summary>The group's text.</summary>
        public string Text { get; set; }
    }
}
