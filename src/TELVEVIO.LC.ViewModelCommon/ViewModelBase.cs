using System.ComponentModel;

namespace TELVEVIO.LC.ViewModelCommon
{
    /// <summary>
    /// The base of the view models: property change notification and cleanup.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Drops the PropertyChanged handlers.
        /// </summary>
        public virtual void Cleanup()
        {
            this.PropertyChanged = null;
        }

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
