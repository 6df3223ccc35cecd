using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ObroNor.CommonControls.LoadFamilies
{
    /// <summary>
    /// One offered item with two exclusive choices, local or web; the setters keep at most one
    /// true.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private T _item;
        private bool _isSelectedLoad;

        private bool _isSelectedWebLoad;

        public bool IsSelectedLoad
        {
            get
            {
                return this._isSelectedLoad;
            }
            set
            {
                // Selecting local clears web; clearing local leaves web untouched.
                if (value == true)
                {
                    this._isSelectedLoad = value;
                    this._isSelectedWebLoad = false;
                }
                else
                {
                    this._isSelectedLoad = value;
                }
                // Both names are raised so the other checkbox unchecks too.
                this.OnPropertyChanged("IsSelectedLoad");
                this.OnPropertyChanged("IsSelectedWebLoad");
            }
        }


        public bool IsSelectedWebLoad
        {
            get
            {
                return this._isSelectedWebLoad;
            }
            set
            {
                if (value == true)
                {
                    this._isSelectedLoad = false;
                    this._isSelectedWebLoad = value;
                }
                else
                {
                    this._isSelectedWebLoad = value;
                }

                this.OnPropertyChanged("IsSelectedLoad");
                this.OnPropertyChanged("IsSelectedWebLoad");
            }
        }


        public T Item
        {
            get
            {
                return this._item;
            }
            // Item raises no change notification.
            set
            {
                this._item = value;
            }
        }


        public SelectItemModel()
        {
        }


        /// <summary>
        /// Flags are applied in order, so (true, true) ends as local false, web true.
        /// </summary>
        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            this.IsSelectedLoad = isSelectedLoad;
            this.IsSelectedWebLoad = isSelectedWebLoad;

            this.Item = item;
        }


        public void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
