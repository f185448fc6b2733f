using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// ﻿Generic software component, which can contain as many clients and servers of
    /// AUTOSAR service interfaces as possible without any AUTOSAR restriction.
    /// </summary>
    /// <remarks>
    ///<br />
    /// <table class="dstable" border="1" cellpadding="3" cellspacing="0" style="border-collapse:collapse">
    ///<tr>
    /// <th>
    ///Scripting name: 
    /// </th>
    /// <td>
    ///AdapterSoftwareComponentValue
    /// </td>
    ///</tr>
    ///</table>
    /// </remarks>
    [Serializable]
    [NotificationDelegation("AdapterEntityPart", "AtomicSoftwareComponentEntityPart")]
    public class AdapterSoftwareComponentValue : AtomicSoftwareComponentValue, IAdapterSoftwareComponentValue, IAdapterSoftwareComponentInformation
    {
        /// <summary>
        /// Name of the property AdapterEntityPart
        /// </summary>
        private const string AdapterEntityPartPropertyName = "AdapterEntityPartGui";

        /// <summary>
        /// Gets the default entity icon of the adapter software component value.
        /// </summary>
        /// <value>The default entity icon.</value>
        public static Image DefaultEntityIcon
        {
            get { return AdapterSoftwareComponentType.DefaultIcon.Value; }
        }

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AdapterSoftwareComponentValue"/> class. This method is used by
        /// composition.
        /// </summary>
        /// <param name="entityPart">The entity part of this entity.</param>
        /// <param name="owner">The owner of this entity.</param>
        public AdapterSoftwareComponentValue(AdapterSoftwareComponentPart entityPart, CompositionValue owner)
            : base(entityPart, owner)
        {
            this.InitializeByConstructor();
        }

        /// <inheritdoc/>
        public override EntityImageDictionary EntityImages
        {
            get { return base.EntityImages.AddRange(AdapterSoftwareComponentType.AllIcons); }
        }

        /// <inheritdoc/>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return AdapterSoftwareComponentType.DefaultIcon; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdapterSoftwareComponentValue"/> class. 
        /// <br/>Please do not use this constructor, it should only be used by the SystemDesk ORMapper.
        /// </summary>
        /// <param name="init">ORInitialize object.</param>
        public AdapterSoftwareComponentValue(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdapterSoftwareComponentValue"/> class using
        /// the copy protocol.
        /// </summary>
        /// <param name="source">Input source object.</param>
        /// <param name="copyKind">The copy kind.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected AdapterSoftwareComponentValue(AdapterSoftwareComponentValue source,
                        CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
            case CopyKind.ShallowCopy:
                break;

            default:
                message = string.Format("{0} is not a valid enum for CopyKind",
                    copyKind.ToString());
                throw new ArgumentException(message);
            }
        }
        #endregion

        #region specific members

        /// <summary>
        /// Gets the adapter entity part.
        /// </summary>
        /// <value>The adapter entity part.</value>
        [Category("Debug")]
        public ObjectReference AdapterEntityPart
        {
            get
            {
                ObjectReference value;
                TryGetAdapterEntityPart(out value, ErrorHandlingEnum.None);
                return value;
            }
        } // AdapterEntityPart ------------------------------------------------

        /// <summary>
        /// Gets the target of the adapter entity part.
        /// </summary>
        /// <value>The adapter entity part target.</value>
        [Category("Debug")]
        public AdapterSoftwareComponentPart AdapterEntityPartTarget
        {
           get
            {
                ObjectReference reference;
                TryGetAdapterEntityPart(out reference, ErrorHandlingEnum.None);
                return (reference.Target as AdapterSoftwareComponentPart);
            }
        }

        /// <inheritdoc/>
        public bool CheckGetAdapterEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAdapterEntityPart(ErrorHandlingEnum.MessageBox, messages);
        } // CheckGetAdapterEntityPart ------------------------------------

        /// <inheritdoc/>
        internal bool CheckGetAdapterEntityPart(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ValuesOnly)
            {
                PropertyErrorMessages.Remove(AdapterEntityPartPropertyName);
            }

            bool result = CheckGetAtomicSoftwareComponentEntityPart(errorHandling, messages);
            return result;
        } // CheckGetAdapterEntityPart -----------------------------------

        /// <summary>
        /// Makes a deep copy of the adapter software component value.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The deep copied object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            AdapterSoftwareComponentValue result = new AdapterSoftwareComponentValue(this,
                CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Gets the AdapterEntityPart.
        /// </summary>
        /// <returns>The AdapterEntityPart</returns>
        private ObjectReference GetAdapterEntityPart()
        {
            return this.AtomicSoftwareComponentEntityPart;
        } // GetAdapterEntityPart -----------------------------------

        /// <summary>
        /// The method this is called by the framework after the constructor to prepare the object for use.
        /// <br/>If <b>AdapterSoftwareComponentValue</b> is sub-typed, then do not change this method!
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(AdapterSoftwareComponentValue))
            {
                InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(AdapterSoftwareComponentValue))
            {
                MakePersistent();
            }
        } // InitializeByConstructor ------------------------------------------

        /// <inheritdoc/>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(AdapterSoftwareComponentValue))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Makes a shallow copy of the adapter software component value.
        /// </summary>
        /// <returns>The shallow copied object.</returns>
        public override object ShallowCopy()
        {
            AdapterSoftwareComponentValue result = new AdapterSoftwareComponentValue(this,
                CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        } // ShallowCopy -----------------------------------------------------

        /// <summary>
        /// Tries to get the adapter entity part.
        /// </summary>
        /// <param name="value">The value of the property.</param>
        /// <param name="errorHandling">Determines whether in case of an error a dialog box should be displayed or whether the error message should be stored.</param>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns>CheckGetAdapterEntityPart</returns>
        private bool TryGetAdapterEntityPart(out ObjectReference value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetAdapterEntityPart(errorHandling, messages))
            {
                value = this.GetAdapterEntityPart();
            }
            else
            {
                result = false;
                value = null;
            }

            return result;
        } // TryGetAdapterEntityPart ----------------------------------------

        /// <summary>
        /// Tries to get the adapter entity part.
        /// </summary>
        /// <param name="value">The value of the property.</param>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns>CheckGetAdapterEntityPart</returns>
        public bool TryGetAdapterEntityPart(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAdapterEntityPart(out value, ErrorHandlingEnum.MessageBox, messages);
        } // TryGetAdapterEntityPart ----------------------------------------
        #endregion
    } // AdapterSoftwareComponentValue -----------------------------
}
