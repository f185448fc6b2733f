/*
 * Models a rectangular boundary on a graphical diagram. The boundary groups other diagram elements
 * and carries its own caption, colors, font, border style and size. Each public property goes
 * through a Try method, which runs a chain of Check methods and then a private Get method or an
 * internal Set method. The plain property uses Default error handling and its Gui twin uses
 * TryErrorProvider. Set methods record an undo command before changing a field, then raise a
 * property-changed notification. Child elements are kept in typed reference lists, which the
 * nested BoundaryElementCollection joins into one union once InitializeSubsettedRolls has
 * registered them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.Diagrams.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Diagram element that holds typed lists of child elements and can itself sit inside another
    /// boundary through its Boundary reference. Instances come from the position constructor, the
    /// two copy constructors, the OR-mapper constructor followed by InitializeByORMapper, or
    /// DeepCopy and ShallowCopy. In every path, Initialize or a copy-constructor branch fills the
    /// reference fields before InitializeSubsettedRolls registers them.
    /// </summary>
    [Serializable]
    [NotificationDelegation("Diagram", "Owner")]
    public class GraphicalBoundary : GraphicalElement, IBoundaryElementInternal
    {
        /// <summary>
        /// Keys into PropertyErrorMessages. In TryErrorProvider mode, each CheckGet and CheckSet
        /// method removes its key before checking, so an error from an earlier attempt does not
        /// stay attached to the property in the user interface.
        /// </summary>
        private const string BackgroundColorPropertyName = "BackgroundColorGui";
        private const string BorderStylePropertyName = "BorderStyleGui";
        private const string BoundariesPropertyName = "BoundariesGui";
        private const string BoundaryElementsPropertyName = "BoundaryElementsGui";
        private const string BoundaryPropertyName = "BoundaryGui";
        private const string CaptionPropertyName = "CaptionGui";
        private const string ComponentsPropertyName = "ComponentsGui";
        private const string DelegationPortsPropertyName = "DelegationPortsGui";
        private const string DiagramNoticePropertyName = "DiagramNoticeGui";
        private const string FontPropertyName = "FontGui";
        private const string InterfacesPropertyName = "InterfacesGui";
        private const string LineColorPropertyName = "LineColorGui";
        private const string SizePropertyName = "SizeGui";
        private const string TextColorPropertyName = "TextColorGui";
        private const string TextElementsPropertyName = "TextElementsGui";

        // bool field that holds the state - shall be moved and resized or not - of the boundary
        [NonSerialized] private bool isSelectedToBeMoved;

        /// <summary>
        /// Reference lists, one per kind of child element. Initialize creates them and the copy
        /// constructor replaces them. InitializeSubsettedRolls then registers the lists and the
        /// diagram notice reference into boundaryElements.
        /// </summary>
        private ObjectReferenceList boundaries;
        /// <summary>
        /// Reference to the boundary that contains this one. It is registered directly in
        /// OwnedEntities rather than in boundaryElements, so it is not counted among this
        /// boundary's own children.
        /// </summary>
        private ObjectReference boundary;
        /// <summary>
        /// Union view over the typed child lists. It holds no items until InitializeSubsettedRolls
        /// has registered the lists into it.
        /// </summary>
        private BoundaryElementCollection boundaryElements;
        private Guid boundaryId;
        private ObjectReferenceList components;
        private ObjectReferenceList delegationPorts;
        private ObjectReference diagramNotice;
        private Guid diagramNoticeId;
        private ObjectReferenceList interfaces;
        private ObjectReferenceList textElements;
        /// <summary>
        /// Starting values for a newly constructed boundary. Initialize later replaces the empty
        /// caption with a default text through the checked Caption setter.
        /// </summary>
        private Color backgroundColor = Color.White;
        private BorderStyle borderStyle = BorderStyle.Solid;
        private string caption = "";
        private Font font = new Font("Arial", 8f);
        private Color lineColor = Color.Black;
        /// <summary>
        /// Default size of 200 by 200. This field is assigned directly here, in the copy
        /// constructors and in InitializePrimitivesForCopy, so those values never pass the range
        /// check that the Size setter applies.
        /// </summary>
        private SizeF size = new SizeF(200f, 200f);
        private Color textColor = Color.Black;

        #region Constructor

        /// <summary>
        /// Creates a new boundary at a position inside a diagram. InitializeByConstructor runs with
        /// its default argument, so the object is made persistent when its runtime type is exactly
        /// GraphicalBoundary.
        /// </summary>
        internal GraphicalBoundary(PointF position, GraphicalDiagram owner)
            : base(position, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Builds a new boundary with the visual settings of an existing one. The caller decides
        /// whether it is made persistent. The child lists start empty from Initialize, and the
        /// original's children are not copied.
        /// </summary>
        internal GraphicalBoundary(GraphicalBoundary originalObject,
            bool makePersistent)
            : base(originalObject)
        {
            // Runs before the property assignments, so the reference lists exist and the default
            // caption is set; the copied caption below then overwrites that default.
            InitializeByConstructor(makePersistent);

            // FromArgb of ToArgb yields an unnamed color with the same ARGB value. System.Drawing
            // color equality also compares the name, so this differs from the named White in the
            // field and the setter records it as a change.
            this.BackgroundColor = Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            // The field starts as Solid, so when the checks pass this assignment is a change with
            // its own undo step. The next line then sets the original's style, which is a second
            // change unless that style is Dashed.
            this.BorderStyle = BorderStyle.Dashed;
            this.BorderStyle = originalObject.BorderStyle;
            this.Caption = originalObject.Caption;
            // Assigned to the field, so the Size setter's range check, undo record and diagram
            // updates are not run for the copy.
            this.size = new SizeF(originalObject.Size);
            // Clone gives the copy its own Font object instead of sharing the original's instance.
            this.Font = originalObject.Font.Clone() as Font;
            this.LineColor = Color.FromArgb(originalObject.LineColor.ToArgb());
            this.TextColor = Color.FromArgb(originalObject.TextColor.ToArgb());
        }

        /// <summary>
        /// Same copy as the constructor above, except that the offset is also handed to the base
        /// constructor. The border style again passes through Dashed before taking the original's
        /// value.
        /// </summary>
        internal GraphicalBoundary(GraphicalBoundary originalObject, PointF offset,
            bool makePersistent)
            : base(originalObject, offset)
        {
            InitializeByConstructor(makePersistent);

            this.BackgroundColor = Color.FromArgb(originalObject.BackgroundColor.ToArgb());
            this.BorderStyle = BorderStyle.Dashed;
            this.BorderStyle = originalObject.BorderStyle;
            this.Caption = originalObject.Caption;
            // Like the other copy constructor, writes the field directly and skips the Size
            // setter's checks and side effects.
            this.size = new SizeF(originalObject.Size);
            this.Font = originalObject.Font.Clone() as Font;
            this.LineColor = Color.FromArgb(originalObject.LineColor.ToArgb());
            this.TextColor = Color.FromArgb(originalObject.TextColor.ToArgb());
        }


        #endregion
        /// <summary>
        /// Gets or sets the Size of the diagram element. HINWEIS: Diese Methode prueft explizit nicht, ob Boundaries innerhalb von Boundaries enthalten sind
        /// </summary>
        [Browsable(false)]
        public SizeF Size
        {
            get
            {
                return this.size;
            }
            set
            {
                // Checks with Default handling. If writability, the owning diagram or the range
                // check fails, nothing below runs and the size is kept.
                if (this.CheckSetSize(value, ErrorHandlingEnum.Default))
                {
                    // An equal size changes nothing, so no undo step, notification or diagram
                    // update is produced.
                    if (this.size != value)
                    {
                        // True when either dimension shrinks. For example, 200 by 200 changed to
                        // 150 by 250 gives true because the width drops, while 250 by 250 gives
                        // false. The flag is passed to UpdateBoundaryElements.
                        bool previousBoundaryIsBigger = ((value.Width < this.size.Width) || (value.Height < this.size.Height));

                        // The undo command takes the old value, so it has to be created before the
                        // field is overwritten.
                        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
                        this.size = value;
                        this.NotifyPropertyChanged("Size");

                        // If diagram is attached update position and size in parent border
                        //

                        // the Diagram cannot track the change of the size of a parent GraphicalBoundary
                        // of the changed GraphicalBoundary.
                        // ==> Inform the Diagram about the change
                        if (this.Diagram != null)
                        {
                            // Only a boundary attached to a diagram updates anything else. The
                            // parent boundary is adjusted first, then the elements inside this
                            // one; a boundary without a diagram just keeps the new size.
                            this.Diagram.UpdateParentBoundary(this);

                            this.Diagram.UpdateBoundaryElements(this, previousBoundaryIsBigger);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the size of the diagram element
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public SizeF SizeGui
        {
            // no description for messages

            get
            {
                return this.Size;
            }
            set
            {
                // Runs the checks in TryErrorProvider mode first, so a bad value is reported
                // through the error provider. The Size setter then checks again with Default
                // handling before applying the value.
                if (this.CheckSetSize(value, ErrorHandlingEnum.TryErrorProvider))
                {
                    this.Size = value;
                }
            }
        }
        /// <summary>
        /// Checks whether set value for property Size is valid.
        /// </summary>
        /// <exception cref="DataFormatException">Is thrown, when size is NOT in the range of min&amp;max Size.</exception>
        /// <param name="size">The new Size value that has to be checked.</param>
        /// <param name="messages">Optional user messages.</param>
        public bool CheckSetSize(SizeF size, params EntityMessageContainer[] messages)
        {
            // A params array is empty rather than null when no messages are passed, so the else
            // branch runs only when null is passed explicitly. Both branches check in
            // ThrowException mode.
            if (messages != null)
            {
                return this.CheckSetSize(size, ErrorHandlingEnum.ThrowException, messages);
            }
            else
            {
                return this.CheckSetSize(size, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Checks whether set value for property Size is valid.
        /// </summary>
        /// <param name="size">The new Size value that has to be checked.</param>
        /// <param name="errorHandling">The kind of how to handle error checking.</param>
        /// <param name="messages">Optional messages which can be raised or collected.</param>
        public bool CheckSetSize(SizeF size, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Combines three checks into one result: writability, an owning diagram and the size
            // range.
            bool success = true;

            // Writability is checked first. The two validators below use &= rather than &&, so
            // each one runs and reports its own error even after an earlier check has failed.
            success = success && this.CheckIsWriteable(messages);

            //Size validator 1
            if (this.Diagram == null)
            {
                // A boundary without an owning diagram fails this check. Diagram is null whenever
                // the owner is missing or is not a GraphicalDiagram.
                success &= this.DoErrorHandlingSetter(
                    "Size",
                    DiagramsResources.OwnerMustNotBeNullErrorProviderString,
                    null,
                    errorHandling,
                    messages);
            }

            //Size validator 2
            if (!this.ValidateSize(size))
            {
                // The message carries the minimum and maximum width and height from
                // GraphicalConstants, so the user sees the allowed range, both ends inclusive as
                // in ValidateSize.
                success &= this.DoErrorHandlingSetter(
                    "Size",
                    string.Format(
                        DiagramsResources.InvalidBoundarySizeErrorProviderString,
                        GraphicalConstants.MinimumBoundarySize.Width,
                        GraphicalConstants.MinimumBoundarySize.Height,
                        GraphicalConstants.MaximumBoundarySize.Width,
                        GraphicalConstants.MaximumBoundarySize.Height),
                    null,
                    errorHandling,
                    messages);
            }

            return success;
        }

        /// <summary>
        /// Validate if value is within the boundaries of MinimumBoundarySize and MaximumBoundarySize.
        /// </summary>
        /// <param name="size">
        /// The size to validate.
        /// </param>
        /// <returns>
        /// <see cref="true"/> if value is valid; otherwise <see cref="false"/>.
        /// </returns>
        public bool ValidateSize(SizeF size)
        {
            // Size validator 2
            return size.Width >= GraphicalConstants.MinimumBoundarySize.Width
                && size.Width <= GraphicalConstants.MaximumBoundarySize.Width
                && size.Height >= GraphicalConstants.MinimumBoundarySize.Height
                && size.Height <= GraphicalConstants.MaximumBoundarySize.Height;
        }

        /// <summary>
        /// Gets or sets the Bounds of a diagram element. HINWEIS: Diese Methode prueft explizit nicht, ob Boundaries innerhalb von Boundaries enthalten sind
        /// </summary>
        [Browsable(false)]
        public RectangleF Bounds
        {
            // The property has only a setter. Moving and resizing are applied as one operation,
            // position first and size second.
            set
            {
                // On failure neither position nor size changes, even if only one of them was
                // invalid.
                if (this.CheckSetBounds(value, ErrorHandlingEnum.Default))
                {
                    // Position work happens only when the location changes. A resize from the
                    // right or bottom edge keeps the location and goes straight to the size step.
                    if (value.Location != this.Position)
                    {
                        if (value.Size != this.Size)
                        {
                            // True when the right edge or the bottom edge stays where it was, as
                            // happens when the left or top edge is dragged. Example: position
                            // (100,100), size 200 by 200, new bounds at (150,100) with size 150 by
                            // 200: 150 minus 100 is 50 and 200 minus 150 is 50, so this branch is
                            // taken.
                            if ((value.Location.X - this.Position.X) == (this.Size.Width - value.Size.Width) ||
                                (value.Location.Y - this.Position.Y) == (this.Size.Height - value.Size.Height))
                            {
                                // In this edge-fixed case, the position goes through
                                // SetIndependentPosition with these flags instead of the Position
                                // setter used in the other branches.
                                this.SetIndependentPosition(
                                    value.Location,
                                    false,
                                    true,
                                    true,
                                    true);
                            }
                            else
                            {
                                // Location and size both change but neither far edge stays fixed,
                                // so the plain Position setter is used.
                                this.Position = value.Location;
                            }
                        }
                        else
                        {
                            // A pure move with unchanged size also goes through the Position
                            // setter.
                            this.Position = value.Location;
                        }
                    }

                    // Size is applied after position, so the Size setter and its diagram updates
                    // see the new location.
                    if (value.Size != this.Size)
                    {
                        this.Size = value.Size;
                    }
                }
            }
        }

        /// <summary>
        /// Invokes the checker method SetBounds for the property Bounds and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="bounds">The bounds value.</param>
        /// <param name="errorHandling">The kind of how to handle error checking.</param>
        /// <param name="messages">Optional error messages which can be raised or collected.</param>
        /// <returns>Success information.</returns>
        public bool CheckSetBounds(RectangleF bounds, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks a proposed bounds value without applying it, combining writability, an
            // optional position check and the size checks.
            bool success = true;

            // Unlike CheckSetSize, this passes the caller's error handling mode to the writability
            // check.
            success = success && this.CheckIsWriteable(errorHandling, messages);

            // The position is checked unless the size changes and both the right and the bottom
            // edge stay put. Example: position (100,100), size 200 by 200, bounds at (150,150)
            // with size 150 by 150 give 50 on both axes, so only the size is checked.
            if (bounds.Size == this.Size ||
                (bounds.Location.X - this.Position.X) != (this.Size.Width - bounds.Size.Width) ||
                (bounds.Location.Y - this.Position.Y) != (this.Size.Height - bounds.Size.Height))
            {
                // The position check always uses Default handling, whatever mode the caller
                // passed.
                success &= this.CheckSetPosition(bounds.Location, ErrorHandlingEnum.Default);
            }

            // This overload checks the size in ThrowException mode. Because of &=, it runs even
            // after a failed position check.
            success &= this.CheckSetSize(bounds.Size);

            return success;
        }

        /// <summary>
        /// If true, the boundary is moved and / or resized otherwise it is fixed.
        /// </summary>
        public bool IsSelectedToBeMoved
        {
            get
            {
                return this.isSelectedToBeMoved;
            }

            set
            {
                // Plain flag with no check, undo record or notification. Because the field is
                // NonSerialized, binary serialization does not keep it and it comes back as false.
                this.isSelectedToBeMoved = value;
            }
        }

        #region Explicitly implemented BoundaryElements

        private void Initialize()
        {
            // Each list is built with its own fixed Guid, so the same list in every boundary gets
            // the same identifier.
            this.delegationPorts = new ObjectReferenceList(new Guid("{CC171386-A6C5-4071-97A5-B4F46DE00760}"));
            // The union collection starts empty here; InitializeSubsettedRolls joins the lists
            // into it later.
            this.boundaryElements = new BoundaryElementCollection(this);
            // Empty references, each typed to the kind of element it may later point at: one
            // diagram notice and the containing boundary.
            this.diagramNotice = new ObjectReference(null, typeof(GraphicalDiagramNotice));
            this.boundary = new ObjectReference(null, typeof(GraphicalBoundary));
            this.boundaries = new ObjectReferenceList(new Guid("{3F691A8D-64D5-4346-BB28-53A131B48D26}"));
            this.components = new ObjectReferenceList(new Guid("{A9CDE4E3-91CA-46c6-8B0C-B219DA34CFAD}"));
            this.interfaces = new ObjectReferenceList(new Guid("{DBC56A77-FC1D-41fb-BFC2-136C55C055EA}"));
            this.textElements = new ObjectReferenceList(new Guid("{3C140134-5DC5-4711-89E1-1435327E8691}"));
            // Goes through the checked Caption setter, which applies the 50-character limit.
            // Because the field starts empty, the setter also records an undo step and a
            // notification.
            this.Caption = "New Boundary";
        }

        /// <summary>
        /// Shifts every child element by the same offset. For example, an element at (10,20) moved
        /// by (5,-3) ends at (15,17).
        /// </summary>
        internal void MoveBoundaryElements(PointF offset)
        {
            // The BoundaryElements getter returns null when its get checks fail, and this test
            // covers that case.
            if (this.BoundaryElements != null)
            {
                foreach (ObjectReference item in this.BoundaryElements)
                {
                    // Empty references are skipped silently, without a warning.
                    if (!item.IsEmpty)
                    {
                        // with checks
                        if (item.CheckTargetAs<IBoundaryElementInternal>())
                        {
                            var delegationPort = (IBoundaryElementInternal)item.Target;

                            if (delegationPort != null)
                            {
                                // The new point is the element's current position plus the offset.
                                // The flags differ from the ones Bounds passes to
                                // SetIndependentPosition when the boundary itself is moved.
                                delegationPort.SetIndependentPosition(new PointF(delegationPort.Position.X + offset.X, delegationPort.Position.Y + offset.Y), true, false, true, true);
                            }
                        }
                        else
                        {
                            MessageForwarder.Submit(new DiagramsTargetNotFoundWarningMessage(DiagramsResources.BoundaryElementObjectReferenceNotAvailableErrorProviderString));
                        }
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Holds the caption length rule: 50 characters pass and 51 fail. Length is read directly,
        /// so a null value throws here instead of producing a message.
        /// </summary>
        internal bool InternalCheckSetCaption(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            // validator 2
            if (value.Length > 50)
            {
                // The limit is also formatted into the message, so the user sees the allowed
                // length.
                success &= this.DoErrorHandlingSetter(
                    "Caption",
                    string.Format(DiagramsResources.BoundaryCaptionTooLongErrorProviderString, 50),
                    null,
                    errorHandling,
                    messages);
            }

            return success;
        }

        /// <summary>
        /// Invokes the checker method SetCaption for the property Caption and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="messages">Optional error messages which can be raised or collected.</param>
        /// <returns>Success information.</returns>
        public bool CheckSetCaption(params EntityMessageContainer[] messages)
        {
            // This overload takes no caption value. It checks only writability and the general
            // caption check, in ThrowException mode, and never applies the length limit.
            ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ThrowException;
            bool success = this.CheckIsWriteable(errorHandling, messages);
            // Short-circuits, so the caption check runs only for a writable object.
            success = success && this.CheckCaption(errorHandling, messages);

            return success;
        }

        #region IORMapping Members

        /// <summary>
        /// Constructor used by the OR mapper. It only creates the lists and sets the default
        /// caption. It calls neither InitializeSubsettedRolls nor MakePersistent;
        /// InitializeByORMapper registers the lists afterwards.
        /// </summary>
        public GraphicalBoundary(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// For internal use only! Creates OR copy with CopyKind. This method is
        /// overridden just in those classes where all primitive properties are
        /// updated.
        /// </summary>
        /// <param name="source">Source that is to be copied.</param>
        /// <param name="copyKind">Type of copy operation.</param>
        /// <param name="copyProtocol">Keeps track of
        ///   sharing internal any external references of this object.
        /// </param>
        protected GraphicalBoundary(GraphicalBoundary source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Builds the object for DeepCopy and ShallowCopy. Each reference field is copied the
            // chosen way, then the primitive values are copied from the source's fields.
            string message;
            switch (copyKind)
            {
                // Deep copy: every reference field is deep-copied with the same copy protocol that
                // DeepCopy received.
                case CopyKind.DeepCopy:
                    this.delegationPorts = source.delegationPorts.DeepCopy(copyProtocol) as ObjectReferenceList;
                    this.diagramNotice = source.diagramNotice.DeepCopy(copyProtocol) as ObjectReference;
                    this.boundary = source.boundary.DeepCopy(copyProtocol) as ObjectReference;
                    this.boundaries = source.boundaries.DeepCopy(copyProtocol) as ObjectReferenceList;
                    this.components = source.components.DeepCopy(copyProtocol) as ObjectReferenceList;
                    this.interfaces = source.interfaces.DeepCopy(copyProtocol) as ObjectReferenceList;
                    this.textElements = source.textElements.DeepCopy(copyProtocol) as ObjectReferenceList;
                    // The union collection is not copied. A new empty one is made for this object,
                    // and the copied lists join it when DeepCopy runs InitializeByORMapper.
                    this.boundaryElements = new BoundaryElementCollection(this);

                    // Primitive fields are assigned directly, bypassing the setters, so no undo
                    // steps or notifications are produced. The Font instance is shared with the
                    // source.
                    this.InitializePrimitivesForCopy(source);
                    // Both InitializeForDeepCopy and InitializeForShallowCopy have empty bodies in
                    // this class.
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;

                // Shallow copy: every reference, including the union collection, is taken through
                // ShallowCopy without a copy protocol.
                case CopyKind.ShallowCopy:
                    this.delegationPorts = source.delegationPorts.ShallowCopy() as ObjectReferenceList;
                    this.diagramNotice = source.diagramNotice.ShallowCopy() as ObjectReference;
                    this.boundary = source.boundary.ShallowCopy() as ObjectReference;
                    this.boundaries = source.boundaries.ShallowCopy() as ObjectReferenceList;
                    this.components = source.components.ShallowCopy() as ObjectReferenceList;
                    this.interfaces = source.interfaces.ShallowCopy() as ObjectReferenceList;
                    this.textElements = source.textElements.ShallowCopy() as ObjectReferenceList;
                    this.boundaryElements = source.boundaryElements.ShallowCopy() as BoundaryElementCollection;

                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;

                default:
                    // Any value other than the two copy kinds is rejected with an
                    // ArgumentException that names the value.
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Runs after either branch. Only the two single references, the diagram notice and the
            // containing boundary, go to UpdateOwnerAfterCopy; the reference lists do not.
            this.UpdateOwnerAfterCopy(this.diagramNotice);
            this.UpdateOwnerAfterCopy(this.boundary);
        }

        /// <summary>
        /// Property pairs like this one share one Try method. The plain property uses Default error
        /// handling and the Gui twin uses TryErrorProvider. When the get checks fail, the getter
        /// returns the empty Color value.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public Color BackgroundColor
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetBackgroundColor(out result, ErrorHandlingEnum.Default);
                return result;
            }

            set
            {
                this.TrySetBackgroundColor(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// The Gui form clears the stored error under BackgroundColorGui before checking, so the
        /// error provider shows only the result of the latest attempt.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public Color BackgroundColorGui
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetBackgroundColor(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            set
            {
                this.TrySetBackgroundColor(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }


        /// <summary>
        /// When the get checks fail, the getter returns Dashed rather than the stored style.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public BorderStyle BorderStyle
        {
            // no description for messages
            get
            {
                BorderStyle result;
                this.TryGetBorderStyle(out result, ErrorHandlingEnum.Default);
                return result;
            }

            set
            {
                this.TrySetBorderStyle(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// Gui twin of BorderStyle; its errors are kept under BorderStyleGui.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public BorderStyle BorderStyleGui
        {
            // no description for messages
            get
            {
                BorderStyle result;
                this.TryGetBorderStyle(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            set
            {
                this.TrySetBorderStyle(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }


        /// <summary>
        /// Read-only view of the nested boundaries. Reading it also runs the BoundaryElements get
        /// checks, and it yields null if any check fails.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public IReadOnlyObjectReferenceList Boundaries
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetBoundaries(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// Same list as Boundaries, checked in TryErrorProvider mode, which also clears the
        /// BoundaryElementsGui error.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public IReadOnlyObjectReferenceList BoundariesGui
        {
            // *********Messages generated from the getter**********
            // Direct getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetBoundaries(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }


        /// <summary>
        /// Reference to the containing boundary. The setter swaps the whole reference object and,
        /// unlike the other setters, records no undo step.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public ObjectReference Boundary
        {
            // no description for messages
            get
            {
                ObjectReference result;
                this.TryGetBoundary(out result, ErrorHandlingEnum.Default);
                return result;
            }

            //********* no user messages for the setter **********
            set
            {
                this.TrySetBoundary(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// Virtual getter for the union of all child lists. It returns null when the get checks
        /// fail, which MoveBoundaryElements guards against.
        /// </summary>
        public virtual IReadOnlyBoundaryElementCollection BoundaryElements
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            get
            {
                IReadOnlyBoundaryElementCollection result;
                this.TryGetBoundaryElements(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// Resolves the containing boundary. The as cast yields null when the target is of another
        /// type.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public GraphicalBoundary BoundaryTarget
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString

            get
            {
                ObjectReference value;
                this.TryGetBoundary(out value, ErrorHandlingEnum.Default);
                return value.Target as GraphicalBoundary;
            }
        }


        /// <summary>
        /// The setter applies the 50-character limit through CheckSetCaption. A failed get check
        /// yields null.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public string Caption
        {
            // no description for messages
            get
            {
                string result;
                this.TryGetCaption(out result, ErrorHandlingEnum.Default);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetCaption(value, ErrorHandlingEnum.Default);
            }
        }
        /// <summary>
        /// Caption errors from this form are kept under CaptionGui for the error provider.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.GeneralCategory)]
        public string CaptionGui
        {
            // no description for messages
            get
            {
                string result;
                this.TryGetCaption(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetCaption(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }


        /// <summary>
        /// Components inside this boundary. Like every typed child list, its get chain also runs
        /// the BoundaryElements checks.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public IReadOnlyObjectReferenceList Components
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Indirect getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetComponents(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// TryErrorProvider twin; it clears both the ComponentsGui and the BoundaryElementsGui
        /// errors before checking.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public IReadOnlyObjectReferenceList ComponentsGui
        {
            // *********Messages generated from the getter**********
            // Direct getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Direct getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetComponents(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }

        #region ICloneable Member

        /// <summary>
        /// If this object was already copied in the same operation, that copy is returned, so an
        /// object reached twice yields one copy. Otherwise a deep copy is built and its OR-mapper
        /// initialization registers its lists.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this)) return copyProtocol[this];
            var deepCopy = new GraphicalBoundary(this, CopyKind.DeepCopy, copyProtocol);
            deepCopy.InitializeByORMapper();
            return deepCopy;
        }

        #endregion


        /// <summary>
        /// Delegation ports inside this boundary; null when the get checks fail.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public IReadOnlyObjectReferenceList DelegationPorts
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Indirect getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetDelegationPorts(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// TryErrorProvider twin of DelegationPorts.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public IReadOnlyObjectReferenceList DelegationPortsGui
        {
            // *********Messages generated from the getter**********
            // Direct getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Direct getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetDelegationPorts(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }


        /// <summary>
        /// The owning diagram, or null when the owner is missing or not a GraphicalDiagram.
        /// CheckSetSize and the Size setter both depend on it.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public override GraphicalDiagram Diagram
        {
            get { return this.GetDiagram(); }
        }


        /// <summary>
        /// Single reference slot for a diagram notice. BoundaryElementCollection.Add and Remove
        /// change its target through Update and never replace the reference object.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public ObjectReference DiagramNotice
        {
            // no description for messages
            get
            {
                ObjectReference result;
                this.TryGetDiagramNotice(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// TryErrorProvider twin; its get chain also clears the BoundaryElementsGui error.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public ObjectReference DiagramNoticeGui
        {
            // no description for messages
            get
            {
                ObjectReference result;
                this.TryGetDiagramNotice(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }


        /// <summary>
        /// Resolves the diagram notice. The as cast yields null when the target is of another type.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public GraphicalDiagramNotice DiagramNoticeTarget
        {
            // no description for messages

            get
            {
                ObjectReference value;
                this.TryGetDiagramNotice(out value, ErrorHandlingEnum.Default);
                return value.Target as GraphicalDiagramNotice;
            }
        }


        /// <summary>
        /// When the get checks fail, the getter returns null rather than a font.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public Font Font
        {
            // no description for messages
            get
            {
                Font result;
                this.TryGetFont(out result, ErrorHandlingEnum.Default);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetFont(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// Gui twin of Font; its errors are kept under FontGui.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public Font FontGui
        {
            // no description for messages
            get
            {
                Font result;
                this.TryGetFont(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetFont(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }

        /// <summary>
        /// Property-specific hook in the general check chain. In this class it returns true, so the
        /// shared checks decide the result.
        /// </summary>
        private bool InternalCheckBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Returns true; the border style adds no rule of its own.
        /// </summary>
        private bool InternalCheckBorderStyle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Returns true. CheckGetBoundaries still runs the BoundaryElements checks on top of it.
        /// </summary>
        private bool InternalCheckBoundaries(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Returns true for the union collection as well.
        /// </summary>
        private bool InternalCheckBoundaryElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Returns true. The caption length rule lives in InternalCheckSetCaption, not here.
        /// </summary>
        private bool InternalCheckCaption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckDiagramNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckFont(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Get hook, called after the general check in CheckGetBackgroundColor; here it returns
        /// true.
        /// </summary>
        internal bool InternalCheckGetBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Get hook for the border style; returns true.
        /// </summary>
        internal bool InternalCheckGetBorderStyle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Get hook for the nested boundaries; returns true.
        /// </summary>
        internal bool InternalCheckGetBoundaries(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Get hook for the union collection; returns true. Every typed list getter reaches it
        /// through CheckGetBoundaryElements.
        /// </summary>
        internal bool InternalCheckGetBoundaryElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetCaption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetDiagramNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Get hook for the font; returns true.
        /// </summary>
        internal bool InternalCheckGetFont(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetTextColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        internal bool InternalCheckGetTextElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        private bool InternalCheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Set hook, called last in CheckSetBackgroundColor after writability; it accepts every
        /// color.
        /// </summary>
        internal bool InternalCheckSetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Accepts every border style value.
        /// </summary>
        internal bool InternalCheckSetBorderStyle(BorderStyle value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Accepts any reference, including null.
        /// </summary>
        internal bool InternalCheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Accepts any font, including null, so a writable boundary can store a null Font through
        /// the setter.
        /// </summary>
        internal bool InternalCheckSetFont(Font value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }


        /// <summary>
        /// Accepts every line color.
        /// </summary>
        internal bool InternalCheckSetLineColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Accepts every text color.
        /// </summary>
        internal bool InternalCheckSetTextColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckTextColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        private bool InternalCheckTextElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            return success;
        }

        /// <summary>
        /// Empty initialization hook, called by both InitializeByConstructor and
        /// InitializeByORMapper.
        /// </summary>
        private void InternalInitialize()
        {
        }

        #endregion
        #region Private Methods


        /// <summary>
        /// General check shared by the get and set chains of this property. It only delegates to
        /// the internal hook, so it succeeds.
        /// </summary>
        private bool CheckBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckBackgroundColor(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// General border style check, shared by the get and set chains.
        /// </summary>
        private bool CheckBorderStyle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckBorderStyle(errorHandling, messages);

            return success;
        }

        private bool CheckBoundaries(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckBoundaries(errorHandling, messages);

            return success;
        }

        private bool CheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckBoundary(errorHandling, messages);

            return success;
        }

        private bool CheckBoundaryElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckBoundaryElements(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// General caption check. The public CheckSetCaption overload without a value depends only
        /// on this and writability.
        /// </summary>
        private bool CheckCaption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckCaption(errorHandling, messages);

            return success;
        }

        private bool CheckComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckComponents(errorHandling, messages);

            return success;
        }

        private bool CheckDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckDelegationPorts(errorHandling, messages);

            return success;
        }

        private bool CheckDiagramNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckDiagramNotice(errorHandling, messages);

            return success;
        }

        private bool CheckFont(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckFont(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Get check chain: in TryErrorProvider mode it clears the stored Gui error, then runs the
        /// general check and the get hook, stopping at the first failure.
        /// </summary>
        internal bool CheckGetBackgroundColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BackgroundColorPropertyName);
            }

            bool success = this.CheckBackgroundColor(errorHandling, messages);

            success = success && this.InternalCheckGetBackgroundColor(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Public form that checks in ThrowException mode.
        /// </summary>
        public bool CheckGetBackgroundColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBackgroundColor(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Same get chain for the border style, keyed by BorderStyleGui.
        /// </summary>
        internal bool CheckGetBorderStyle(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BorderStylePropertyName);
            }

            bool success = this.CheckBorderStyle(errorHandling, messages);

            success = success && this.InternalCheckGetBorderStyle(errorHandling, messages);
            return success;
        }

        public bool CheckGetBorderStyle(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBorderStyle(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Public form in ThrowException mode.
        /// </summary>
        public bool CheckGetBoundaries(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBoundaries(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Invokes the checker method GetBoundaries for the property Boundaries and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetBoundaries(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Also runs the BoundaryElements get checks, since the nested boundaries belong to
            // that union. In TryErrorProvider mode this clears the BoundaryElementsGui error as
            // well.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BoundariesPropertyName);
            }

            bool success = this.CheckBoundaries(errorHandling, messages);

            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetBoundaries(errorHandling, messages);
            return success;
        }

        public bool CheckGetBoundary(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBoundary(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method CheckGetBoundary for the property Boundary and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Boundary is not part of the union, so this chain skips the BoundaryElements checks.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(BoundaryPropertyName);
            }

            bool success = this.CheckBoundary(errorHandling, messages);
            success = success && this.InternalCheckGetBoundary(errorHandling, messages);
            return success;
        }
        public bool CheckGetBoundaryElements(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBoundaryElements(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetBoundaryElements for the property BoundaryElements and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetBoundaryElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Called at the start of every typed child list's get chain, so a failure here makes
            // all those getters yield null.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BoundaryElementsPropertyName);
            }

            bool success = this.CheckBoundaryElements(errorHandling, messages);

            success = success && this.InternalCheckGetBoundaryElements(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Caption get chain; no length rule is applied on reading.
        /// </summary>
        internal bool CheckGetCaption(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.CaptionPropertyName);
            }

            bool success = this.CheckCaption(errorHandling, messages);

            success = success && this.InternalCheckGetCaption(errorHandling, messages);
            return success;
        }

        public bool CheckGetCaption(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCaption(ErrorHandlingEnum.ThrowException, messages);
        }

        public bool CheckGetComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComponents(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetComponents for the property Components and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In TryErrorProvider mode, clears ComponentsGui here and BoundaryElementsGui in the
            // nested call.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.ComponentsPropertyName);
            }

            bool success = this.CheckComponents(errorHandling, messages);
            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetComponents(errorHandling, messages);
            return success;
        }

        public bool CheckGetDelegationPorts(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationPorts(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetDelegationPorts for the property DelegationPorts and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern for the delegation ports.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.DelegationPortsPropertyName);
            }

            bool success = this.CheckDelegationPorts(errorHandling, messages);
            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetDelegationPorts(errorHandling, messages);
            return success;
        }

        public bool CheckGetDiagramNotice(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDiagramNotice(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetDiagramNotice for the property DiagramNotice and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetDiagramNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The diagram notice is registered into the union too, so its get chain includes the
            // BoundaryElements checks.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.DiagramNoticePropertyName);
            }

            bool success = this.CheckDiagramNotice(errorHandling, messages);
            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetDiagramNotice(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Font get chain, keyed by FontGui.
        /// </summary>
        internal bool CheckGetFont(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.FontPropertyName);
            }

            bool success = this.CheckFont(errorHandling, messages);

            success = success && this.InternalCheckGetFont(errorHandling, messages);
            return success;
        }

        public bool CheckGetFont(params EntityMessageContainer[] messages)
        {
            return this.CheckGetFont(ErrorHandlingEnum.ThrowException, messages);
        }

        public bool CheckGetInterfaces(params EntityMessageContainer[] messages)
        {
            return this.CheckGetInterfaces(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetInterfaces for the property Interfaces and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern for the interfaces list.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.InterfacesPropertyName);
            }

            bool success = this.CheckInterfaces(errorHandling, messages);
            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetInterfaces(errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Line color get chain, keyed by LineColorGui.
        /// </summary>
        internal bool CheckGetLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.LineColorPropertyName);
            }

            bool success = this.CheckLineColor(errorHandling, messages);

            success = success && this.InternalCheckGetLineColor(errorHandling, messages);
            return success;
        }

        public bool CheckGetLineColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetLineColor(ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Text color get chain, keyed by TextColorGui.
        /// </summary>
        internal bool CheckGetTextColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.TextColorPropertyName);
            }

            bool success = this.CheckTextColor(errorHandling, messages);

            success = success && this.InternalCheckGetTextColor(errorHandling, messages);
            return success;
        }

        public bool CheckGetTextColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTextColor(ErrorHandlingEnum.ThrowException, messages);
        }

        public bool CheckGetTextElements(params EntityMessageContainer[] messages)
        {
            return this.CheckGetTextElements(ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method GetTextElements for the property TextElements and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckGetTextElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same pattern for the text elements list.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.TextElementsPropertyName);
            }

            bool success = this.CheckTextElements(errorHandling, messages);
            success = success && this.CheckGetBoundaryElements(errorHandling, messages);
            success = success && this.InternalCheckGetTextElements(errorHandling, messages);
            return success;
        }

        private bool CheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckInterfaces(errorHandling, messages);

            return success;
        }

        private bool CheckLineColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckLineColor(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Set check chain: clear the stored Gui error in TryErrorProvider mode, then check
        /// writability, the general check and the set hook. The &amp;&amp; operators stop at the
        /// first failure.
        /// </summary>
        internal bool CheckSetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BackgroundColorPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckBackgroundColor(errorHandling, messages);

            success = success && this.InternalCheckSetBackgroundColor(value, errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Public form that checks a proposed color in ThrowException mode without setting it.
        /// </summary>
        public bool CheckSetBackgroundColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBackgroundColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Border style set chain, same order as the other set chains.
        /// </summary>
        internal bool CheckSetBorderStyle(BorderStyle value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BorderStylePropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckBorderStyle(errorHandling, messages);

            success = success && this.InternalCheckSetBorderStyle(value, errorHandling, messages);
            return success;
        }

        public bool CheckSetBorderStyle(BorderStyle value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBorderStyle(value, ErrorHandlingEnum.ThrowException, messages);
        }

        public bool CheckSetBoundary(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBoundary(value, ErrorHandlingEnum.ThrowException, messages);
        }
        /// <summary>
        /// Invokes the checker method SetBoundary for the property Boundary and handles the errors due to the parameter settings.
        /// </summary>
        /// <param name="errorHandling">Parameter error handling</param>
        internal bool CheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks a proposed containing-boundary reference; the set hook accepts any value.
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.BoundaryPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckBoundary(errorHandling, messages);
            success = success && this.InternalCheckSetBoundary(value, errorHandling, messages);
            return success;
        }

        /// <summary>
        /// The one set chain here with a real rule: the length limit in InternalCheckSetCaption
        /// runs last, after writability and the general check.
        /// </summary>
        internal bool CheckSetCaption(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.CaptionPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckCaption(errorHandling, messages);

            success = success && this.InternalCheckSetCaption(value, errorHandling, messages);
            return success;
        }

        /// <summary>
        /// Public form in ThrowException mode. It resolves to this overload whenever a string is
        /// passed first.
        /// </summary>
        public bool CheckSetCaption(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetCaption(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Font set chain; the set hook accepts null.
        /// </summary>
        internal bool CheckSetFont(Font value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.FontPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckFont(errorHandling, messages);

            success = success && this.InternalCheckSetFont(value, errorHandling, messages);
            return success;
        }

        public bool CheckSetFont(Font value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetFont(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Line color set chain.
        /// </summary>
        internal bool CheckSetLineColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.LineColorPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckLineColor(errorHandling, messages);

            success = success && this.InternalCheckSetLineColor(value, errorHandling, messages);
            return success;
        }

        public bool CheckSetLineColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetLineColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Text color set chain.
        /// </summary>
        internal bool CheckSetTextColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.TryErrorProvider)
            {
                this.PropertyErrorMessages.Remove(GraphicalBoundary.TextColorPropertyName);
            }
            //Checking 

            bool success = this.CheckIsWriteable(errorHandling, messages);
            success = success && this.CheckTextColor(errorHandling, messages);

            success = success && this.InternalCheckSetTextColor(value, errorHandling, messages);
            return success;
        }

        public bool CheckSetTextColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetTextColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool CheckTextColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckTextColor(errorHandling, messages);

            return success;
        }

        private bool CheckTextElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            //Checking 
            success = success && this.InternalCheckTextElements(errorHandling, messages);

            return success;
        }

        /// <summary>
        /// Private getters return the fields directly. Apart from GetDiagram, they are reached only
        /// through the Try methods once the checks have passed.
        /// </summary>
        private Color GetBackgroundColor()
        {
            return this.backgroundColor;
        }

        // GetBorderStyle It was an explicitly implemented entity item
        private BorderStyle GetBorderStyle()
        {
            return this.borderStyle;
        }

        /// <summary>
        /// Returns the list itself, typed as its read-only interface.
        /// </summary>
        private IReadOnlyObjectReferenceList GetBoundaries()
        {
            return this.boundaries;
        }

        private ObjectReference GetBoundary()
        {
            return this.boundary;
        }

        /// <summary>
        /// Returns the union collection typed as its read-only interface.
        /// </summary>
        private IReadOnlyBoundaryElementCollection GetBoundaryElements()
        {
            return this.boundaryElements;
        }

        private string GetCaption()
        {
            return this.caption;
        }

        private IReadOnlyObjectReferenceList GetComponents()
        {
            return this.components;
        }

        private IReadOnlyObjectReferenceList GetDelegationPorts()
        {
            return this.delegationPorts;
        }

        /// <summary>
        /// Uses an is test, so a null owner or an owner of another type yields null.
        /// </summary>
        private GraphicalDiagram GetDiagram()
        {
            if (this.Owner is GraphicalDiagram)
            {
                return (GraphicalDiagram)this.Owner;
            }
            else
            {
                return null;
            }
        }

        private ObjectReference GetDiagramNotice()
        {
            return this.diagramNotice;
        }

        /// <summary>
        /// Returns the stored instance, which a shallow or deep copy of this boundary may share.
        /// </summary>
        private Font GetFont()
        {
            return this.font;
        }

        private IReadOnlyObjectReferenceList GetInterfaces()
        {
            return this.interfaces;
        }

        private Color GetLineColor()
        {
            return this.lineColor;
        }

        private Color GetTextColor()
        {
            return this.textColor;
        }

        private IReadOnlyObjectReferenceList GetTextElements()
        {
            return this.textElements;
        }

        /// <summary>
        /// Shared set-up for the constructor paths. makePersistent defaults to true, which the
        /// position constructor relies on; the copy constructors pass their own value.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent = true)
        {
            this.Initialize();
            this.InternalInitialize();

            //are initializations necessary after loading from OR-mapper (or after initialisation without persistence)?
            if (this.GetType() == typeof(GraphicalBoundary))
            {
                // Reached only when the runtime type is exactly GraphicalBoundary, so a derived
                // type skips this registration and the MakePersistent call below.
                this.InitializeSubsettedRolls();
            }

            //Initializes the persistence mechanism for this element
            //
            if (makePersistent)
            {
                if (this.GetType() == typeof(GraphicalBoundary))
                {
                    // Stores the new element. A copy built with makePersistent false is not made
                    // persistent here.
                    this.MakePersistent();
                }
            }
        }



        /// <summary>
        /// Runs after the OR-mapper constructor or after DeepCopy, when the lists already exist. It
        /// registers them but does not call Initialize again, so the field values set before this
        /// call are kept.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            //are initializations necessary after loading from OR-mapper (or after initialisation without persistence)?
            if (this.GetType() == typeof(GraphicalBoundary))
            {
                this.InitializeSubsettedRolls();
            }
            //no MakePersistent() here: when loaded from OR-mapper, object is in store already!
        }

        /// <summary>
        /// Empty hooks called from the copy constructor after the primitive values are copied.
        /// </summary>
        private void InitializeForDeepCopy(GraphicalBoundary source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalBoundary source)
        {
        }

        /// <summary>
        /// Copies the primitive fields directly from the source. The Font object is shared rather
        /// than cloned, and the size skips the range check.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalBoundary source)
        {
            this.backgroundColor = source.backgroundColor;
            this.borderStyle = source.borderStyle;
            this.caption = source.caption;
            this.font = source.font;
            this.lineColor = source.lineColor;
            this.size = source.size;
            this.textColor = source.textColor;
        }

        /// <summary>
        /// Register all independent lists in this collection, which will be added to the boundaryElements
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            //add Lists and References in BoundaryElementCollection
            // use other order than at initializing to avoid NullReferences, because the variables initialising before are set to null, before the explicit initializing of them together
            this.boundaryElements.RegisterEntityList(this.delegationPorts);
            // The union collection itself is registered as an owned entity list of this element.
            base.OwnedEntities.RegisterEntityList(this.boundaryElements);
            // The diagram notice joins the union as a single reference named DiagramNotice, next
            // to the list registrations.
            this.boundaryElements.RegisterEntity(this.diagramNotice, this, "DiagramNotice");
            // The containing-boundary reference is registered directly under the name Boundary,
            // outside the union, so it does not count as a child.
            base.OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
            this.boundaryElements.RegisterEntityList(this.boundaries);
            this.boundaryElements.RegisterEntityList(this.components);
            this.boundaryElements.RegisterEntityList(this.interfaces);
            this.boundaryElements.RegisterEntityList(this.textElements);

            // The base registrations run last, after every list of this class is in place.
            base.InitializeSubsettedRolls();

        }

        /// <summary>
        /// Interfaces inside this boundary; its get chain also runs the BoundaryElements checks.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public IReadOnlyObjectReferenceList Interfaces
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Indirect getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetInterfaces(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// TryErrorProvider twin of Interfaces.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public IReadOnlyObjectReferenceList InterfacesGui
        {
            // *********Messages generated from the getter**********
            // Direct getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Direct getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetInterfaces(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }


        /// <summary>
        /// When the get checks fail, the getter returns the empty Color value.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public Color LineColor
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetLineColor(out result, ErrorHandlingEnum.Default);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetLineColor(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// Gui twin of LineColor; its errors are kept under LineColorGui.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public Color LineColorGui
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetLineColor(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetLineColor(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }


        /// <summary>
        /// An equal value changes nothing. Otherwise the undo command is built from the old and new
        /// values, the field is assigned, and the notification uses the plain property name. Color
        /// equality also compares the name, so a named color and an unnamed one with the same ARGB
        /// count as different.
        /// </summary>
        internal void SetBackgroundColor(Color value)
        {
            if (this.backgroundColor != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "BackgroundColor", this.backgroundColor, value);
                this.backgroundColor = value;
                this.NotifyPropertyChanged("BackgroundColor");
            }
        }

        // SetBorderStyle it was an explicitly implemented entity item
        internal void SetBorderStyle(BorderStyle value)
        {
            // Same compare, record, assign and notify order as the other Set methods.
            if (this.borderStyle != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "BorderStyle", this.borderStyle, value);
                this.borderStyle = value;
                this.NotifyPropertyChanged("BorderStyle");
            }
        }


        /// <summary>
        /// Compared with != and replaced without an undo command, so this change cannot be undone
        /// through UndoRedoWrapper.
        /// </summary>
        internal void SetBoundary(ObjectReference value)
        {
            if (this.boundary != value)
            {
                this.boundary = value;
                this.NotifyPropertyChanged("Boundary");
            }
        }

        internal void SetCaption(string value)
        {
            // String != compares content, so setting the same text again produces no undo step or
            // notification.
            if (this.caption != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Caption", this.caption, value);
                this.caption = value;
                this.NotifyPropertyChanged("Caption");
            }
        }

        /// <summary>
        /// A null font reaches this method when the set checks pass and is stored like any other
        /// value.
        /// </summary>
        internal void SetFont(Font value)
        {
            if (this.font != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "Font", this.font, value);
                this.font = value;
                this.NotifyPropertyChanged("Font");
            }
        }

        internal void SetLineColor(Color value)
        {
            if (this.lineColor != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "LineColor", this.lineColor, value);
                this.lineColor = value;
                this.NotifyPropertyChanged("LineColor");
            }
        }

        internal void SetTextColor(Color value)
        {
            if (this.textColor != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "TextColor", this.textColor, value);
                this.textColor = value;
                this.NotifyPropertyChanged("TextColor");
            }
        }

        /// <summary>
        /// Builds a shallow copy with a null copy protocol, which the ShallowCopy branch of the
        /// copy constructor does not use, then runs the base InitializeShallowCopy on it.
        /// </summary>
        public override object ShallowCopy()
        {
            var shallowCopy = new GraphicalBoundary(this, CopyKind.ShallowCopy, null);
            shallowCopy.InitializeShallowCopy(this);
            return shallowCopy;
        }

        /// <summary>
        /// When the get checks fail, the getter returns the empty Color value.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public Color TextColor
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetTextColor(out result, ErrorHandlingEnum.Default);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetTextColor(value, ErrorHandlingEnum.Default);
            }
        }

        /// <summary>
        /// Gui twin of TextColor; its errors are kept under TextColorGui.
        /// </summary>
        [GlobalizedCategory(PropertyConstants.ContentCategory)]
        public Color TextColorGui
        {
            // no description for messages
            get
            {
                Color result;
                this.TryGetTextColor(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }

            // no description for messages
            set
            {
                this.TrySetTextColor(value, ErrorHandlingEnum.TryErrorProvider);
            }
        }


        /// <summary>
        /// Text elements inside this boundary; its get chain also runs the BoundaryElements checks.
        /// </summary>
        [Category(PropertyConstants.DebugCategory)]
        public IReadOnlyObjectReferenceList TextElements
        {
            // *********Messages generated from the getter**********
            // Indirect getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Indirect getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetTextElements(out result, ErrorHandlingEnum.Default);
                return result;
            }
        }

        /// <summary>
        /// TryErrorProvider twin of TextElements.
        /// </summary>
        [Category(PropertyConstants.ContentCategory)]
        public IReadOnlyObjectReferenceList TextElementsGui
        {
            // *********Messages generated from the getter**********
            // Direct getter message:BoundaryElementObjectReferenceNotAvailableErrorProviderString
            // Direct getter message:BoundaryElementItemNotFoundErrorProviderString
            get
            {
                IReadOnlyObjectReferenceList result;
                this.TryGetTextElements(out result, ErrorHandlingEnum.TryErrorProvider);
                return result;
            }
        }

        /// <summary>
        /// Try pattern: the checks run first. On success the field is read; on failure false is
        /// returned with the empty Color.
        /// </summary>
        private bool TryGetBackgroundColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetBackgroundColor(errorHandling, messages))
            {
                value = this.GetBackgroundColor();
            }
            else
            {
                success = false;
                value = new Color();
            }



            return success;
        }

        /// <summary>
        /// Public form in ThrowException mode. The out value is set on both paths.
        /// </summary>
        public bool TryGetBackgroundColor(out Color value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBackgroundColor(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetBorderStyle(out BorderStyle value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetBorderStyle(errorHandling, messages))
            {
                value = this.GetBorderStyle();
            }
            else
            {
                success = false;
                // Dashed is the failure value, not Solid, the field's starting value.
                value = BorderStyle.Dashed;
            }



            return success;
        }

        public bool TryGetBorderStyle(out BorderStyle value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBorderStyle(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// On failure the out value is null, which every read-only list property then returns as it
        /// is.
        /// </summary>
        private bool TryGetBoundaries(out IReadOnlyObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetBoundaries(errorHandling, messages))
            {
                value = this.GetBoundaries();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetBoundaries(out IReadOnlyObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBoundaries(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// On failure the out value is null. BoundaryTarget and DiagramNoticeTarget read Target
        /// from this out value.
        /// </summary>
        private bool TryGetBoundary(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetBoundary(errorHandling, messages))
            {
                value = this.GetBoundary();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetBoundary(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBoundary(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Feeds the BoundaryElements property; a null result is what MoveBoundaryElements tests
        /// for.
        /// </summary>
        private bool TryGetBoundaryElements(out IReadOnlyBoundaryElementCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetBoundaryElements(errorHandling, messages))
            {
                value = this.GetBoundaryElements();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetBoundaryElements(out IReadOnlyBoundaryElementCollection value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBoundaryElements(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// On failure the caption comes back as null rather than an empty string.
        /// </summary>
        private bool TryGetCaption(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetCaption(errorHandling, messages))
            {
                value = this.GetCaption();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetCaption(out string value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCaption(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetComponents(out IReadOnlyObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetComponents(errorHandling, messages))
            {
                value = this.GetComponents();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetComponents(out IReadOnlyObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComponents(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetDelegationPorts(out IReadOnlyObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetDelegationPorts(errorHandling, messages))
            {
                value = this.GetDelegationPorts();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetDelegationPorts(out IReadOnlyObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationPorts(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetDiagramNotice(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetDiagramNotice(errorHandling, messages))
            {
                value = this.GetDiagramNotice();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetDiagramNotice(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDiagramNotice(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// On failure the font comes back as null.
        /// </summary>
        private bool TryGetFont(out Font value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetFont(errorHandling, messages))
            {
                value = this.GetFont();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetFont(out Font value, params EntityMessageContainer[] messages)
        {
            return this.TryGetFont(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetInterfaces(out IReadOnlyObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetInterfaces(errorHandling, messages))
            {
                value = this.GetInterfaces();
            }
            else
            {
                success = false;
                value = null;
            }



            return success;
        }

        public bool TryGetInterfaces(out IReadOnlyObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetInterfaces(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetLineColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetLineColor(errorHandling, messages))
            {
                value = this.GetLineColor();
            }
            else
            {
                success = false;
                value = new Color();
            }



            return success;
        }

        public bool TryGetLineColor(out Color value, params EntityMessageContainer[] messages)
        {
            return this.TryGetLineColor(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetTextColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetTextColor(errorHandling, messages))
            {
                value = this.GetTextColor();
            }
            else
            {
                success = false;
                value = new Color();
            }



            return success;
        }

        public bool TryGetTextColor(out Color value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTextColor(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TryGetTextElements(out IReadOnlyObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckGetTextElements(errorHandling, messages))
            {
                value = this.GetTextElements();
            }
            else
            {
                success = false;
                value = null;
            }

            return success;
        }

        public bool TryGetTextElements(out IReadOnlyObjectReferenceList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetTextElements(out value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Writes through SetBackgroundColor only when the set check chain passes; otherwise it
        /// returns false and leaves the field unchanged.
        /// </summary>
        private bool TrySetBackgroundColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetBackgroundColor(value, errorHandling, messages))
            {
                this.SetBackgroundColor(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Public form in ThrowException mode that both checks and applies the value.
        /// </summary>
        public bool TrySetBackgroundColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.TrySetBackgroundColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Same check-then-set pattern for the border style.
        /// </summary>
        private bool TrySetBorderStyle(BorderStyle value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetBorderStyle(value, errorHandling, messages))
            {
                this.SetBorderStyle(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetBorderStyle(BorderStyle value, params EntityMessageContainer[] messages)
        {
            return this.TrySetBorderStyle(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Check-then-set for the containing-boundary reference; SetBoundary records no undo step.
        /// </summary>
        private bool TrySetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetBoundary(value, errorHandling, messages))
            {
                this.SetBoundary(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetBoundary(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetBoundary(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Check-then-set for the caption. This is the path that enforces the 50-character limit.
        /// </summary>
        private bool TrySetCaption(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetCaption(value, errorHandling, messages))
            {
                this.SetCaption(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetCaption(string value, params EntityMessageContainer[] messages)
        {
            return this.TrySetCaption(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Check-then-set for the font. A null font passes the checks.
        /// </summary>
        private bool TrySetFont(Font value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetFont(value, errorHandling, messages))
            {
                this.SetFont(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetFont(Font value, params EntityMessageContainer[] messages)
        {
            return this.TrySetFont(value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TrySetLineColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetLineColor(value, errorHandling, messages))
            {
                this.SetLineColor(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetLineColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.TrySetLineColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        private bool TrySetTextColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            if (this.CheckSetTextColor(value, errorHandling, messages))
            {
                this.SetTextColor(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        public bool TrySetTextColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.TrySetTextColor(value, ErrorHandlingEnum.ThrowException, messages);
        }

        /// <summary>
        /// Refreshes this object's primitive fields from another boundary, then runs the base
        /// update. The cast throws InvalidCastException if the source is not a GraphicalBoundary.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((GraphicalBoundary)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        // This class encapsulates ObjectReferenceLists with different contents in one UnionList. The items
        // are stored either in their meta- or an instance- lists. These lists will be added dynamically. The encapsulated
        // lists are initialized in
        // - their owning class (initializing of their value and their 'type' (index for an unionelement in their
        //   EntityMemberPaths with their own meta-list as value)
        // - the owning class gets the order of the unionelements for the BoundaryElementCollection
        // - all encapsulated lists are added by their value as EntityMemberPath of type instance-list
        public class BoundaryElementCollection : UnionEntityList<ObjectReference>, IReadOnlyBoundaryElementCollection
        {
            /// <summary>
            /// Back reference to the boundary whose typed lists Add and Remove change. It is set by
            /// the internal constructor and left null by the parameterless one.
            /// </summary>
            private GraphicalBoundary graphicalBoundary;

            internal BoundaryElementCollection(GraphicalBoundary graphicalBoundary)
            {
                this.graphicalBoundary = graphicalBoundary;
            }

            /// <summary>
            /// For internal use only !
            /// </summary>
            private BoundaryElementCollection()
            {
            }

            public GraphicalBoundary GraphicalBoundary
            {
                get
                {
                    return this.graphicalBoundary;
                }
            }

            /// <summary>
            /// Override Add to set the owner property in the added boundaryelement
            /// </summary>
            /// <param name="boundaryElement"></param>
            public void Add(IBoundaryElement boundaryElement)
            {
                // A null element is ignored, with no exception and no change.
                if (boundaryElement != null)
                {
                    //remove item from old Boundary (if exists)
                    bool removalSuccessful = true;
                    // If the element already belongs to a boundary whose reference resolves, it is
                    // first removed from that boundary, so the old one no longer lists it.
                    if (boundaryElement.Boundary != null && boundaryElement.Boundary.CheckTargetAs<IBoundaryElement>())
                    {
                        // After the IBoundaryElement test, the old target is cast to
                        // GraphicalBoundary.
                        removalSuccessful = ((GraphicalBoundary)boundaryElement.Boundary.Target).BoundaryElements.Remove(boundaryElement);
                    }

                    // If the old boundary reports a failed removal, nothing is added and a
                    // BoundaryException is thrown instead.
                    if (removalSuccessful)
                    {
                        //add item to new parent Boundary
                        ObjectReference target = new ObjectReference(boundaryElement as Identifiable);

                        //Select the generic Entity set in which the Boundary elements (distinguished by their type) are stored into

                        if (boundaryElement is GraphicalDelegationPort)
                        {
                            // Types are tested in this order and only the first match is used.
                            // Each list gains the new reference only if its live targets do not
                            // already contain the element, so adding the same element twice leaves
                            // one entry.
                            if (!this.graphicalBoundary.delegationPorts.AliveTargets.Contains(boundaryElement as GraphicalDelegationPort))
                                this.graphicalBoundary.delegationPorts.Add(target);
                        }

                        else if (boundaryElement is GraphicalBoundary)
                        {
                            if (!this.graphicalBoundary.boundaries.AliveTargets.Contains(boundaryElement as GraphicalBoundary))
                                this.graphicalBoundary.boundaries.Add(target);
                        }
                        else if (boundaryElement is GraphicalTextElement)
                        {
                            if (!this.graphicalBoundary.textElements.AliveTargets.Contains(boundaryElement as GraphicalTextElement))
                                this.graphicalBoundary.textElements.Add(target);
                        }
                        else if (boundaryElement is GraphicalComponent)
                        {
                            if (!this.graphicalBoundary.components.AliveTargets.Contains(boundaryElement as GraphicalComponent))
                                this.graphicalBoundary.components.Add(target);
                        }
                        else if (boundaryElement is GraphicalInterface)
                        {
                            if (!this.graphicalBoundary.interfaces.AliveTargets.Contains(boundaryElement as GraphicalInterface))
                                this.graphicalBoundary.interfaces.Add(target);
                        }
                        else if (boundaryElement is GraphicalDiagramNotice)
                        {
                            // The notice slot holds a single element, so a new notice replaces any
                            // earlier one instead of being appended.
                            this.graphicalBoundary.diagramNotice.Update(ObjectReference.CreateTemporaryReference(boundaryElement));

                        }
                        // The element's own Boundary reference is pointed at this boundary only
                        // when it is not null. An element that matches none of the listed types
                        // still gets this update.
                        if (((IBoundaryElementInternal)boundaryElement).Boundary != null)
                        {
                            ((IBoundaryElementInternal)boundaryElement).Boundary.Update(ObjectReference.CreateTemporaryReference(this.GraphicalBoundary));
                        }

                    }
                    else
                    {
                        throw new BoundaryException("Unable to remove boundary-element from previous boundary.");

                    }
                }
            }

            /// <summary>
            /// Override Remove to unset the owner property in the removed boundaryelement
            /// </summary>
            /// <param name="boundaryElement"></param>
            /// <returns></returns>
            public bool Remove(IBoundaryElement boundaryElement)
            {
                // Always returns true, because the result flag is never set to false. The
                // element's Boundary reference is reset to an empty one afterwards, with no null
                // test before it, unlike in Add.
                bool result = true;
                if (boundaryElement != null)
                {
                    //remove item from old Boundary (if exists)
                    if (boundaryElement is GraphicalDelegationPort)
                    {
                        // Removal goes through AliveTargets of the matching list, in the same type
                        // order as Add.
                        this.graphicalBoundary.delegationPorts.AliveTargets.Remove(boundaryElement as GraphicalDelegationPort);
                    }
                    else if (boundaryElement is GraphicalBoundary)
                    {
                        this.graphicalBoundary.boundaries.AliveTargets.Remove(boundaryElement as GraphicalBoundary);
                    }
                    else if (boundaryElement is GraphicalTextElement)
                    {
                        this.graphicalBoundary.textElements.AliveTargets.Remove(boundaryElement as GraphicalTextElement);
                    }
                    else if (boundaryElement is GraphicalComponent)
                    {
                        this.graphicalBoundary.components.AliveTargets.Remove(boundaryElement as GraphicalComponent);
                    }
                    else if (boundaryElement is GraphicalInterface)
                    {
                        this.graphicalBoundary.interfaces.AliveTargets.Remove(boundaryElement as GraphicalInterface);
                    }
                    else if (boundaryElement is GraphicalDiagramNotice)
                    {
                        result = true;
                        // Clears the notice slot by pointing it at an empty reference of the
                        // notice type.
                        this.graphicalBoundary.diagramNotice.Update(ObjectReference.CreateTemporaryReference(null, typeof(GraphicalDiagramNotice)));
                    }

                    ((IBoundaryElementInternal)boundaryElement).Boundary.Update(ObjectReference.CreateTemporaryReference(null, typeof(GraphicalBoundary)));
                }

                return result;
            }

            /// <summary>
            /// Returns a new empty collection whose owning boundary is not set. The boundary's own
            /// DeepCopy branch builds a fresh collection for the copy instead of calling this.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                BoundaryElementCollection deepCopy = new BoundaryElementCollection();
                return deepCopy;
            }
        }

       
    }
}
