/*
 * Pairs a value of any type with a checked flag so a bound list can show and toggle each entry.
 * Both setters raise PropertyChanged with the property's name so bound views refresh.
 */
using System.ComponentModel;

namespace simpleChkList
{
    public class CheckedListItem<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Leaves Item at its default and IsChecked false; MainViewModel uses this and sets Item
        /// afterwards.
        /// </summary>
        public CheckedListItem() { }  
        public CheckedListItem(T item, bool isChecked = false)
        {
            this.item = item;
            this.isChecked = isChecked;
        }
        private bool isChecked;
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // The event fires on every assignment, even when the value is unchanged.
                this.isChecked = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                }

            }

        }
        private T item;
        public T Item
        {
            get
            {
                return item;
            }
            set
            {
                this.item = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Item"));
                }

            }

        }
    }
}
