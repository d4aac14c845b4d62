// Stand-in for MatBlazor (not served here): the toaster the pages inject.
using System;
using System.Collections.Generic;

namespace MatBlazor
{
    public interface IMatToaster
    {
        /// <summary>The toasts shown now, oldest first.</summary>
        IReadOnlyList<MatToast> Toasts { get; }

        /// <summary>Raised whenever a toast is added or removed.</summary>
        event Action Changed;

        void Add(string message, MatToastType type, string title, string cssClass);

        void Remove(MatToast toast);

        void Clear();
    }
}
