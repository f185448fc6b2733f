/*
 * GraphicalText is a diagram text element that adds a border color and a link to its owning
 * diagram on top of its base element. Each public property reaches its value through a private Try
 * method that takes an error-handling mode, runs a short-circuit chain of Check methods, and only
 * on success calls the plain Set or Get method. Setting the border color records an undo/redo
 * command before the field changes and then raises a change notification. The copy constructor
 * branches on CopyKind. DeepCopy reuses copies already held in the copy protocol, while
 * ShallowCopy and ShallowEntityUpdate carry the border color across directly.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    [NotificationDelegation(" Diagram", "Owner")]
    [Serializable]
    public class GraphicalText : GraphicalTextElement
    { 
    #region ORP methods

    #region internal normal methods

        /// <summary>
        /// Creates a new element at a position inside a diagram and always makes it persistent. The
        /// placeholder text is assigned only after initialization has run.
        /// </summary>
        internal GraphicalText(PointF position, GraphicalDiagram owner)
             : base (position, owner)
        {
            InitializeByConstructor(true);
            Text = "Insert text here";
        }

        /// <summary>
        /// Builds a copy of another element shifted by an offset, and the caller decides whether it
        /// becomes persistent. The border color is assigned through the BorderColor property, so
        /// the write checks run in throwing mode. Color.FromArgb rebuilds the color from its ARGB
        /// value, so the copy holds an unnamed color with the same components, not a named color.
        /// </summary>
        internal GraphicalText(GraphicalText originalObject, PointF offset, bool makePersistent)
            : base(originalObject, offset)
        { 
            this.InitializeByConstructor(makePersistent);
            this.BorderColor = Color.FromArgb(originalObject.BorderColor.ToArgb());
        }

    #endregion

    #region undocumented ORMapper methods

        /// <summary>
        /// Constructor used by the OR mapper; it only calls the empty Initialize. Any further setup
        /// happens when InitializeByORMapper is called.
        /// </summary>
        public GraphicalText(ORInitialize init)
            : base (init)
        { 
          Initialize();
        }

		/// <summary>
		/// Both copy kinds first copy the border color field and then run their kind-specific step,
		/// which is currently empty. Any other CopyKind value throws an ArgumentException whose
		/// message names that value.
		/// </summary>
		protected GraphicalText(GraphicalText source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base (source, copyKind, copyProtocol)
        {
		    switch (copyKind)
            {

                case CopyKind.DeepCopy:
                    {
                        this.InitializePrimitivesForCopy(source);
                        this.InitializeForDeepCopy(source, copyProtocol);
                        break;
                    }
                case CopyKind.ShallowCopy:
                    {
                        this.InitializePrimitivesForCopy(source);
                        this.InitializeForShallowCopy(source);
                        break;
                    }
                default:
                    {
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                    }

            }

		}

        private void Initialize()
        {
        }

        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

    #endregion
        
    #region undocumented interface methods

	    /// <summary>
	    /// Reads and writes in ThrowExceptions mode, so the outcome of a failed check depends on
	    /// that mode, not on a return value.
	    /// </summary>
	    [Category("Debug")]
        public Color BorderColor
        {
            get
            {
                Color borderColor;
                this.TryGetBorderColor(out borderColor, ErrorHandlingEnum.ThrowExceptions);
                return borderColor;
            }

            set
            {
                TrySetBorderColor(value, ErrorHandlingEnum.ThrowExceptions);
            }
        }

        /// <summary>
        /// Same value as BorderColor but in OutputMessageList mode. A failed read returns
        /// default(Color), which is Color.Empty, and a failed write leaves the field unchanged.
        /// </summary>
        [Category("Content")]
        public Color BorderColorGui
        {
            get
            {
                Color borderColor;
                this.TryGetBorderColor(out borderColor, ErrorHandlingEnum.OutputMessageList);
                return borderColor;
            }

            set
            {
                TrySetBorderColor(value, ErrorHandlingEnum.OutputMessageList);
            }
        }

        /// <summary>
        /// Writes without running any checks. When the value equals the current field, nothing
        /// happens: no undo command and no notification. The undo command is created before the
        /// assignment, so it captures the old and new colors, for example Transparent to Red.
        /// </summary>
        internal void SetBorderColor(Color value)
        {
            if (this.borderColor != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "BorderColor", this.borderColor, value);
                this.borderColor = value;

                    this.NotifyPropertyChanged("BorderColor");
            }
        }

        [Category("Debug")]
        public GraphicalDiagram Diagram
        {
            get
            {
                GraphicalDiagram diagram;
                this.TryGetDiagram(out diagram, ErrorHandlingEnum.ThrowExceptions);
                return diagram;
            }

            internal set
            {
                this.TrySetDiagram(value, ErrorHandlingEnum.ThrowExceptions);
            }
        }

        /// <summary>
        /// Stores the diagram in the inherited Owner and raises "Diagram" only when the owner
        /// actually changes. No undo command is created on this path.
        /// </summary>
        internal void SetDiagram(GraphicalDiagram value)
        {
            if (this.Owner != value)
            {
                this.Owner = value;
                this.NotifyPropertyChanged("Diagram");
            }
        }

    #endregion

    #region readonly interface methods


        /// <summary>
        /// Calls SetBorderColor only when the whole check chain passes. It returns false otherwise,
        /// and in that case the field keeps its old value.
        /// </summary>
        private bool TrySetBorderColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            if (this.CheckSetBorderColor(value, errorHandling, messages))
            {
                this.SetBorderColor(value);
            }
            else
            {
                allRight = false;
            }
            return allRight;
        }

        /// <summary>
        /// Public entry that reports failures through the supplied message containers instead of
        /// throwing.
        /// </summary>
        public bool TrySetBorderColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.TrySetBorderColor(value, ErrorHandlingEnum.FillMessageContainer, messages);
        }

        /// <summary>
        /// In OutputMessageList mode the earlier error stored under "BorderColorGui" is removed
        /// first, so a message from an older failed attempt does not remain once the value is
        /// rechecked. The &amp;&amp; chain stops at the first failing check, so the writeability
        /// check blocks the value checks.
        /// </summary>
        internal bool CheckSetBorderColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OutputMessageList)
            {
                this.PropertyErrorMessages.Remove("BorderColorGui");
            }
            return this.CheckIsWriteable(errorHandling, messages)
                && this.CheckBorderColor(errorHandling, messages)
                && this.InternalCheckSetBorderColor(value, errorHandling, messages);
        }

        public bool CheckSetBorderColor(Color value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetBorderColor(value, ErrorHandlingEnum.FillMessageContainer, messages);
        }

        /// <summary>
        /// Reading skips the writeability check. When a check fails, the out value is
        /// default(Color).
        /// </summary>
        private bool TryGetBorderColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            if (this.CheckGetBorderColor(errorHandling, messages))
            {
                value = this.GetBorderColor();
            }
            else
            {
                allRight = false;
                value = default(Color);
            }
            return allRight;
        }
        public bool TryGetBorderColor(out Color value, params EntityMessageContainer[] messages)
        {
            return this.TryGetBorderColor(out value, ErrorHandlingEnum.FillMessageContainer, messages);
        }
        /// <summary>
        /// Clears the same "BorderColorGui" error key as the setter check, so a read and a write
        /// share one error slot.
        /// </summary>
        internal bool CheckGetBorderColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OutputMessageList)
            {
                this.PropertyErrorMessages.Remove("BorderColorGui");
            }
            return this.CheckBorderColor(errorHandling, messages)
                        && this.InternalCheckGetBorderColor(errorHandling, messages);
        }
        public bool CheckGetBorderColor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetBorderColor(ErrorHandlingEnum.FillMessageContainer, messages);
        }


        /// <summary>
        /// Follows the same pattern as TrySetBorderColor. SetDiagram only runs after every check in
        /// CheckSetDiagram has passed.
        /// </summary>
        private bool TrySetDiagram(GraphicalDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            if (this.CheckSetDiagram(value, errorHandling, messages))
            {
                this.SetDiagram(value);
            }
            else
            {
                allRight = false;
            }
            return allRight;
        }

        internal bool TrySetDiagram(GraphicalDiagram value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDiagram(value, ErrorHandlingEnum.FillMessageContainer, messages);
        }

        /// <summary>
        /// Adds CheckSetOwner after the diagram check, so the owner-level rules of the base also
        /// apply before Owner is replaced. Errors in OutputMessageList mode live under
        /// "DiagramGui".
        /// </summary>
        internal bool CheckSetDiagram(GraphicalDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OutputMessageList)
            {
                this.PropertyErrorMessages.Remove("DiagramGui");
            }
            return this.CheckIsWriteable(errorHandling, messages)
                && this.CheckDiagram(errorHandling, messages)
                && this.CheckSetOwner(value, errorHandling, messages)
                && this.InternalCheckSetDiagram(value, errorHandling, messages);
        }

        public bool CheckSetDiagram(GraphicalDiagram value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDiagram(value, ErrorHandlingEnum.FillMessageContainer, messages);
        }

        /// <summary>
        /// On a failed check the out value is null, so a null result can mean either a failed check
        /// or an owner that is not a diagram.
        /// </summary>
        private bool TryGetDiagram(out GraphicalDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            if (this.CheckGetDiagram(errorHandling, messages))
            {
                value = this.GetDiagram();
            }
            else
            {
                allRight = false;
                value = null;
            }
            return allRight;
        }
        public bool TryGetDiagram(out GraphicalDiagram value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDiagram(out value, ErrorHandlingEnum.FillMessageContainer, messages);
        }
        /// <summary>
        /// Includes the base CheckGetOwner, so the inherited owner read rules also gate this read.
        /// </summary>
        internal bool CheckGetDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.OutputMessageList)
            {
                this.PropertyErrorMessages.Remove("DiagramGui");
            }
            return this.CheckDiagram(errorHandling, messages)
                        && this.CheckGetOwner(errorHandling, messages)
                        && this.InternalCheckGetDiagram(errorHandling, messages);
        }
        public bool CheckGetDiagram(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDiagram(ErrorHandlingEnum.FillMessageContainer, messages);
        }

    #endregion  

    #region abstract interface methods

        /// <summary>
        /// The only step is the internal hook, which always returns true, so the result is
        /// currently always true.
        /// </summary>
        private bool CheckBorderColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            allRight = allRight && this.InternalCheckBorderColor(errorHandling, messages);
            return allRight;
        }

        private bool InternalCheckBorderColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Returns the raw field without checks. Callers reach it only through TryGetBorderColor
        /// after its checks have passed.
        /// </summary>
        private Color GetBorderColor()
        {
            return this.borderColor;
        }
        internal bool InternalCheckSetBorderColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetBorderColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool CheckDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool allRight = true;
            allRight = allRight && this.InternalCheckDiagram(errorHandling, messages);
            return allRight;
        }

        private bool InternalCheckDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// An owner of any other type, or no owner at all, reads as null rather than throwing.
        /// </summary>
        private GraphicalDiagram GetDiagram()
        {
            if (this.Owner is GraphicalDiagram)
            {
                return ((GraphicalDiagram)this.Owner);
            }
            else
            {
                return null;
            }
        }
        internal bool InternalCheckSetDiagram(GraphicalDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

    #endregion


    #endregion 
                        
    #region members

        /// <summary>
        /// Error-message keys of the GUI-facing properties, matching the literal keys removed in
        /// the Check methods.
        /// </summary>
        private const string BorderColorPropertyName = "BorderColorGui";
        private const string DiagramPropertyName = "DiagramGui";

    #endregion

    #region internal primitives

        /// <summary>
        /// Every instance starts transparent until a setter, a copy constructor or a shallow update
        /// replaces the value.
        /// </summary>
        private Color borderColor = Color.Transparent;

    #endregion

    #region copy support
        /// <summary>
        /// The exact-type tests mean that subsetted-roll setup and MakePersistent run here only
        /// when the runtime type is exactly GraphicalText. For a derived type both steps are
        /// skipped in this method.
        /// </summary>
        private void InitializeByConstructor(bool makePersistent)
        {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(GraphicalText))
                this.InitializeSubsettedRolls();
            if (makePersistent
                && this.GetType() == typeof(GraphicalText))
                this.MakePersistent();
        }

        /// <summary>
        /// Runs the base OR-mapper setup before this class's own setup. It repeats the exact-type
        /// guard for subsetted rolls but never calls MakePersistent.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();

            if (this.GetType() == typeof(GraphicalText))
                this.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {

        }

        /// <summary>
        /// If the protocol already holds a copy of this element, that copy is returned, so an
        /// element reached twice while copying a graph yields one copy. Otherwise a fresh deep copy
        /// is built and then finished by InitializeByORMapper.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                GraphicalText copy = new GraphicalText(this, CopyKind.DeepCopy, copyProtocol);
                copy.InitializeByORMapper();
                return copy;
            }            
        }

        /// <summary>
        /// Passes a null protocol, which the shallow branch of the copy constructor never reads.
        /// The base InitializeShallowCopy runs after the border color has been copied.
        /// </summary>
        public override object ShallowCopy()
        {
            GraphicalText copy =
                new GraphicalText(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }

        /// <summary>
        /// Copies the field directly, so no undo command or property notification is raised for the
        /// copied color.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalText source)
        {
            this.borderColor = source.borderColor;
        }

        private void InitializeForDeepCopy(GraphicalText source, ICopyProtocol copyProtocol)
        {

        }

        private void InitializeForShallowCopy(GraphicalText source)
        {

        }

        /// <summary>
        /// The cast throws an InvalidCastException when the source is not a GraphicalText. This
        /// class's field is updated before the base update runs.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((GraphicalText)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

    #endregion
    }
}
