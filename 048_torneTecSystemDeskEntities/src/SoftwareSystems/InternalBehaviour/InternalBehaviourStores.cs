using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class InternalBehaviourEntity
    {
        /// <summary>Backs <see cref="VariablePool"/>.</summary>
        private string variablePool;

        /// <summary>
        /// The calibration parameters the behaviour owns that every component instance has on its
        /// own (per-instance parameters), in the order of the owned members.
        /// </summary>
        public IList<IBCalibrationParameter> PerInstanceCalibrationParameters
        {
            get { return GetCalibrationParameters(true); }
        }

        /// <summary>
        /// The calibration parameters the behaviour owns that all component instances share, in
        /// the order of the owned members.
        /// </summary>
        public IList<IBCalibrationParameter> SharedCalibrationParameters
        {
            get { return GetCalibrationParameters(false); }
        }

        /// <summary>
        /// The name of the variable pool the behaviour's variables are placed in, as its values
        /// take it over.
        /// </summary>
        public string VariablePool
        {
            get { return this.variablePool; }
            set
            {
                if (this.variablePool != value)
                {
                    this.variablePool = value;
                    NotifyPropertyChanged("VariablePool");
                }
            }
        }

        private IList<IBCalibrationParameter> GetCalibrationParameters(bool perInstance)
        {
            List<IBCalibrationParameter> result = new List<IBCalibrationParameter>();
            foreach (object member in this.OwnedMembers)
            {
                IBCalibrationParameter parameter = member as IBCalibrationParameter;
                if (parameter != null && parameter.IsPerInstanceCalibrationParameter == perInstance)
                {
                    result.Add(parameter);
                }
            }
            return result;
        }
    }

    public partial class PortArgumentList
    {
        /// <summary>Backs <see cref="EnableTakeAddress"/>.</summary>
        private bool enableTakeAddress;

        /// <summary>Backs <see cref="IndirectApi"/>.</summary>
        private bool indirectApi;

        /// <summary>
        /// Whether the RTE API for the port arguments allows taking their address, as the values
        /// take it over.
        /// </summary>
        public bool EnableTakeAddress
        {
            get { return this.enableTakeAddress; }
            set
            {
                if (this.enableTakeAddress != value)
                {
                    this.enableTakeAddress = value;
                    NotifyPropertyChanged("EnableTakeAddress");
                }
            }
        }

        /// <summary>
        /// Whether the port is accessed through the indirect RTE API, as the values take it over.
        /// </summary>
        public bool IndirectApi
        {
            get { return this.indirectApi; }
            set
            {
                if (this.indirectApi != value)
                {
                    this.indirectApi = value;
                    NotifyPropertyChanged("IndirectApi");
                }
            }
        }
    }

    public partial class Runnable
    {
        /// <summary>Backs <see cref="SwAddrMethodRef"/>.</summary>
        private SwAddrMethod swAddrMethodRef;

        /// <summary>
        /// The software address method the runnable's code is placed with, as its values take it
        /// over.
        /// </summary>
        public SwAddrMethod SwAddrMethodRef
        {
            get { return this.swAddrMethodRef; }
            set
            {
                if (!ReferenceEquals(this.swAddrMethodRef, value))
                {
                    this.swAddrMethodRef = value;
                    NotifyPropertyChanged("SwAddrMethodRef");
                }
            }
        }

        /// <summary>The working copy a dialog edits starts with the runnable's address method.</summary>
        protected override void InitializeShallowCopy(EntityBase source)
        {
            base.InitializeShallowCopy(source);
            this.swAddrMethodRef = ((Runnable)source).swAddrMethodRef;
        }

        /// <summary>Updating the runnable from its working copy (Apply/OK) takes the copy's address method over.</summary>
        internal override void DeepUpdateWithProtocol(EntityBase sourceEntity, IUpdateProtocol protocol)
        {
            base.DeepUpdateWithProtocol(sourceEntity, protocol);
            Runnable source = sourceEntity as Runnable;
            if (source != null && source != this)
            {
                SwAddrMethodRef = source.swAddrMethodRef;
            }
        }
    }
}
