/*
 * Reads and writes the settings of a sender or receiver com spec for the element wrappers'
 * property grids. Each ComSpecSettings method takes the com spec as an untyped object and tests it
 * against the AR com spec interfaces, so a single bound property can serve every kind. A getter on
 * the wrong kind returns a neutral value (empty text, false, 0, null or the enum default), and a
 * setter on the wrong kind returns false. Where the model offers a Check method, the setter asks
 * it first and writes only when it approves. Both wrappers pass each setter's outcome, with the
 * property name, to HandleErrorProvider.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The settings of a com spec as the sender and receiver com spec controls bind to them: each reads the com
    /// spec and writes to it (a missing com spec reads as the default and takes no value).
    /// </summary>
    internal static class ComSpecSettings
    {
        public static string InitValueText(object comSpec)
        {
            // Only unqueued com specs carry an init value. Any other kind, or a missing init
            // value, reads as empty text.
            ConstantValue initValue = comSpec is IARUnqueuedComSpec ? ((IARUnqueuedComSpec)comSpec).InitValue : null;
            return initValue == null ? string.Empty : initValue.ValueAsString;
        }

        public static string DataFilterName(object comSpec)
        {
            // Only receiver com specs carry a filter. The filter kind is shown as its enum member
            // name through ToString.
            DataFilter filter = comSpec is IARReceiverComSpec ? ((IARReceiverComSpec)comSpec).ReceiverFilter : null;
            return filter == null ? string.Empty : filter.FilterKind.ToString();
        }

        public static bool SenderCanInvalidate(object comSpec)
        {
            // The && short-circuit keeps the cast from running on any other kind, and such a com
            // spec reads as false.
            return comSpec is IARUnqueuedSenderComSpec && ((IARUnqueuedSenderComSpec)comSpec).SenderCanInvalidate;
        }

        public static bool SetSenderCanInvalidate(object comSpec, bool value)
        {
            IARUnqueuedSenderComSpec sender = comSpec as IARUnqueuedSenderComSpec;
            // False covers two cases alike: the com spec is not an unqueued sender, or its check
            // rejects the value. The value is written only after the check passes.
            if (sender == null || !sender.CheckSetSenderCanInvalidate(value))
            {
                return false;
            }

            sender.SenderCanInvalidate = value;
            return true;
        }

        /// <summary>The timeout of the sender's acknowledgement request (0 without one).</summary>
        public static float SenderAcknowledgementTimeout(object comSpec)
        {
            IARSenderComSpec sender = comSpec as IARSenderComSpec;
            return sender == null || sender.SenderAcknowledgement == null ? 0f : sender.SenderAcknowledgement.Timeout;
        }

        /// <summary>Sets the acknowledgement timeout, giving the sender an acknowledgement request when it has none.</summary>
        public static bool SetSenderAcknowledgementTimeout(object comSpec, float value)
        {
            IARSenderComSpec sender = comSpec as IARSenderComSpec;
            if (sender == null)
            {
                return false;
            }

            AcknowledgementRequest request = sender.SenderAcknowledgement;
            // With no request yet, the check runs before one is created, so a refused creation
            // leaves the sender unchanged. For example, setting 2.5 on a sender without a request
            // creates one and then gives it 2.5.
            if (request == null)
            {
                if (!sender.CheckSetNewSenderAcknowledgement())
                {
                    return false;
                }

                request = sender.SetNewSenderAcknowledgement();
            }

            request.Timeout = value;
            return true;
        }

        public static float? ReceiverAliveTimeout(object comSpec)
        {
            // Null means both an unset timeout and a com spec that is not an unqueued receiver. A
            // reader of this value cannot tell the two apart.
            return comSpec is IARUnqueuedReceiverComSpec ? ((IARUnqueuedReceiverComSpec)comSpec).ReceiverAliveTimeout : null;
        }

        public static bool SetReceiverAliveTimeout(object comSpec, float? value)
        {
            IARUnqueuedReceiverComSpec receiver = comSpec as IARUnqueuedReceiverComSpec;
            // A null value is passed to the check like any number, so clearing the timeout needs
            // the same approval as setting it.
            if (receiver == null || !receiver.CheckSetReceiverAliveTimeout(value))
            {
                return false;
            }

            receiver.ReceiverAliveTimeout = value;
            return true;
        }

        public static bool HandleNeverReceived(object comSpec)
        {
            return comSpec is IARUnqueuedReceiverComSpec && ((IARUnqueuedReceiverComSpec)comSpec).HandleNeverReceived;
        }

        public static bool SetHandleNeverReceived(object comSpec, bool value)
        {
            IARUnqueuedReceiverComSpec receiver = comSpec as IARUnqueuedReceiverComSpec;
            // This setting has no check: any unqueued receiver takes the value as given.
            if (receiver == null)
            {
                return false;
            }

            receiver.HandleNeverReceived = value;
            return true;
        }

        public static HandleInvalidTypeEnum ReceiverHandleInvalid(object comSpec)
        {
            // Any other kind reads as default(HandleInvalidTypeEnum), the enum value 0.
            return comSpec is IARUnqueuedReceiverComSpec ? ((IARUnqueuedReceiverComSpec)comSpec).ReceiverHandleInvalid : default(HandleInvalidTypeEnum);
        }

        public static bool SetReceiverHandleInvalid(object comSpec, HandleInvalidTypeEnum value)
        {
            IARUnqueuedReceiverComSpec receiver = comSpec as IARUnqueuedReceiverComSpec;
            if (receiver == null)
            {
                return false;
            }

            receiver.ReceiverHandleInvalid = value;
            return true;
        }

        public static int ReceiverQueueLength(object comSpec)
        {
            // Com specs that are not queued receivers read as a queue length of 0.
            return comSpec is IARQueuedReceiverComSpec ? ((IARQueuedReceiverComSpec)comSpec).ReceiverQueueLength : 0;
        }

        public static bool SetReceiverQueueLength(object comSpec, int value)
        {
            // The length is written with no check or range test, so zero or negative values reach
            // the com spec unchanged.
            IARQueuedReceiverComSpec receiver = comSpec as IARQueuedReceiverComSpec;
            if (receiver == null)
            {
                return false;
            }

            receiver.ReceiverQueueLength = value;
            return true;
        }
    }

    public partial class DataInterfaceElementPartEntityWrapper
    {
        /// <summary>
        /// FindComSpec runs on every get and set, so each access sees the element's current com
        /// spec rather than a cached one.
        /// </summary>
        public string InitValueText
        {
            get { return ComSpecSettings.InitValueText(FindComSpec()); }
        }

        public string DataFilterName
        {
            get { return ComSpecSettings.DataFilterName(FindComSpec()); }
        }

        public bool SenderCanInvalidate
        {
            get { return ComSpecSettings.SenderCanInvalidate(FindComSpec()); }
            // HandleErrorProvider receives the setter's success flag together with this property's
            // name.
            set { HandleErrorProvider(ComSpecSettings.SetSenderCanInvalidate(FindComSpec(), value), "SenderCanInvalidate"); }
        }

        public float SenderAcknowledgementTimeout
        {
            get { return ComSpecSettings.SenderAcknowledgementTimeout(FindComSpec()); }
            set { HandleErrorProvider(ComSpecSettings.SetSenderAcknowledgementTimeout(FindComSpec(), value), "SenderAcknowledgementTimeout"); }
        }

        public float? ReceiverAliveTimeout
        {
            get { return ComSpecSettings.ReceiverAliveTimeout(FindComSpec()); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverAliveTimeout(FindComSpec(), value), "ReceiverAliveTimeout"); }
        }

        public bool HandleNeverReceived
        {
            get { return ComSpecSettings.HandleNeverReceived(FindComSpec()); }
            set { HandleErrorProvider(ComSpecSettings.SetHandleNeverReceived(FindComSpec(), value), "HandleNeverReceived"); }
        }

        public HandleInvalidTypeEnum ReceiverHandleInvalid
        {
            get { return ComSpecSettings.ReceiverHandleInvalid(FindComSpec()); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverHandleInvalid(FindComSpec(), value), "ReceiverHandleInvalid"); }
        }

        public int ReceiverQueueLength
        {
            get { return ComSpecSettings.ReceiverQueueLength(FindComSpec()); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverQueueLength(FindComSpec(), value), "ReceiverQueueLength"); }
        }
    }

    public partial class DataInterfaceElementValueEntityWrapper
    {
        /// <summary>The com spec on the value's side: the provided one of a sender, the required one of a receiver.</summary>
        protected object ValueComSpec
        {
            // This is evaluated anew on every access. An event message yields only its required
            // com spec, so a provided event message gives null, and all its settings then read as
            // defaults and refuse writes.
            get
            {
                DataElementValue dataElement = EditableEntity as DataElementValue;
                if (dataElement != null)
                {
                    return dataElement.IsProvided ? (object)dataElement.ProvidedComSpec : dataElement.RequiredComSpec;
                }

                EventMessageValue eventMessage = EditableEntity as EventMessageValue;
                return eventMessage != null && !eventMessage.IsProvided ? eventMessage.RequiredComSpec : null;
            }
        }

        public string InitValueText
        {
            get { return ComSpecSettings.InitValueText(ValueComSpec); }
        }

        public string DataFilterName
        {
            get { return ComSpecSettings.DataFilterName(ValueComSpec); }
        }

        public bool SenderCanInvalidate
        {
            get { return ComSpecSettings.SenderCanInvalidate(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetSenderCanInvalidate(ValueComSpec, value), "SenderCanInvalidate"); }
        }

        public float SenderAcknowledgementTimeout
        {
            get { return ComSpecSettings.SenderAcknowledgementTimeout(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetSenderAcknowledgementTimeout(ValueComSpec, value), "SenderAcknowledgementTimeout"); }
        }

        public float? ReceiverAliveTimeout
        {
            get { return ComSpecSettings.ReceiverAliveTimeout(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverAliveTimeout(ValueComSpec, value), "ReceiverAliveTimeout"); }
        }

        public bool HandleNeverReceived
        {
            get { return ComSpecSettings.HandleNeverReceived(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetHandleNeverReceived(ValueComSpec, value), "HandleNeverReceived"); }
        }

        public HandleInvalidTypeEnum ReceiverHandleInvalid
        {
            get { return ComSpecSettings.ReceiverHandleInvalid(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverHandleInvalid(ValueComSpec, value), "ReceiverHandleInvalid"); }
        }

        public int ReceiverQueueLength
        {
            get { return ComSpecSettings.ReceiverQueueLength(ValueComSpec); }
            set { HandleErrorProvider(ComSpecSettings.SetReceiverQueueLength(ValueComSpec, value), "ReceiverQueueLength"); }
        }
    }

    public partial class DataElementValueEntityWrapper
    {
        /// <summary>The resync time of the receiving element value.</summary>
        public float ReceiverResyncTime
        {
            get { return EditableEntity.ReceiverResyncTime; }
            // The && short-circuit runs SetResyncTime only when the check passes. Because
            // SetResyncTime always returns true, the flag handed on equals the check's result.
            set { HandleErrorProvider(EditableEntity.CheckSetReceiverResyncTime(value) && SetResyncTime(value), "ReceiverResyncTime"); }
        }

        /// <summary>
        /// Returns true so the assignment can sit inside the setter's &amp;&amp; expression without
        /// changing its outcome.
        /// </summary>
        private bool SetResyncTime(float value)
        {
            EditableEntity.ReceiverResyncTime = value;
            return true;
        }
    }

    public partial class CalibrationElementProvidedPartEntityWrapper
    {
        public string InitValueText
        {
            // An unset init value reads as empty text, the same way ComSpecSettings.InitValueText
            // shows a missing one.
            get { return InitValue == null ? string.Empty : InitValue.ValueAsString; }
        }
    }

    public partial class CalibrationElementProvidedValueEntityWrapper
    {
        public string InitValueText
        {
            get { return InitValue == null ? string.Empty : InitValue.ValueAsString; }
        }
    }
}
