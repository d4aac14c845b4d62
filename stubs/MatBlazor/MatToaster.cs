// Stand-in for MatBlazor (not served here): keeps the current toasts; each one goes away after a few seconds.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MatBlazor
{
    public class MatToaster : IMatToaster
    {
        private static readonly TimeSpan VisibleFor = TimeSpan.FromSeconds(5);

        private readonly List<MatToast> _toasts = new List<MatToast>();

        public event Action Changed;

        public IReadOnlyList<MatToast> Toasts
        {
            get
            {
                lock (_toasts) return _toasts.ToArray();
            }
        }

        public void Add(string message, MatToastType type, string title, string cssClass)
        {
            var toast = new MatToast(message, type, title, cssClass);
            lock (_toasts) _toasts.Add(toast);
            Changed?.Invoke();
            _ = RemoveLaterAsync(toast);
        }

        public void Remove(MatToast toast)
        {
            bool removed;
            lock (_toasts) removed = _toasts.Remove(toast);
            if (removed) Changed?.Invoke();
        }

        public void Clear()
        {
            lock (_toasts) _toasts.Clear();
            Changed?.Invoke();
        }

        private async Task RemoveLaterAsync(MatToast toast)
        {
            await Task.Delay(VisibleFor);
            Remove(toast);
        }
    }
}
