/*
 * Base helper raising PropertyChanged by name; copying the event to a local makes the null check
 * and call use one handler list.
 */
using System.ComponentModel;

namespace simpleChkList
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChangedEvent(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
