// Stand-in for MatBlazor (not served here): what MatTextField and MatNumericUpDownField share: a label and a Value bound both ways.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace MatBlazor
{
    public abstract class MatInputBase<TValue> : ComponentBase
    {
        [Parameter] public string Label { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public IDictionary<string, object> Attributes { get; set; }

        /// <summary>The culture the input's text is written and read in.</summary>
        protected virtual CultureInfo Culture => CultureInfo.CurrentCulture;

        protected string CurrentText => BindConverter.FormatValue(Value, Culture)?.ToString();

        /// <summary>Takes the input's text as the new Value when it converts to TValue; text that does not is ignored.</summary>
        protected async Task OnTextChanged(ChangeEventArgs e)
        {
            var text = e.Value?.ToString() ?? string.Empty;
            if (!BindConverter.TryConvertTo(text, Culture, out TValue value)) return;
            if (EqualityComparer<TValue>.Default.Equals(value, Value)) return;

            Value = value;
            await ValueChanged.InvokeAsync(value);
        }
    }
}
