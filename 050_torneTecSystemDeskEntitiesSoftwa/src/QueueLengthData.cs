/*
 * Holds three queue settings for a form to bind to. Each setter stores its value and then calls
 * the inherited DataChanged with this object and null. It does so even when the new value equals
 * the old one.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public class QueueLengthData:PropertyChanged
    {
        bool canInvalidate;
        string queueLengths;
        string initValue;

        public bool CanInvalidate
        {
            get
            {
                return canInvalidate;
            }
            set
            {
                canInvalidate = value;
                // Sent with a null argument, so listeners do not learn which setting changed.
                DataChanged(this, null);
            }
        }

        public string QueueLengths
        {
            get
            {
                return queueLengths;
            }
            set
            {
                queueLengths = value;
                DataChanged(this, null);
            }
        }

        public string InitValue
        {
            get
            {
                return initValue;
            }
            set
            {
                initValue = value;
                DataChanged(this, null);
            }
        }
    }
}
