using System;

namespace ObroNor.Wpf.Extensions.Base
{
    /// <summary>
    /// A view model that its window loads and asks before closing; raising Close closes the window
    /// with the dialog result it carries.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool dialogResult)
        {
            Close?.Invoke(dialogResult);
        }
    }
}
