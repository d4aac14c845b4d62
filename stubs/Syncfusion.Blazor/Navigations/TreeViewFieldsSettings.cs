// Stand-in for Syncfusion.Blazor (not served here): a tree view's data source and the field names it reads from each item.
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.Navigations
{
    public class TreeViewFieldsSettings<TValue> : ComponentBase
    {
        [CascadingParameter] private SfTreeView<TValue> Tree { get; set; }

        [Parameter] public IEnumerable<TValue> DataSource { get; set; }

        [Parameter] public string Id { get; set; }

        [Parameter] public string ParentID { get; set; }

        [Parameter] public string Text { get; set; }

        [Parameter] public string HasChildren { get; set; }

        [Parameter] public string Expanded { get; set; }

        [Parameter] public string HtmlAttributes { get; set; }

        private (IEnumerable<TValue>, string, string, string, string, string, string) shown;
        private bool registered;

        protected override void OnParametersSet()
        {
            // The tree reads the data source when it renders; it renders again only when another list or other names are given.
            var current = (DataSource, Id, ParentID, Text, HasChildren, Expanded, HtmlAttributes);
            if (registered && current.Equals(shown))
            {
                return;
            }
            registered = true;
            shown = current;
            Tree?.SetFields(this);
        }
    }
}
