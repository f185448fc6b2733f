/*
 * Holds the range and timing values that a form binds to. Each setter stores its value and then
 * raises PropertyChanged with the property's public name, even when the value is unchanged. Array
 * width, maximum and minimum are nullable so that they can stay unset.
 */
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class RangeData:INotifyPropertyChanged
    {
        int? arrayData;
        double? maxDataNullable;
        double? minDataNullable;
        /// <summary>
        /// This field and maxJitter stay at 0 until they are assigned.
        /// </summary>
        float maxTrasfer;
        float maxJitter;

        /// <summary>
        /// The nullable values start out unset rather than 0.
        /// </summary>
        public RangeData()
        {
            maxDataNullable = null;
            minDataNullable = null;
            arrayData = null;
        }
       
        public int? ArrayWidth
        {
            get
            {
                return arrayData;
            }
            // The field arrayData is the backing store for ArrayWidth, and the event reports the
            // name ArrayWidth.
            set
            {
                arrayData = value;
                NotifyPropertyChanged("ArrayWidth");
            }
        }
        
        public double? MaxValueNullable
        {
            get
            {
                return maxDataNullable;
            }
            // No check is made that the maximum is not below the minimum. For example, a maximum
            // of 1.0 is kept as is while the minimum is 5.0.
            set
            {
                maxDataNullable = value;
                NotifyPropertyChanged("MaxValueNullable");
            }
     
        }    
        
        public double? MinValueNullable
        {
            get
            {
                return minDataNullable;
            }
            set
            {
                minDataNullable = value;
                NotifyPropertyChanged("MinValueNullable");
            }
        }       

        public float MaxJitter
        {
            get
            {
                return maxJitter;
            }
            set
            {
                maxJitter = value;
                NotifyPropertyChanged("MaxJitter");
            }
        }

        public float MaxTransfer
        {
            get
            {
                return maxTrasfer;
            }
            set
            {
                maxTrasfer = value;
                NotifyPropertyChanged("MaxTransfer");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged ;

        /// <summary>
        /// Does nothing when no handler is subscribed. Each name passed in has to match a property
        /// name exactly for bound controls to refresh.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
