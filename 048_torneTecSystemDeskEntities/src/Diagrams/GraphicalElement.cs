/*
 * Stores where an element sits on a diagram and keeps related elements in step when it moves.
 * Assigning Position checks the value quietly, records an undo command, stores it and raises a
 * change notification. It then shifts a boundary's contents or a component's assembly ports by the
 * same offset and asks the diagram to refit boundaries. PositionGui runs the same check in
 * throwing mode before delegating to Position. SetIndependentPosition skips the check and undo,
 * and its flags pick which follow-up steps run.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Drawing;
using System;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    [Serializable]
    public abstract class GraphicalElement : Identifiable
    {
        /// <summary>
        /// Backing value for Position, starting at the origin. Constructors, copy helpers and
        /// SetIndependentPosition write it directly, bypassing the check and undo recording.
        /// </summary>
        protected System.Drawing.PointF position = new System.Drawing.PointF(0, 0);
        private const string PositionPropertyName = "PositionGui";

        #region Construction
        

        internal GraphicalElement(System.Drawing.PointF position,          
            HierarchicallyEntity owner) 
            : base(owner)
        {
            InitializeByConstructor();
            // PointF.IsEmpty is true only for (0,0), so an origin position skips the call because
            // the field already holds it. The flags skip boundary handling, but an assembly port
            // still lays itself out.
            if (false == position.IsEmpty)
            {
                // Use SetIndependentPosition not to run any checks in first creation
                this.SetIndependentPosition(position,false, false, false, true);
            }
        }
        
        /// <summary>
        /// Goes through the Position setter, so the check, undo recording and follow-ups apply. The
        /// new field starts at (0,0), so the offset equals the full copied coordinates.
        /// </summary>
        internal GraphicalElement(GraphicalElement originalObject)
        {
            DoAssert.IfArgumentNull(originalObject, "originalObject");
            InitializeByConstructor();
            this.Position = new System.Drawing.PointF(originalObject.Position.X,
                originalObject.Position.Y);
        }
    
        /// <summary>
        /// Writes the field directly, so there is no range check, undo or notification. For
        /// example, an original at (100,50) with offset (20,10) lands at (120,60).
        /// </summary>
        internal GraphicalElement(GraphicalElement originalObject, PointF offset)
        {
            DoAssert.IfArgumentNull(originalObject, "originalObject");
            InitializeByConstructor();
            this.position = new System.Drawing.PointF(originalObject.Position.X + offset.X,
                originalObject.Position.Y + offset.Y);
        }
    
        #endregion


        #region Properties, Queries

        public abstract GraphicalDiagram Diagram { get; }

        /// <summary>
        /// Gives Guid.Empty while the element is not on a diagram.
        /// </summary>
        public Guid DiagramId
        {
            get
            {
                if (this.Diagram == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return this.Diagram.Id;
                }
            }
        }

        [Browsable(false)]
        public virtual PointF Position
        {
            set
            {
                // With ErrorHandlingEnum.None, a failed check is not reported and the whole
                // assignment is silently ignored. Passing needs a writable element and both
                // coordinates within 0 to 50000.
                if (this.CheckSetPosition(value, ErrorHandlingEnum.None))
                {
                    value.X = Math.Abs(value.X);
                    value.Y = Math.Abs(value.Y);
                    // The offset is new minus old: moving from (100,50) to (130,40) gives
                    // (30,-10). Boundary contents and assembly ports are shifted by that same
                    // amount.
                    PointF offset = new PointF(value.X - this.position.X, value.Y - this.position.Y);

                    if (this is GraphicalBoundary)
                    {
                        GraphicalBoundary boundary = (GraphicalBoundary)this;
                        boundary.MoveBoundaryElements(offset);
                    }

                    // The old value must be captured here, before the field is overwritten below.
                    EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(
                        this, "Position", this.position, value);

                    this.position = value;
                    this.NotifyPropertyChanged("Position");

                    // After its own move, the boundary lets the diagram recalculate its contained
                    // elements. This uses the new position, so it must follow the assignment.
                    if (this is GraphicalBoundary)
                    {
                        GraphicalBoundary boundary = (GraphicalBoundary)this;
                        if (boundary.Diagram != null)
                        {
                            boundary.Diagram.UpdateBoundaryElements(boundary, false);
                        }
                    }

                    // An element that can sit inside a boundary asks its diagram to refit the
                    // enclosing boundary.
                    if (this is IBoundaryElement)
                    {
                        GraphicalDiagram diagram = ((IBoundaryElement)this).Diagram;
                        if (diagram != null)
                        {
                            diagram.UpdateParentBoundary(this as IBoundaryElement);
                        }
                    }

                    if (this is GraphicalComponent)
                    {
                        GraphicalComponent component = (GraphicalComponent)this;
                        component.MoveAssemblyPorts(offset);
                    }
                }
            }
            get
            {
                return this.position;
            }
        }

        [GlobalizedCategory("Content")]
        public PointF PositionGui
        {
            set
            {
                // Reports problems by throwing. If it passes, the Position setter repeats the
                // check in quiet mode.
                if (this.CheckSetPosition(value, ErrorHandlingEnum.ThrowException))
                {
                    this.Position = value;
                }
            }
            get
            {
                return this.Position;
            }
        }

        /// <summary>
        /// The writability result is combined with &amp;&amp;, and the coordinate checks with
        /// &amp;=. Each coordinate check therefore still runs and reports into messages even after
        /// an earlier one failed. The limit is inclusive: 50000 passes and 50000.1 fails.
        /// </summary>
        public virtual bool CheckSetPosition(PointF position, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool retval = true;
            retval = retval && this.CheckIsWriteable(errorHandling, messages);
            if (position.X < 0 || position.Y < 0)
            {
                retval &= (this.DoErrorHandlingMethodCheck(Entities.Properties.DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                    errorHandling, messages));
            }
            if (position.X > 50000f || 
                position.Y > 50000f)
            {
                retval &= (this.DoErrorHandlingMethodCheck(string.Format(Entities.Properties.DiagramsProperties.DiagramsResources.CoordinatesOutOfBoundsErrorProviderString, 
                    50000f), errorHandling, messages));
            }        
            return retval;
        }

        #endregion

        /// <summary>
        /// Applies a position without validation, absolute-value clamping or undo recording. Unlike
        /// the flagged steps, a component's assembly ports are moved by the offset every time.
        /// </summary>
        public void SetIndependentPosition(System.Drawing.PointF position, bool movesBoundaryElements,
            bool updatesParentBoundary, bool updatesBoundaryElements, bool placesPort)
        {
            // The offset must be taken from the old field value before the assignment below
            // replaces it.
            PointF offset = new PointF(position.X - this.position.X, position.Y - this.position.Y);

            // Move out of Gui, because on different diagram type maybe different Boundaries.
            if (movesBoundaryElements && this is GraphicalBoundary)
            {
                GraphicalBoundary boundary = (GraphicalBoundary)this;
                boundary.MoveBoundaryElements(offset);
            }

            this.position = position;
            this.NotifyPropertyChanged("Position");

            if (updatesBoundaryElements && this is GraphicalBoundary)
            {
                GraphicalBoundary boundary = (GraphicalBoundary)this;
                if (boundary.Diagram != null)
                {
                    boundary.Diagram.UpdateBoundaryElements(boundary, false);
                }
            }

            if (updatesParentBoundary && this is IBoundaryElement)
            {
                GraphicalDiagram diagram = ((IBoundaryElement)this).Diagram;
                if (diagram != null)
                {
                    diagram.UpdateParentBoundary(this as IBoundaryElement);
                }
            }

            if (this is GraphicalComponent)
            {
                GraphicalComponent component = (GraphicalComponent)this;
                component.MoveAssemblyPorts(offset);
            }

            // An assembly port recomputes its own placement once its position is stored.
            if (placesPort && this is GraphicalAssemblyPort)
            {
                GraphicalAssemblyPort port = (GraphicalAssemblyPort)this;
                port.LayoutAssemblyPort();
            }
        }

        #region Construction and Copy Construction
        /// <summary>
        /// Construction path used with ORInitialize. Here Initialize has no body;
        /// InitializeByORMapper supplies the further setup for this path.
        /// </summary>
        public GraphicalElement(ORInitialize init)
            : base(init)
        {
            this.Initialize();
        }

        protected GraphicalElement(GraphicalElement source, 
            CopyKind copyKind, 
            ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Deep and shallow copies both copy the position field first, and their specific
            // initializers add nothing. Any other CopyKind value throws ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    this.InitializeForShallowCopy(source);
                    break;
                default:
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }
        }

        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
        }

        /// <summary>
        /// Runs the base mapper setup first, then the same internal setup the constructors use.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        private void InitializeForDeepCopy(GraphicalElement source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalElement source)
        {
        }

        private void InitializePrimitivesForCopy(GraphicalElement source)
        {
            this.position = source.position;
        }

        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// The position is copied before the base update runs. The cast throws InvalidCastException
        /// if sourceEntity is not a GraphicalElement.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            this.InitializePrimitivesForCopy((GraphicalElement)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

    }
}
