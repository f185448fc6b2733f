using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents a timing event which is referenced by a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableOccurrence"/>
    /// in an <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.OccurredFromLink"/>.
    /// </summary>
    [Serializable()]
    public class TimingEvent : RteEvent
    {
        #region Consts
        /// <summary>
        /// This is the name of the GUI-facing property; error messages are removed under this key,
        /// not under "CycleTime".
        /// </summary>
        private const string CycleTimePropertyName = "CycleTimeGui";
        #endregion

        #region Attributes
        private double cycleTime;
        #endregion

        #region Image Information

        /// <summary>
        /// Default icon of the <see cref="TimingEvent"/>.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get { return DefaultIcon.Value; }
        }
        #endregion

        #region ShallowEntityUpdate
        /// <summary>
        /// Updates attributes of this object based on another exiting object of same type.
        /// </summary>
        /// <param name="sourceEntity">
		/// Plain object from which the values are taken.
        /// </param>
        protected override void ShallowEntityUpdate(EntityFoundation.Core.EntityBase sourceEntity)
        {
            // The cycle time is copied before the base update runs, so the base update already
            // sees the new value.
            InitializePrimitivesForCopy((TimingEvent)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        private static string DefaultName(Namespace owner)
        {
            // The generated name uses the timing-event prefix and is made unique among the owner's
            // members.
            return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.TimingEventPrefix);
        }

        /// <overloads>
        /// Class constructors.
        /// <para>Initializes a new instance of the <see cref="TimingEvent"/> class.</para>
        /// </overloads>
        /// <summary>
		/// Initializes a new instance of the <see cref="TimingEvent"/> class.
        /// </summary>
        /// <param name="cycleTime">
        /// Timing rate in seconds.
        /// </param>
        /// <param name="owner">
        /// Owner of the <see cref="TimingEvent"/>.
        /// </param>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="owner"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        public TimingEvent(double cycleTime, InternalBehaviourEntity owner)
            : this(DefaultName(owner), cycleTime, owner, null)
        {
        }
        /// <summary>
		/// Initializes a new instance of the <see cref="TimingEvent"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the <see cref="RteEvent"/>.
        /// </param>
        /// <param name="cycleTime">
        /// Timing rate in seconds.
        /// </param>
        /// <param name="owner">
        /// Owner of the <see cref="TimingEvent"/>.
        /// </param>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EntityNameNotUniqueException">
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name"/> should be unique in the <paramref name="owner"/>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="owner"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        public TimingEvent(string name, double cycleTime, InternalBehaviourEntity owner)
            : this(name, cycleTime, owner, null)
        {
        }
        /// <summary>
		/// Initializes a new instance of the <see cref="TimingEvent"/> class.
        /// </summary>
        /// <param name="cycleTime">
        /// Timing rate in seconds.
        /// </param>
        /// <param name="owner">
        /// Owner of the <see cref="TimingEvent"/>.
        /// </param>
        /// <param name="runnable">
        /// The associated runnable.
        /// </param>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EntityNameNotUniqueException">
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name"/> should be unique in the <paramref name="owner"/>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="owner"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        public TimingEvent(double cycleTime, InternalBehaviourEntity owner, Runnable runnable)
            : this(DefaultName(owner), cycleTime, owner, runnable)
        {
        }
        /// <summary>
		/// Initializes a new instance of the <see cref="TimingEvent"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the <see cref="RteEvent"/>.
        /// </param>
        /// <param name="cycleTime">
        /// Timing rate in seconds.
        /// </param>
        /// <param name="owner">
        /// Owner of the <see cref="TimingEvent"/>.
        /// </param>
        /// <param name="runnable">
        /// The associated runnable.
        /// </param>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.EntityNameNotUniqueException">
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity.Name"/> should be unique in the <paramref name="owner"/>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// The <paramref name="owner"/> is already a direct child of another <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace"/>.
        /// That exception required to ensure our undo/redo system. If you want to do this, see <see cref="ShallowCopy"/>.
        /// </exception>
        public TimingEvent(string name, double cycleTime, InternalBehaviourEntity owner, Runnable runnable)
            : base(name, owner, runnable)
        {
            // The cycle time is written only after MakePersistent has run, and it bypasses
            // SetCycleTime, so creating the event records no undo step for this value.
            InitializeByConstructor();
            this.cycleTime = cycleTime;
        }

        #region Image Information

        /// <summary>
        /// Default icons of a timing event.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            // The base images are extended with this type's icons, so a lookup finds both the
            // inherited keys and the timing-event key.
            get { return base.EntityImages.AddRange(AllIcons); }
        }

        /// <summary>
        /// Default icon of a timing event.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.TimingEventIcon", SoftwareSystemsProperties.SoftwareSystemsResources.TimingEventIcon);
        /// <summary>
        /// All images of a timing event.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
        {
            DefaultIcon
        };
        /// <summary>
        /// Default icon of a timing event.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return DefaultIcon; }
        }
        #endregion

        #region IsCompatible
        /// <summary>
        /// Specifies whether this <see cref="RteEvent"/> is compatible with the given <paramref name="compareRteEvent"/>.
        /// </summary>
        /// <param name="compareRteEvent">
        /// The <see cref="RteEvent"/> to compare.
        /// </param>
        /// <returns>
        /// <para>
		/// True - If the <see cref="TimingEvent"/> is compatible with the <paramref name="compareRteEvent"/>.
        /// </para>
        /// <para>
        /// False - If the <see cref="TimingEvent"/> is not  compatible with the <paramref name="compareRteEvent"/>.
        /// </para>
        /// </returns>
        public override bool IsCompatible(RteEvent compareRteEvent)
        {
            bool result = base.IsCompatible(compareRteEvent);

            if (result)
            {
                // The cast relies on the base check having returned true only for a matching event
                // type. If the base ever accepts other types, this line throws
                // InvalidCastException.
                TimingEvent compareTimingEvent = (TimingEvent)compareRteEvent;
                // The cycle times are compared through DoCheck.IsEqual rather than with ==,
                // because the values are doubles.
                result = result && (DoCheck.IsEqual(CycleTime, compareTimingEvent.CycleTime));
            }

            return result;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// ORMapper initialize constructor.
        /// </summary>
        /// <param name="init">ORMapper Initialize object given by the data layer.</param>
        public TimingEvent(ORInitialize init)
            : base(init) { }

        #endregion

        #region Copy Constructors

        /// <summary>
        /// This constructor is used to copy all values of the <paramref name="source"/> object.
        /// </summary>
        /// <param name="source">The source object to copy.</param>
        /// <param name="copyKind">How should the copy be performed</param>
        /// <param name="copyProtocol">Allows to control a copy across a number of objects.</param>
        protected TimingEvent(TimingEvent source, EntityFoundation.Core.CopyKind copyKind, EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion

        #region Checks

        /// <overloads>
        /// Checks whether the property CycleTime of object type <see cref="TimingEvent"/>
        /// e.g. can be changed,or given value
        /// is valid to be set to the property.
        /// <para>
        /// <c>CheckGetCycleTime</c> Checks whether the property CycleTime of object type <see cref="TimingEvent"/> can be read.
        /// </para>
        /// <para>
        /// <c>CheckSetCycleTime</c> Checks whether the property CycleTime of object type <see cref="TimingEvent"/> can be changed.
        /// </para>
        /// </overloads>
        /// <summary>
        /// Checks whether the property CycleTime of object type <see cref="TimingEvent"/> can be read.
        /// </summary>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property CycleTime of object type <see cref="TimingEvent"/> can be read.</para>
        /// <para>False - If the property CycleTime of object type <see cref="TimingEvent"/> is locked.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property cycleTime is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        internal bool CheckGetCycleTime(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In GUI mode, any old error message for the property is cleared before the check.
            // Reading is never refused, so this always returns true.
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(CycleTimePropertyName);
            }
            return true;
        }
        /// <summary>
        /// Checks whether the property CycleTime of object type <see cref="TimingEvent"/> can be read.
        /// </summary>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property CycleTime of object type <see cref="TimingEvent"/> can be read.</para>
        /// <para>False - If the property CycleTime of object type <see cref="TimingEvent"/> can not be read.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property cycleTime is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        public bool CheckGetCycleTime(params EntityMessageContainer[] messages)
        {
            return CheckGetCycleTime(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Checks whether given value is valid to be set to the property CycleTime of object type <see cref="TimingEvent"/>.
        /// </summary>
        /// <param name="value">Value to be checked.</param>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property CycleTime of object type <see cref="TimingEvent"/> can be set.</para>
        /// <para>False - If the property CycleTime of object type <see cref="TimingEvent"/> is locked.</para>
        /// </returns>
        internal bool CheckSetCycleTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui)
            {
                PropertyErrorMessages.Remove(CycleTimePropertyName);
            }
            // Only writability is checked. The value itself is not checked, so zero or negative
            // cycle times are accepted here.
            return CheckIsWriteable(errorHandling, messages);
        }
        /// <summary>
        /// Checks whether given value is valid to be set to the property CycleTime of object type <see cref="TimingEvent"/>.
        /// </summary>
        /// <param name="value">Value to be checked.</param>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - If the property CycleTime of object type <see cref="TimingEvent"/> can be set.</para>
        /// <para>False - If the property CycleTime of object type <see cref="TimingEvent"/> can not be set.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyReadOnlyException">
        /// If property cycleTime is locked and the ErrorMessageHandling is ExceptionErrorMessageHandling.
        /// </exception>
        public bool CheckSetCycleTime(double value, params EntityMessageContainer[] messages)
        {
            return CheckSetCycleTime(value, ErrorHandlingEnum.Exception, messages);
        }
        #endregion

        #region Properties_Primitive

        /// <summary>
        /// Timing cycle in seconds.
        /// </summary>
        [Category("Debug")]
        public double CycleTime
        {
            get
            {
                double temp;
                // The result flag is ignored, so a refused read returns the fallback value of 0.
                TryGetCycleTime(out temp, ErrorHandlingEnum.None);
                return temp;
            }
            set
            {
                // ErrorHandlingEnum.None is used, so a refused write is silently dropped and the
                // property keeps its old value.
                TrySetCycleTime(value, ErrorHandlingEnum.None, messages: new EntityMessageContainer[0]);
            }
        }

        /// <summary>
        /// Timing cycle in seconds.
        /// </summary>
        [Category("Content")]
        public double CycleTimeGui
        {
            get
            {
                double temp;
                TryGetCycleTime(out temp, ErrorHandlingEnum.Gui);
                return temp;
            }
            set
            {
                // The GUI variant reports through PropertyErrorMessages under the "CycleTimeGui"
                // key instead of throwing.
                TrySetCycleTime(value, ErrorHandlingEnum.Gui, messages: new EntityMessageContainer[0]);
            }
        }
        #endregion

        #region DeppCopy

        internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            TimingEvent copyObject = new TimingEvent(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            copyObject.InitializeByORMapper();
            return copyObject;
        }
        #endregion

        #region GetMethods

        /// <summary>
        /// Gets the CycleTime currently being set for the property in the interoperation structure.
        /// </summary>
        /// <returns>
        /// Value of the property CycleTime of object type <see cref="TimingEvent"/>.
        /// </returns>
        private double GetCycleTime()
        {
            return cycleTime;
        }
        #endregion

        #region Initialization Methods
        private void InitializeByConstructor()
        {
            // Each step is guarded by an exact type check so that a subclass does not persist the
            // object before its own fields are set.
            if (GetType() == typeof(TimingEvent))
            {
                InitializeSubsettedRolls();
            }
            if (GetType() == typeof(TimingEvent))
            {
                // The object is made persistent here, at the end of construction. The cycle time
                // is assigned later by the calling constructor.
                MakePersistent();
            }
        }
        /// <summary>
        /// Initializes the internal structure to be in accordance with an alive object loaded from database.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            if (GetType() == typeof(TimingEvent))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region InitializePrimitivesForCopy

        /// <summary>
        /// Initializes the primitive property values of <paramref name="source"/>.
        /// </summary>
        /// <param name="source">Instance to copy values from.</param>
        private void InitializePrimitivesForCopy(TimingEvent source)
        {
            // Only the field is copied. No undo command or change notification is raised, which is
            // what copy and shallow update need.
            cycleTime = source.cycleTime;
        }
        #endregion

        #region SetMethods

        /// <summary>
        /// Sets the value of the CycleTime property in the interoperation structure.
        /// </summary>
        /// <param name="cycleTime">The value to set.</param>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ObjectDisposedException">
        /// The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> has been disposed.
        /// </exception>
        /// <remarks>
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> with AUTOSAR version 3.1.5 and higher contains an incorrect default value "0" for the timing event's cycle time.
        /// The cycle time value of the timing event has to be greater than "0".
        /// Always change the cycle time before adding the timing event to a softwarecomponent,
        /// otherwise because of the default cycle time value "0", you will not be able to save the SystemDesk project,
        /// or you will get some error messages while building the project.
        /// </remarks>
        internal void SetCycleTime(double cycleTime)
        {
            // An unchanged value causes no undo entry and no PropertyChanged event. The comparison
            // is an exact double comparison, so 0.1 and 0.1000001 count as different values.
            if (this.cycleTime != cycleTime)
            {
                // The undo command stores the old value and is created before the field changes,
                // so undoing restores the previous cycle time under the "CycleTime" property name.
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "CycleTime", this.cycleTime, cycleTime);
                this.cycleTime = cycleTime;
                NotifyPropertyChanged("CycleTime");
            }
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// Creates a shallow copy of the object on which it was called.
        /// </summary>
        /// <returns>The shallow copy as a new object.</returns>
        public override object ShallowCopy()
        {
            TimingEvent copyObject = new TimingEvent(this, EntityFoundation.Core.CopyKind.ShallowCopy, null);
            // Unlike DeepCopy, which uses InitializeByORMapper, the shallow copy is finished
            // through InitializeShallowCopy with the source.
            copyObject.InitializeShallowCopy(this);
            return copyObject;
        }
        #endregion

        #region TryGetMethods

        /// <overloads>
        /// Tries to get the value of the read property CycleTime of object type <see cref="TimingEvent"/> without regarding errormessages.
        /// <para>
        /// <c>TryGetCycleTime</c> Tries to get the value of the read property CycleTime of object type <see cref="TimingEvent"/> without regarding errormessages.
        /// </para>
        /// </overloads>
        /// <summary>
        /// Tries to get the value of the read property CycleTime of object type <see cref="TimingEvent"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property CycleTime of object type <see cref="TimingEvent"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        private bool TryGetCycleTime(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetCycleTime(errorHandling, messages))
            {
                value = GetCycleTime();
            }
            else
            {
                result = false;
                // This fallback of 0 is the same default value that the remarks name as invalid
                // for saving.
                value = 0;
            }
            return result;
        }
        /// <summary>
        /// Tries to get the value of the read property CycleTime of object type <see cref="TimingEvent"/> without regarding errormessages.
        /// </summary>
        /// <param name="value">
        /// Value of the property CycleTime of object type <see cref="TimingEvent"/>.
        /// </param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the <paramref name="value"/> property contains the default value.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the read has been successful and there are no error messages therefore.</para>
        /// <para>False - if the read has not been successful and there is at least one error message.</para>
        /// </returns>
        public bool TryGetCycleTime(out double value, params EntityMessageContainer[] messages)
        {
            return TryGetCycleTime(out value, ErrorHandlingEnum.Exception, messages: messages);
        }
        #endregion

        #region TrySetMethods

        /// <summary>
        /// Tries to set the value of the CycleTime property without regarding errormessages.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the value isn't set.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the set has been successful and there are no error messages therefore.</para>
        /// <para>False - if the set has not been successful and there is at least one error message.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ObjectDisposedException">
        /// The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> has been disposed.
        /// </exception>
        /// <remarks>
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> with AUTOSAR version 3.1.5 and higher contains an incorrect default value "0" for the timing event's cycle time.
        /// The cycle time value of the timing event has to be greater than "0".
        /// Always change the cycle time before adding the timing event to a softwarecomponent,
        /// otherwise because of the default cycle time value "0", you will not be able to save the SystemDesk project,
        /// or you will get some error messages while building the project.
        /// </remarks>
        private bool TrySetCycleTime(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            // The write goes through SetCycleTime only when the check passes. A failed check
            // returns false and leaves the value untouched.
            if (CheckSetCycleTime(value, errorHandling, messages))
            {
                SetCycleTime(value);
            }
            else
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Tries to set the value of the CycleTime property without regarding errormessages.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <remarks>
        /// A message output is only done in Debug mode.
        /// In case an error occurred and no exception is caught, the value isn't set.
        /// </remarks>
        /// <param name="messages">All messages which should be taken into account by the evaluation.</param>
        /// <returns>
        /// <para>True - if the set has been successful and there are no error messages therefore.</para>
        /// <para>False - if the set has not been successful and there is at least one error message.</para>
        /// </returns>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ObjectDisposedException">
        /// The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> has been disposed.
        /// </exception>
        /// <remarks>
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.TimingEvent"/> with AUTOSAR version 3.1.5 and higher contains an incorrect default value "0" for the timing event's cycle time.
        /// The cycle time value of the timing event has to be greater than "0".
        /// Always change the cycle time before adding the timing event to a softwarecomponent,
        /// otherwise because of the default cycle time value "0", you will not be able to save the SystemDesk project,
        /// or you will get some error messages while building the project.
        /// </remarks>
        public bool TrySetCycleTime(double value, params EntityMessageContainer[] messages)
        {
            return TrySetCycleTime(value, ErrorHandlingEnum.Exception, messages: messages);
        }
        #endregion
    }
}
