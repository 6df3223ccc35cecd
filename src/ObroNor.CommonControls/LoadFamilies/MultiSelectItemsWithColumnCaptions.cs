using ObroNor.Wpf.Extensions.Base;

using System.Collections.Generic;
using System.ComponentModel;


namespace ObroNor.CommonControls.LoadFamilies
{


    public class MultiSelectItemsWithColumnCaptions<T>: BindableBase
    {
        /// <summary>
        /// Captions raise no change notification, so set them before the grid binds.
        /// </summary>
        public string SelectColumnCaption { get; set; }

        public string SelectWebColumnCaption { get; set; }

        public string DisplayColumnCaption { get; set; }

        private List<SelectItemModel<T>> _items = new List<SelectItemModel<T>>();

        public List<SelectItemModel<T>> Items
        {
            get { return _items; }
            // Adding to the list raises nothing; assign a new list to refresh bindings.
            set { _items = value; OnPropertyChanged("Items"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }


}
