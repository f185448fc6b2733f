using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Implementation of the Target Software CompositionDiagram entity.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [PersistentAttribute]
    [StandardIcon(typeof(DiagramsResources), "CompositionDiagramIcon")]
    public abstract class GraphicalCompositionDiagram : GraphicalDiagram
    {
        /// <summary>
        /// Adds a new composition diagram to the given composition.
        /// </summary>
        /// <param name="composition">The composition.</param>
        /// <returns>The new composition diagram.</returns>
        protected abstract GraphicalCompositionDiagram AddNewCompositionDiagram(ICompositionInDiagram composition);

        #region Construction etc.

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected GraphicalCompositionDiagram() 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        protected GraphicalCompositionDiagram(BaseElement owner)
            : base(DiagramsResources.CompositionDiagramPrefix, owner)
        {
            // Only the constructors that create new diagrams call this; the ORM constructor and
            // the copy constructor skip it.
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the
        ///  <see cref="GraphicalCompositionDiagram"/> class.
        /// </summary>
        /// <param name="name">Name of the diagram.</param>
        /// <param name="composition">The owning composition.</param>
        protected GraphicalCompositionDiagram(string name, BaseElement composition)
            : base(name, composition)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Initializes by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicalCompositionDiagram"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected GraphicalCompositionDiagram(GraphicalCompositionDiagram source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        #endregion

        /// <summary>
        /// Gets the composition.
        /// </summary>
        [PropertyChangedDelegation("Owner")]
        [Category("Debug")]
        public ICompositionInDiagram Composition
        {
            // Null when the owner does not implement ICompositionInDiagram; the members below that
            // dereference it assume a composition owner.
            get { return this.Owner as ICompositionInDiagram; }
        }

        /// <summary>
        /// Gets the qualified name of the diagram.
        /// </summary>
        [Category("Debug")]
        public override Pathname QualifiedName
        {
            get
            {
                Pathname value;
                // Unlike TryGetQualifiedName, this getter hands a failed check to
                // EvaluateResultForException instead of quietly returning null.
                ElementCheckResult result = this.TryGetQualifiedName(out value);
                EvaluateResultForException(result);

                return value;
            }
        }

        /// <summary>
        /// Tries to get the qualified name.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>true, if qualified name could be determined, false otherwise.</returns>
        public ElementCheckResult TryGetQualifiedName(out Pathname value)
        {
            ElementCheckResult result = this.CheckGetQualifiedName() ? ElementCheckResult.Empty : new ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.QualifiedNameNotAvailableMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.QualifiedNameNotAvailableException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.QualifiedNameNotAvailableMessage()));

            // The value is computed only after the check passes; on failure the out value is null
            // and the failing result is returned to the caller.
            if (result)
            {
                value = this.GetQualifiedName();
            }
            else
            {
                value = null;
            }

            return result;
        }

        /// <summary>
        /// Implements <see cref="TryGetQualifiedName" />.
        /// Returns the fully qualified name
        /// (please see <see cref="Pathname"/> for a discussion of qualified names).
        /// </summary>
        /// <returns>
        /// The fully qualified name.
        /// </returns>
        /// <remarks>
        /// <para>
        /// In SystemDesk, the model element space is organized in qualified name spaces.
        /// This means, that each model element can also be denoted
        /// by an absolute path with '/' as a delimiter,
        /// beginning with '/' (absolute). This path has to be
        /// the qualified name of the model element (please see <see cref="Name"/>
        /// for the rules that model element names have to fulfill).
        /// </para>
        /// </remarks>
        private Pathname GetQualifiedName()
        {
            // A diagram whose name check fails gets an empty Pathname instead of a path under its
            // composition.
            if (this.CheckGetName())
            {
                // The path is the owning composition's qualified name with the diagram name
                // appended as the last segment. The cast throws if the composition is not a
                // NamedEntity.
                return ((NamedEntity)this.Composition).QualifiedName.AppendPathSegment(this.Name);
            }
            else
            {
                return new Pathname();
            }
        }
        #region Initializations

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
        }

        #endregion

        /// <summary>
        /// Twists the interface.
        /// </summary>
        /// <param name="iface">The interface.</param>
        /// <remarks>This function should move to the interface placement, when interfaces 
        /// are handled there.</remarks>
        protected virtual void TwistInterface(IInterfaceInDiagram iface)
        {
            // Swaps only the Provided and Required modes; any other mode is left as it is.
            if (iface.InterfaceMode == InterfaceClass.Provided)
            {
                iface.InterfaceMode = InterfaceClass.Required;
            }
            else if (iface.InterfaceMode == InterfaceClass.Required)
            {
                iface.InterfaceMode = InterfaceClass.Provided;
            }
        }

        /// <summary>
        /// Updates the icon.
        /// </summary>
        internal void UpdateIcon()
        {
            // Only the image is refreshed, so this notification must not mark the diagram as
            // dirty.
            this.NotifyPropertyChanged("ActualImage", NotifyPropertyChangedSetsIsDirty.no);
        }

        /// <summary>
        /// Converts the default image to an actual image.
        /// Makes a copy of the image, draws the overlays and returns a copy.
        /// If the defaultImage is a composition, it will draw a sign in the upper right corner
        /// </summary>
        /// <param name="defaultImage">The default image.</param>
        /// <returns>A copy of the overlayed image.</returns>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            // Only the composition's default diagram gets the overlay sign; every other diagram
            // shows the plain base image. Composition must not be null here.
            if (Composition.DefaultDiagram == this)
            {
                // The overlay is drawn on the base result, not on the raw default image.
                KeyValuePair<string, Image> image = base.DefaultImageToActualImage(defaultImage);
                return DefaultImageOverlayMethod(image);
            }
            else
            {
                return base.DefaultImageToActualImage(defaultImage);
            }
        }

        /// <summary>
        /// Checks wether checks delegation connection are indeed possible.
        /// </summary>
        /// <param name="toEntity">The port within the component.</param>
        /// <returns>
        /// True, if connections can be added, false otherwise.
        /// </returns>
        public bool CheckAddNewDelegationConnection(IPortInDiagram toEntity)
        {
            // The target port is not inspected; the answer depends only on whether the diagram is
            // writeable.
            return IsWriteable;
        }

        /// <summary>
        /// Checks if successive connection additions are indeed possible.
        /// </summary>
        /// <param name="toEntity">The port within the component.</param>
        /// <returns>
        /// True, if connections can be added, false otherwise.
        /// </returns>
        public bool CheckAddNewConnection(IPortInDiagram toEntity)
        {
            // As with delegation connections, only writeability decides; the port argument is
            // ignored.
            return IsWriteable;
        }

        #region DomainClassInfoExtend

        /// <summary>
        /// Creates the domain class info for this class.
        /// </summary>
        /// <returns>
        /// The <see cref="DomainClassInfo"/> for this class.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            return result;
        }
        #endregion

        #region IPlacementElementInDiagram
        #endregion
    }
}
