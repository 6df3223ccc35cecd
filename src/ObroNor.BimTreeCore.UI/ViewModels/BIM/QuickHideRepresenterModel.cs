using System.Windows;
using ObroNor.Wpf.Extensions.Base;

namespace ObroNor.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that shows this model; null until a view takes it.
        /// </summary>
        public FrameworkElement ParentView { get; set; }
    }
}
