// Stand-in for Syncfusion.Blazor (not served here): a drop-down list as a <select>, with grouping, filtering and two-way Value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.DropDowns
{
    public class SfDropDownList<TValue, TItem> : ComponentBase, IDropDownListOwner<TItem>
    {
        [Parameter] public IEnumerable<TItem> DataSource { get; set; }

        [Parameter] public string Placeholder { get; set; }

        [Parameter] public string Width { get; set; }

        [Parameter] public bool AllowFiltering { get; set; }

        [Parameter] public TValue Value { get; set; }

        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }

        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private DropDownListFieldSettings fields;
        private DropDownListTemplates<TItem> templates;
        private DropDownListEvents<TValue, TItem> events;
        private string filterText = "";

        void IDropDownListOwner.SetFields(DropDownListFieldSettings value)
        {
            fields = value;
            StateHasChanged();
        }

        void IDropDownListOwner<TItem>.SetTemplates(DropDownListTemplates<TItem> value)
        {
            templates = value;
            StateHasChanged();
        }

        internal void SetEvents(DropDownListEvents<TValue, TItem> value)
        {
            events = value;
        }

        private List<TItem> Items => DataSource?.Where(item => item != null).ToList() ?? new List<TItem>();

        private string KeyOf(TItem item) => fields?.Value != null ? DataField.GetText(item, fields.Value) : Convert.ToString(item, CultureInfo.InvariantCulture);

        private string TextOf(TItem item) => fields?.Text != null ? DataField.GetText(item, fields.Text) : KeyOf(item);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var items = Items;
            var valueKey = Convert.ToString(Value, CultureInfo.InvariantCulture) ?? "";
            var chosen = items.Where(item => valueKey != "" && KeyOf(item) == valueKey).Take(1).ToList();
            // Filtering here matches items whose text contains the typed text, ignoring case,
            // while the real SfDropDownList filters with StartsWith by default.
            var shown = string.IsNullOrEmpty(filterText)
                ? items
                : items.Where(item => TextOf(item).Contains(filterText, StringComparison.OrdinalIgnoreCase)).ToList();

            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", Html.Css("e-ddl e-input-group e-control-wrapper", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(3, "style", Html.Join(";", "display:inline-block", string.IsNullOrEmpty(Width) ? null : "width:" + Width, Html.Extra(AdditionalAttributes, "style")));

            builder.OpenComponent<CascadingValue<SfDropDownList<TValue, TItem>>>(4);
            builder.AddAttribute(5, "Value", this);
            builder.AddAttribute(6, "IsFixed", true);
            builder.AddAttribute(7, "ChildContent", ChildContent);
            builder.CloseComponent();

            builder.AddContent(8, LicenseNotice.Fragment);

            if (AllowFiltering)
            {
                builder.OpenElement(9, "input");
                builder.AddAttribute(10, "type", "text");
                builder.AddAttribute(11, "class", "e-input-filter e-input");
                builder.AddAttribute(12, "placeholder", "Search");
                builder.AddAttribute(13, "value", filterText);
                builder.AddAttribute(14, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => filterText = e.Value?.ToString() ?? ""));
                builder.CloseElement();
            }

            if (chosen.Count > 0 && templates?.ValueTemplate != null)
            {
                builder.OpenElement(15, "span");
                builder.AddAttribute(16, "class", "e-input-value");
                builder.AddContent(17, templates.ValueTemplate, chosen[0]);
                builder.CloseElement();
            }

            builder.OpenElement(18, "select");
            builder.AddAttribute(19, "class", "e-dropdownlist");
            builder.AddAttribute(20, "style", "width:100%");
            builder.AddAttribute(21, "value", valueKey);
            builder.AddAttribute(22, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChangeAsync));
            // Unlike the real control, the placeholder is an option of its own, so picking it
            // sends an empty key to OnChangeAsync, which finds no item and sets Value to default.
            builder.OpenElement(23, "option");
            builder.AddAttribute(24, "value", "");
            builder.AddContent(25, Placeholder);
            builder.CloseElement();
            if (string.IsNullOrEmpty(fields?.GroupBy))
            {
                builder.AddContent(26, Options(shown));
            }
            else
            {
                foreach (var group in shown.GroupBy(item => DataField.GetText(item, fields.GroupBy)))
                {
                    builder.OpenElement(27, "optgroup");
                    builder.AddAttribute(28, "label", group.Key);
                    builder.AddContent(29, Options(group));
                    builder.CloseElement();
                }
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        private RenderFragment Options(IEnumerable<TItem> items) => builder =>
        {
            foreach (var item in items)
            {
                builder.OpenElement(0, "option");
                builder.AddAttribute(1, "value", KeyOf(item));
                builder.AddContent(2, TextOf(item));
                builder.CloseElement();
            }
        };

        private async Task OnChangeAsync(ChangeEventArgs e)
        {
            var key = e.Value?.ToString() ?? "";
            var found = Items.Where(item => key != "" && KeyOf(item) == key).Take(1).ToList();
            var item = found.Count > 0 ? found[0] : default;
            var value = found.Count > 0 ? ToValue(fields?.Value != null ? DataField.Get(item, fields.Value) : item) : default;
            Value = value;
            await ValueChanged.InvokeAsync(value);
            if (events != null)
            {
                // Only Value and ItemData are filled, while the real control's change arguments
                // also carry the previous item data.
                await events.ValueChange.InvokeAsync(new ChangeEventArgs<TValue, TItem> { Value = value, ItemData = item });
            }
        }

        private static TValue ToValue(object raw)
        {
            if (raw is TValue value)
            {
                return value;
            }
            if (raw == null)
            {
                return default;
            }
            var type = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
            return (TValue)Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
        }
    }

    internal interface IDropDownListOwner
    {
        void SetFields(DropDownListFieldSettings value);
    }

    internal interface IDropDownListOwner<TItem> : IDropDownListOwner
    {
        void SetTemplates(DropDownListTemplates<TItem> value);
    }
}
