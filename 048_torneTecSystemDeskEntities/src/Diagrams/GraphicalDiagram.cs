using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Graphical diagrams are used to describe connections between logically grouped entities.
    /// A base class that can be used to derive from it.
    /// </summary>
    [Serializable]
    public abstract partial class GraphicalDiagram : NamedEntity, IGraphicalDiagram
    {
        /// <summary>
        /// These names match the Gui property names and are used as keys for per-property error
        /// messages.
        /// </summary>
        private const string BoundariesPropertyName = "BoundariesGui";
        private const string DiagramNoticePropertyName = "DiagramNoticeGui";
        private const string GridSizePropertyName = "GridSizeGui";
        private const string ShowGridPropertyName = "ShowGridGui";
        private const string SnapToGridPropertyName = "SnapToGridGui";
        private const string TextNoticesPropertyName = "TextNoticesGui";
        private const string TextsPropertyName = "TextsGui";
        private const string ZoomFactorPropertyName = "ZoomFactorGui";

        /// <summary>
        /// This is false until the initial synchronization with the referenced entity has run. It
        /// is reset on construction and after loading.
        /// </summary>
        protected bool initialSynchronizationDone;
        private BoundaryCollection boundaries;
        private GraphicalDiagramNotice diagramNotice;
        private Guid diagramNoticeId;
        private TextNoticeCollection textNotices;
        private TextCollection texts;
        /// <summary>
        /// These defaults lie inside the validated ranges: grid 5 to 100, zoom 0.25 to 5.
        /// </summary>
        private float gridSize = 10f;
        private bool showGrid = true;
        private bool snapToGrid = true;
        private float zoomFactor = 1f;

        #region abstract members

        /// <summary>
        /// Gets the entity that is shown by the diagram.
        /// </summary>
        public abstract EntityBase ContainedEntity { get; }

        /// <summary>
        /// Checks if you can get the ContainedEntity property.
        /// </summary>
        public abstract bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// Finds the graphical assembly port that shows the given port of the given component part.
        /// </summary>
        public abstract GraphicalAssemblyPort FindAssemblyPort(AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart);

        /// <summary>
        /// Checks the FindAssemblyPort method.
        /// </summary>
        public abstract bool CheckFindAssemblyPort(AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// Checks whether the diagram shows the given port of the given component part.
        /// </summary>
        public abstract bool ShowsAssemblyPort(AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart);

        /// <summary>
        /// Checks the ShowsAssemblyPort method.
        /// </summary>
        public abstract bool CheckShowsAssemblyPort(AssemblyPortPart assemblyPortPart,
            SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages);

        /// <summary>
        /// Converts a graphical atomic component into a graphical composition.
        /// </summary>
        public abstract GraphicalComposition ConvertAtomicComponentToComposition(
            GraphicalAtomicComponent graphicalAtomicComponent);

        /// <summary>
        /// Checks the ConvertAtomicComponentToComposition method.
        /// </summary>
        public abstract bool CheckConvertAtomicComponentToComposition(GraphicalAtomicComponent graphicalAtomicComponent,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        /// <summary>
        /// Pastes a copied selection into the diagram as new elements.
        /// </summary>
        public abstract List<IIdentifiable> PasteSelectionAsNew(List<IIdentifiable> selection, PointF offset);

        /// <summary>
        /// Checks the PasteSelectionAsNew method.
        /// </summary>
        public abstract bool CheckPasteSelectionAsNew(List<IIdentifiable> selection, PointF offset,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

        internal abstract void DisableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol);

        internal abstract void EnableLibraryLink(EntityPart entityPart, ICopyProtocol copyProtocol);

        #endregion

        #region constructor and initialization

        /// <summary>
        /// Collections are created and the synchronization flag is reset before the diagram is
        /// used.
        /// </summary>
        internal GraphicalDiagram(string name)
        {
            Name = name;

            InitializeByConstructor();
        }

        /// <summary>
        /// Copies the settings and the name fields. A new notice is created at the original
        /// notice's position. Texts, text notices and boundaries are not copied.
        /// </summary>
        internal GraphicalDiagram(GraphicalDiagram originalObject)
        {
            DoAssert.IfArgumentNull(originalObject, "originalObject");

            // The collections must exist before AddNewDiagramNotice runs.
            InitializeByConstructor();

            gridSize = originalObject.GridSize;
            showGrid = originalObject.ShowGrid;
            snapToGrid = originalObject.SnapToGrid;
            zoomFactor = originalObject.ZoomFactor;
            Author = originalObject.Author;
            Description = originalObject.Description;
            Name = originalObject.Name;
            if (originalObject.DiagramNotice != null)
            {
                AddNewDiagramNotice(originalObject.DiagramNotice.Position);
            }


        }


        private void Initialize()
        {
            this.texts = new TextCollection(this);
            this.textNotices = new TextNoticeCollection(this);
            this.boundaries = new BoundaryCollection(this);
          
        }

        /// <summary>
        /// Also used after loading by the OR mapper, so that loaded diagrams start unsynchronized.
        /// </summary>
        private void InternalInitialize()
        {

            // mark that the initial synchronization with reference has not been done yet.
            initialSynchronizationDone = false;
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }

        private void InitializeForDeepCopy(GraphicalDiagram source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(GraphicalDiagram source)
        {
        }

        /// <summary>
        /// Copies only the four view settings, bypassing the range checks and undo.
        /// </summary>
        private void InitializePrimitivesForCopy(GraphicalDiagram source)
        {
            gridSize = source.gridSize;
            showGrid = source.showGrid;
            snapToGrid = source.snapToGrid;
            zoomFactor = source.zoomFactor;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Adds a diagram notice to the diagram. The position is (0,0). The new instance
        /// is owned by the diagram.
        /// </summary>
        /// <returns>The new <see cref="GraphicalDiagramNotice"/> instance or null if checks
        /// failed.</returns>
        public GraphicalDiagramNotice AddNewDiagramNotice()
        {
            return AddNewDiagramNotice(PointF.Empty);
        }

        ///<inheritdoc cref="AddNewDiagramNotice()"/>
        /// <param name="errorHandling">Specifies the behavior of method execution, e.g. if the method
        ///  should raise an exception. <see cref="ErrorHandlingEnum"/>.</param>
        /// <param name="messages">The optional argument specifies an instance of EntityMessageContainer
        /// where the internal error message will be stored to.</param>
        public bool CheckAddNewDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return CheckAddNewDiagramNotice(new PointF(0, 0), errorHandling, messages);
        }

        ///<inheritdoc cref="AddNewDiagramNotice()"/>
        /// <param name="position">The position of the new diagramNotice.</param>
        public GraphicalDiagramNotice AddNewDiagramNotice(PointF position)
        {
            // The new notice becomes DiagramNotice through the checked setter, which records an
            // undo step.
            if (CheckAddNewDiagramNotice(position, ErrorHandlingEnum.ThrowException))
            {
                GraphicalDiagramNotice diagramNotice = new GraphicalDiagramNotice(position, this);
                DiagramNotice = diagramNotice;
                return diagramNotice;

            }
            else
            {
                return null;
            }
        }



        ///<inheritdoc cref="AddNewDiagramNotice(PointF)"/>
        /// <param name="errorHandling">Specifies the behavior of method execution, e.g. if the method
        ///  should raise an exception. <see cref="ErrorHandlingEnum"/>.</param>
        /// <param name="messages">The optional argument specifies an instance of EntityMessageContainer
        /// where the internal error message will be stored to.</param>
        public bool CheckAddNewDiagramNotice(PointF position, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Adding fails when a notice already exists; there is at most one diagram notice.
            // Negative coordinates also fail, as for texts.
            bool symbolicResult = true;

            symbolicResult = symbolicResult && CheckIsWriteable(errorHandling, messages);

            if (DiagramNotice != null)
            {
                symbolicResult &= this.DoErrorHandlingMethodCheck(DiagramsResources.DiagramNoticeAlreadySetErrorProviderString,
                    errorHandling, messages);
            }

            if (position != PointF.Empty)
            {
                if (position.X < 0 || position.Y < 0)
                {
                    symbolicResult &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                        errorHandling, messages);
                }
            }

            return symbolicResult;
        }



        ///<summary>
        /// Deletes the diagram-notice.
        ///</summary>
        public void DeleteDiagramNotice()
        {
            // When there is no notice, or it is outside any boundary, result stays true and the
            // notice is simply cleared.
            bool result = true;

            // The check runs only when a notice exists and throws on failure.
            if (diagramNotice != null && CheckDeleteDiagramNotice(ErrorHandlingEnum.ThrowException) && !diagramNotice.Boundary.IsEmpty)
            {
                result = diagramNotice.BoundaryTarget.BoundaryElements.Remove(diagramNotice);
            }

            if (!result)
            {
                throw new BoundaryException("Diagram-notice couldn't be removed from boundary");
            }

            // The notice is cleared even when there was none, which is a no-op in
            // SetDiagramNotice.
            DiagramNotice = null;
        }

        ///<summary>
        /// Checks the DeleteDiagramNotice method.
        ///</summary>
        ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
        /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
        ///</param>
        ///<param name="messages"> 
        /// Display error messages in such a container instead to SystemDesk's log window.
        ///</param>
        public bool CheckDeleteDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool result = true;
            result = result && CheckIsWriteable(errorHandling, messages);

            // A notice whose boundary reference is set but cannot be resolved blocks deletion.
            if (diagramNotice != null && !diagramNotice.Boundary.CheckGetTarget() && !diagramNotice.Boundary.IsEmpty)
            {
                result &= this.DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                                                     errorHandling, messages);
            }
            return result;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region Region Subentity Types



        /// <summary>
        /// Represents the collection of texts owned by a diagram.
        /// </summary>
        [Serializable()]
        public class TextCollection : EntityList<GraphicalText>, IReadOnlyTextCollection
        {
            private const string GraphicalDiagramPropertyName = "GraphicalDiagramGui";

            private GraphicalDiagram graphicalDiagram;

            #region constructor and initialization

            /// <summary>
            /// Constructor for GraphicalDiagram.TextCollection class. This is needed for 
            /// subsetted rolls.
            /// </summary>
            /// <param name="graphicalDiagram">A 
            /// <see cref="GraphicalDiagram"/>-instance. Contains
            /// the value of the subsetted role <b>GraphicalDiagram</b>.</param>
            public TextCollection(GraphicalDiagram graphicalDiagram)
            {
                this.graphicalDiagram = graphicalDiagram;
            }

            private void Initialize()
            {

            }

            private void InternalInitialize()
            {
            }

            private void InitializeByConstructor()
            {
                Initialize();
                InternalInitialize();

                // avoid this for classes inheriting from this class
                if (GetType() == typeof(TextCollection))
                {
                    InitializeSubsettedRolls();
                }
            }


            private void InitializeForShallowCopy(TextCollection source)
            {

            }

            private void InitializeForDeepCopy(TextCollection source, ICopyProtocol copyProtocol)
            {

            }

            #endregion


            #region public methods

            /// <summary>
            ///Helper method that adds a new text to the collection.
            /// </summary>
            /// <returns>Returns the newly added text, or null if the check failed.</returns>
            public GraphicalText AddNewText()
            {
                return AddNewText(PointF.Empty);
            }

            /// <summary>
            /// Checks operation of the AddNewText method.
            /// </summary>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewText(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                return CheckAddNewText(new PointF(0, 0), errorHandling, messages);
            }






            /// <summary>
            /// Adds a new text to the collection with given position.
            /// </summary>
            /// <param name="position">A position for the new text.</param>
            /// <returns>Returns the newly added text, or null if the check failed.</returns>
            public GraphicalText AddNewText(PointF position)
            {
                // The check throws on failure, so with ThrowException the null branch is reached
                // only if the check returns false without throwing.
                if (CheckAddNewText(position, ErrorHandlingEnum.ThrowException))
                {
                    // The parent boundary is set before the text is added to the collection.
                    GraphicalText text = new GraphicalText(position, GraphicalDiagram);
                    GraphicalDiagram.UpdateParentBoundary(text);
                    Add(text);
                    return text;

                }
                else
                {
                    return null;
                }
            }

            ///<inheritdoc cref="AddNewText(PointF)"/>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewText(PointF position, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                // Writeability short-circuits. The position check still runs and reports through
                // &=, so several failures can be reported in one call.
                bool symbolicResult = true;


                symbolicResult = symbolicResult && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);

                // PointF.Empty, i.e. (0, 0), skips the coordinate test. Any other point needs both
                // coordinates to be non-negative.
                if (position != PointF.Empty)
                {
                    if (position.X < 0 || position.Y < 0)
                    {
                        symbolicResult &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }

                return symbolicResult;
            }



            /// <summary>
            /// Adds a copy of a given text to the collection and returns it. 
            /// </summary>
            /// <param name="graphicalText">The original text.</param>
            /// <param name="offset">Used in <see cref="GraphicalDiagram.CopySelection"/>. 
            /// The text is copied in relation to this parameter.</param>
            /// <returns>Returns the copy of the text.</returns>
            public GraphicalText AddTextCopy(GraphicalText graphicalText, PointF offset)
            {
                // Creates a persistent copy shifted by offset, adds it to Texts, and points its
                // Diagram to this diagram.
                GraphicalText result = new GraphicalText(graphicalText, offset, true);
                Add(result);

                GraphicalDiagram.UpdateParentBoundary(result);
                result.Diagram = GraphicalDiagram;
                return result;
            }





            /// <summary>
            /// Removes a given text from the collection.
            /// </summary>
            /// <param name="graphicalText">A text to be removed.</param>
            public bool DeleteText(GraphicalText graphicalText)
            {
                // Deletion first removes the text from its enclosing boundary, if any, and then
                // from the collection. Either failure throws BoundaryException; a failed check
                // throws from CheckDeleteText.
                bool result = true;

                if (CheckDeleteText(graphicalText, ErrorHandlingEnum.ThrowException))
                {
                    if (!graphicalText.Boundary.IsEmpty)
                    {
                        result = graphicalText.BoundaryTarget.BoundaryElements.Remove(graphicalText);
                    }

                    result &= Remove(graphicalText);
                    if (!result)
                    {
                        throw new BoundaryException("Unable to remove text from previous boundary.");
                    }
                }

                return result;
            }

            ///<summary>
            /// Checks the DeleteText method.
            ///</summary>
            /// <param name="graphicalText">A text to be removed.</param>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckDeleteText(GraphicalText graphicalText, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // A text whose boundary reference is set but no longer resolvable is rejected,
                // since it could not be detached from that boundary.
                DoAssert.IfArgumentNull(graphicalText, "graphicalText");

                bool result = true;


                result = result && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);

                if (!graphicalText.Boundary.IsEmpty && !graphicalText.Boundary.CheckGetTarget())
                {
                    result &= this.DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                                                         errorHandling, messages);
                }

                return result;
            }

            /// <summary>
            /// Simple check if you can get the GraphicalDiagram property.
            /// </summary>
            public bool CheckGetGraphicalDiagram(params EntityMessageContainer[] messages)
            {
                return CheckGetGraphicalDiagram(ErrorHandlingEnum.Undefined, messages);
            }

            /// <summary>
            /// Checks if you can get the GraphicalDiagram property.
            /// </summary>
            /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
            /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
            internal bool CheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.ShowInformation)
                {
                    PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
                }

                bool symbolicResult = CheckGraphicalDiagram(errorHandling, messages);
                symbolicResult = symbolicResult && InternalCheckGetGraphicalDiagram(errorHandling, messages);

                return symbolicResult;
            }

            private bool CheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;
                symbolicResult = symbolicResult && InternalCheckGraphicalDiagram(errorHandling, messages);
                return symbolicResult;
            }

            #endregion

            protected TextCollection(TextCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.graphicalDiagram != null)
                            graphicalDiagram = source.graphicalDiagram.DeepCopy(copyProtocol) as GraphicalDiagram;
                        else graphicalDiagram = null;
                        InitializeForDeepCopy(source, copyProtocol);
                        break;

                    case CopyKind.ShallowCopy:
                        graphicalDiagram = source.graphicalDiagram;
                        InitializeForShallowCopy(source);
                        break;
                    default:
                        string wrongCopyKindText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(wrongCopyKindText);
                }
            }
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // The protocol returns an existing copy. The collection and its diagram reference
                // each other, so this check stops the deep copy from recursing forever and
                // guarantees one copy per original.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                TextCollection result = new TextCollection(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
            public override object ShallowCopy()
            {
                TextCollection result = new TextCollection(this, CopyKind.ShallowCopy, null);
                result.InitializeByORMapper();
                return result;
            }
            internal bool InternalCheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private bool InternalCheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private GraphicalDiagram GetGraphicalDiagram()
            {
                return graphicalDiagram;
            }

            private bool TryGetGraphicalDiagram(out GraphicalDiagram value, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;

                if (CheckGetGraphicalDiagram(errorHandling, messages))
                {
                    value = GetGraphicalDiagram();
                }
                else
                {
                    symbolicResult = false;
                    value = null;
                }

                return symbolicResult;
            }

            /// <summary>
            /// Cached version of the GraphicalDiagram property. Raises an exception when an
            /// error occurred.
            /// </summary>
            public GraphicalDiagram GraphicalDiagram
            {
                get
                {
                    GraphicalDiagram value;
                    TryGetGraphicalDiagram(out value, ErrorHandlingEnum.ThrowException);
                    return value;
                }
            }


            /// <summary>
            /// Gets the value of the GraphicalDiagram property (cached version). Displays
            /// error / information messages.
            /// </summary>
            /// <param name="value">Out parameter for the value of the GraphicalDiagram property.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed
            /// (in this case the result value is set to its default value).</returns>
            public bool TryGetGraphicalDiagram(out GraphicalDiagram value, params EntityMessageContainer[] messages)
            {
                return TryGetGraphicalDiagram(out value, ErrorHandlingEnum.Undefined, messages);
            }

            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }

        }


        /// <summary>
        /// Represents the collection of text-notices owned by a diagram.
        /// </summary>
        [Serializable()]
        public class TextNoticeCollection : EntityList<GraphicalTextNotice>, IReadOnlyTextNoticeCollection
        {
            private const string GraphicalDiagramPropertyName = "GraphicalDiagramGui";

            private GraphicalDiagram graphicalDiagram;

            #region constructor and initialization

            /// <summary>
            /// Constructor for GraphicalDiagram.TextNoticeCollection class. This is needed for 
            /// subsetted rolls.
            /// </summary>
            /// <param name="graphicalDiagram">A 
            /// <see cref="GraphicalDiagram"/>-instance. Contains
            /// the value of the subsetted role <b>GraphicalDiagram</b>.</param>
            public TextNoticeCollection(GraphicalDiagram graphicalDiagram)
            {
                this.graphicalDiagram = graphicalDiagram;
            }

            private void Initialize()
            {

            }

            private void InternalInitialize()
            {
            }

            private void InitializeByConstructor()
            {
                Initialize();
                InternalInitialize();

                // avoid this for classes inheriting from this class
                if (GetType() == typeof(TextNoticeCollection))
                {
                    InitializeSubsettedRolls();
                }
            }


            private void InitializeForShallowCopy(TextNoticeCollection source)
            {

            }

            private void InitializeForDeepCopy(TextNoticeCollection source, ICopyProtocol copyProtocol)
            {

            }

            #endregion


            #region public methods

            /// <summary>
            /// Adds a new text-notice node to the collection.
            /// </summary>
            public GraphicalTextNotice AddNewTextNotice()
            {
                return AddNewTextNotice(PointF.Empty);
            }

            ///<inheritdoc cref="AddNewTextNotice()"/>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewTextNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                return CheckAddNewTextNotice(new PointF(0, 0), errorHandling, messages);
            }

            /// <summary>
            /// Adds a new text-notice node to the collection with a given position.
            /// </summary>
            /// <param name="position">The location of the text-notice.</param>
            public GraphicalTextNotice AddNewTextNotice(PointF position)
            {
                if (CheckAddNewTextNotice(position, ErrorHandlingEnum.ThrowException))
                {
                    // The parent boundary is resolved before the notice joins TextNotices.
                    GraphicalTextNotice textNotice = new GraphicalTextNotice(position,
                                                                             GraphicalDiagram);
                    GraphicalDiagram.UpdateParentBoundary(textNotice);
                    Add(textNotice);
                    return textNotice;

                }
                else
                {
                    return null;
                }
            }

            ///<inheritdoc cref="AddNewTextNotice(PointF)"/>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewTextNotice(PointF position, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;


                symbolicResult = symbolicResult && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);

                if (position != PointF.Empty)
                {
                    if (position.X < 0 || position.Y < 0)
                    {
                        symbolicResult &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }

                return symbolicResult;
            }

            /// <summary>
            /// Adds an existing notice to the collection and makes this diagram its owner.
            /// </summary>
            internal void AddTextNotice(GraphicalTextNotice textNotice)
            {
                Add(textNotice);
                textNotice.DiagramOwner = GraphicalDiagram;
            }

            /// <summary>
            /// Removes a given text-notice from the collection.
            /// </summary>
            /// <param name="graphicalTextNotice">The text-node to remove.</param>
            public bool DeleteTextNotice(GraphicalTextNotice graphicalTextNotice)
            {
                // A text notice can be owned by the diagram, a node or a port connection. It is
                // removed from whichever owner holds it, after being detached from its boundary.
                bool result = true;

                if (CheckDeleteTextNotice(graphicalTextNotice, ErrorHandlingEnum.ThrowException))
                {
                    if (!graphicalTextNotice.Boundary.IsEmpty)
                    {
                        result = graphicalTextNotice.BoundaryTarget.BoundaryElements.Remove(graphicalTextNotice);
                    }
                    if (graphicalTextNotice.CheckGetDiagramOwner() && graphicalTextNotice.DiagramOwner == GraphicalDiagram)
                    {
                        result &= Remove(graphicalTextNotice);
                    }
                    else if (graphicalTextNotice.CheckGetNode() && graphicalTextNotice.Node != null)
                    {
                        result &= graphicalTextNotice.Node.TextNotices.DeleteTextNotice(graphicalTextNotice);
                    }
                    else if (graphicalTextNotice.CheckGetPortConnection() && graphicalTextNotice.PortConnection != null)
                    {
                        result &= graphicalTextNotice.PortConnection.TextNotices.DeleteTextNotice(graphicalTextNotice);
                    }

                    if (!result)
                    {
                        throw new BoundaryException("Unable to remove text-notice from previous boundary.");
                    }
                }

                return result;
            }

            ///<summary>
            /// Checks the DeleteTextNotice method.
            ///</summary>
            ///<param name="graphicalTextNotice">The text-node to remove.</param>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckDeleteTextNotice(GraphicalTextNotice graphicalTextNotice, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(graphicalTextNotice, "graphicalTextNotice");

                bool result = true;

                result = result && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);
                

                if (!graphicalTextNotice.Boundary.IsEmpty && !graphicalTextNotice.Boundary.CheckGetTarget())
                {
                    result &= this.DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                                                         errorHandling, messages);
                }

                return result;
            }

            /// <summary>
            /// Simple check if you can get the GraphicalDiagram property.
            /// </summary>
            public bool CheckGetGraphicalDiagram(params EntityMessageContainer[] messages)
            {
                return CheckGetGraphicalDiagram(ErrorHandlingEnum.Undefined, messages);
            }

            /// <summary>
            /// Checks if you can get the GraphicalDiagram property.
            /// </summary>
            /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
            /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
            internal bool CheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.ShowInformation)
                {
                    PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
                }

                bool symbolicResult = CheckGraphicalDiagram(errorHandling, messages);
                symbolicResult = symbolicResult && InternalCheckGetGraphicalDiagram(errorHandling, messages);

                return symbolicResult;
            }

            private bool CheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;
                symbolicResult = symbolicResult && InternalCheckGraphicalDiagram(errorHandling, messages);
                return symbolicResult;
            }

            #endregion

            protected TextNoticeCollection(TextNoticeCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.graphicalDiagram != null)
                            graphicalDiagram = source.graphicalDiagram.DeepCopy(copyProtocol) as GraphicalDiagram;
                        else graphicalDiagram = null;
                        InitializeForDeepCopy(source, copyProtocol);
                        break;

                    case CopyKind.ShallowCopy:
                        graphicalDiagram = source.graphicalDiagram;
                        InitializeForShallowCopy(source);
                        break;
                    default:
                        string wrongCopyKindText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(wrongCopyKindText);
                }
            }
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // This returns an already copied instance so that the diagram and its collection
                // copy each other only once.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                TextNoticeCollection result = new TextNoticeCollection(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
            public override object ShallowCopy()
            {
                TextNoticeCollection result = new TextNoticeCollection(this, CopyKind.ShallowCopy, null);
                result.InitializeByORMapper();
                return result;
            }
            internal bool InternalCheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private bool InternalCheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private GraphicalDiagram GetGraphicalDiagram()
            {
                return graphicalDiagram;
            }

            private bool TryGetGraphicalDiagram(out GraphicalDiagram value, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;

                if (CheckGetGraphicalDiagram(errorHandling, messages))
                {
                    value = GetGraphicalDiagram();
                }
                else
                {
                    symbolicResult = false;
                    value = null;
                }

                return symbolicResult;
            }

            /// <summary>
            /// Cached version of the GraphicalDiagram property. Raises an exception when an
            /// error occurred.
            /// </summary>
            public GraphicalDiagram GraphicalDiagram
            {
                get
                {
                    GraphicalDiagram value;
                    TryGetGraphicalDiagram(out value, ErrorHandlingEnum.ThrowException);
                    return value;
                }
            }


            /// <summary>
            /// Gets the value of the GraphicalDiagram property (cached version). Displays
            /// error / information messages.
            /// </summary>
            /// <param name="value">Out parameter for the value of the GraphicalDiagram property.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed
            /// (in this case the result value is set to its default value).</returns>
            public bool TryGetGraphicalDiagram(out GraphicalDiagram value, params EntityMessageContainer[] messages)
            {
                return TryGetGraphicalDiagram(out value, ErrorHandlingEnum.Undefined, messages);
            }

            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }

        }


        /// <summary>
        /// Represents the collection of boundaries owned by a diagram.
        /// </summary>
        [Serializable()]
        public class BoundaryCollection : EntityList<GraphicalBoundary>, IReadOnlyBoundaryCollection
        {
            private const string GraphicalDiagramPropertyName = "GraphicalDiagramGui";

            private GraphicalDiagram graphicalDiagram;

            #region constructor and initialization

            /// <summary>
            /// Constructor for GraphicalDiagram.BoundaryCollection class. This is needed for 
            /// subsetted rolls.
            /// </summary>
            /// <param name="graphicalDiagram">A 
            /// <see cref="GraphicalDiagram"/>-instance. Contains
            /// the value of the subsetted role <b>GraphicalDiagram</b>.</param>
            public BoundaryCollection(GraphicalDiagram graphicalDiagram)
            {
                this.graphicalDiagram = graphicalDiagram;
            }

            private void Initialize()
            {

            }

            private void InternalInitialize()
            {
            }

            private void InitializeByConstructor()
            {
                Initialize();
                InternalInitialize();

                // avoid this for classes inheriting from this class
                if (GetType() == typeof(BoundaryCollection))
                {
                    InitializeSubsettedRolls();
                }
            }


            private void InitializeForShallowCopy(BoundaryCollection source)
            {

            }

            private void InitializeForDeepCopy(BoundaryCollection source, ICopyProtocol copyProtocol)
            {

            }

            #endregion


            #region public methods

            /// <summary>
            /// Adds a new boundary to the collection.
            /// </summary>
            public GraphicalBoundary AddNewBoundary()
            {
                return AddNewBoundary(PointF.Empty);
            }

            ///<inheritdoc cref="AddNewBoundary()"/>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewBoundary(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                return CheckAddNewBoundary(new PointF(0, 0), errorHandling, messages);
            }

            /// <summary>
            /// Adds a new boundary to the collection with a given position.
            /// </summary>
            /// <param name="position">The location of the boundary.</param>
            public GraphicalBoundary AddNewBoundary(PointF position)
            {
                // The parent is resolved before Add, so the new boundary is not among the
                // candidates. After Add, UpdateBoundaryElements pulls in existing elements that
                // the new boundary encloses.
                if (CheckAddNewBoundary(position, ErrorHandlingEnum.ThrowException))
                {
                    GraphicalBoundary boundary = new GraphicalBoundary(position,
                                                                       GraphicalDiagram);
                    GraphicalDiagram.UpdateParentBoundary(boundary);
                    Add(boundary);
                    GraphicalDiagram.UpdateBoundaryElements(boundary, false);
                    return boundary;
                }
                else
                {
                    return null;
                }
            }

            ///<inheritdoc cref="AddNewBoundary(PointF)"/>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckAddNewBoundary(PointF position, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
            {
                // This uses the same rules as the text check: the diagram must be writeable, and
                // the coordinates must be non-negative unless the position is PointF.Empty.
                bool symbolicResult = true;


                symbolicResult = symbolicResult && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);

                if (position != PointF.Empty)
                {
                    if (position.X < 0 || position.Y < 0)
                    {
                        symbolicResult &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }

                return symbolicResult;
            }



            /// <summary>
            /// Adds a copy of a given graphical boundary to the collection and returns it. 
            /// </summary>
            /// <param name="graphicalBoundary">The original graphical boundary.</param>
            /// <param name="offset">Used in <see cref="GraphicalDiagram.CopySelection"/>. 
            /// The graphical boundary is copied in relation to this parameter.</param>
            /// <returns>Returns the copy of the graphical boundary.</returns>
            public GraphicalBoundary AddBoundaryCopy(GraphicalBoundary graphicalBoundary, PointF offset)
            {
                // The copy is owned by this diagram and added to Boundaries. Then the diagram's
                // elements are re-evaluated against a boundary.
                GraphicalBoundary result = new GraphicalBoundary(graphicalBoundary, offset, true);

                GraphicalDiagram.UpdateParentBoundary(result);
                // The owner is set before Add.
                result.TrySetOwner(GraphicalDiagram);
                Add(result);

                GraphicalDiagram.UpdateBoundaryElements(result, false);

                return result;
            }



            /// <summary>
            /// Removes a given boundary from the collection.
            /// </summary>
            /// <param name="graphicalBoundary">A boundary to be removed.</param>
            public bool DeleteBoundary(GraphicalBoundary graphicalBoundary)
            {
                bool result = true;

                if (CheckDeleteBoundary(graphicalBoundary, ErrorHandlingEnum.ThrowException))
                {
                    // The back-references are cleared first, so that UpdateParentBoundary below
                    // treats each former child as unassigned and does not compare against the
                    // deleted boundary.
                    foreach (ObjectReference element in graphicalBoundary.BoundaryElements)
                    {
                        if (element.CheckGetTarget())
                        {
                            var elementInternal = (IBoundaryElementInternal)element.Target;

                            if (elementInternal != null)
                            {
                                elementInternal.Boundary.Update((ObjectReference)null);
                            }
                        }
                    }

                    // The boundary is removed from Boundaries before the children are re-parented,
                    // so it cannot be chosen as their new container.
                    result = Remove(graphicalBoundary);

                    // Each former child moves to the deepest remaining boundary that encloses it,
                    // or becomes top level if none does.
                    foreach (ObjectReference element in graphicalBoundary.BoundaryElements)
                    {
                        if (element.CheckGetTarget())
                        {
                            var elementNode = (IBoundaryElement)element.Target;

                            if (elementNode != null)
                            {
                                GraphicalDiagram.UpdateParentBoundary(elementNode);
                            }
                        }
                    }

                    // Finally the deleted boundary is detached from its own parent. Any removal
                    // that fails raises BoundaryException.
                    if (!graphicalBoundary.Boundary.IsEmpty)
                    {
                        result &= graphicalBoundary.BoundaryTarget.BoundaryElements.Remove(graphicalBoundary);
                    }

                    if (!result)
                    {
                        throw new BoundaryException("Unable to remove boundary from previous boundary.");
                    }
                }

                return result;
            }

            ///<summary>
            /// Checks the DeleteBoundary method.
            ///</summary>
            /// <param name="graphicalBoundary">A boundary to be removed.</param>
            ///<param name="errorHandling"> Specifies the behavior of method execution, e.g. if the method
            /// should raise an exception. <see cref="ErrorHandlingEnum"/>.
            ///</param>
            ///<param name="messages"> 
            /// Display error messages in such a container instead to SystemDesk's log window.
            ///</param>
            public bool CheckDeleteBoundary(GraphicalBoundary graphicalBoundary, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                DoAssert.IfArgumentNull(graphicalBoundary, "graphicalBoundary");

                bool result = true;


                result = result && GraphicalDiagram.CheckIsWriteable(errorHandling, messages);

                if (!graphicalBoundary.Boundary.IsEmpty && !graphicalBoundary.Boundary.CheckGetTarget())
                {
                    result &= this.DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                                                         errorHandling, messages);
                }

                return result;
            }

            /// <summary>
            /// Simple check if you can get the GraphicalDiagram property.
            /// </summary>
            public bool CheckGetGraphicalDiagram(params EntityMessageContainer[] messages)
            {
                return CheckGetGraphicalDiagram(ErrorHandlingEnum.Undefined, messages);
            }

            /// <summary>
            /// Checks if you can get the GraphicalDiagram property.
            /// </summary>
            /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
            /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
            internal bool CheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                if (errorHandling == ErrorHandlingEnum.ShowInformation)
                {
                    PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
                }

                bool symbolicResult = CheckGraphicalDiagram(errorHandling, messages);
                symbolicResult = symbolicResult && InternalCheckGetGraphicalDiagram(errorHandling, messages);

                return symbolicResult;
            }

            private bool CheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;
                symbolicResult = symbolicResult && InternalCheckGraphicalDiagram(errorHandling, messages);
                return symbolicResult;
            }

            #endregion

            protected BoundaryCollection(BoundaryCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        if (source.graphicalDiagram != null)
                            graphicalDiagram = source.graphicalDiagram.DeepCopy(copyProtocol) as GraphicalDiagram;
                        else graphicalDiagram = null;
                        InitializeForDeepCopy(source, copyProtocol);
                        break;

                    case CopyKind.ShallowCopy:
                        graphicalDiagram = source.graphicalDiagram;
                        InitializeForShallowCopy(source);
                        break;
                    default:
                        string wrongCopyKindText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(wrongCopyKindText);
                }
            }
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // This reuses a previous copy from the protocol and so breaks the cycle between
                // the diagram and the collection.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                BoundaryCollection result = new BoundaryCollection(this, CopyKind.DeepCopy, copyProtocol);
                result.InitializeByORMapper();
                return result;
            }
            public override object ShallowCopy()
            {
                BoundaryCollection result = new BoundaryCollection(this, CopyKind.ShallowCopy, null);
                result.InitializeByORMapper();
                return result;
            }
            internal bool InternalCheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private bool InternalCheckGraphicalDiagram(ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                return true;
            }

            private GraphicalDiagram GetGraphicalDiagram()
            {
                return graphicalDiagram;
            }

            private bool TryGetGraphicalDiagram(out GraphicalDiagram value, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                bool symbolicResult = true;

                if (CheckGetGraphicalDiagram(errorHandling, messages))
                {
                    value = GetGraphicalDiagram();
                }
                else
                {
                    symbolicResult = false;
                    value = null;
                }

                return symbolicResult;
            }

            /// <summary>
            /// Cached version of the GraphicalDiagram property. Raises an exception when an
            /// error occurred.
            /// </summary>
            public GraphicalDiagram GraphicalDiagram
            {
                get
                {
                    GraphicalDiagram value;
                    TryGetGraphicalDiagram(out value, ErrorHandlingEnum.ThrowException);
                    return value;
                }
            }


            /// <summary>
            /// Gets the value of the GraphicalDiagram property (cached version). Displays
            /// error / information messages.
            /// </summary>
            /// <param name="value">Out parameter for the value of the GraphicalDiagram property.</param>
            /// <returns>Returns true if the check succeeded or false if the check did not succeed
            /// (in this case the result value is set to its default value).</returns>
            public bool TryGetGraphicalDiagram(out GraphicalDiagram value, params EntityMessageContainer[] messages)
            {
                return TryGetGraphicalDiagram(out value, ErrorHandlingEnum.Undefined, messages);
            }

            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Cached version of the Boundaries property. Raises an exception when an
        /// error occurred.
        /// </summary>
        [Category("Debug")]
        public IReadOnlyBoundaryCollection Boundaries
        {
            get
            {
                IReadOnlyBoundaryCollection value;
                TryGetBoundaries(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }


        /// <summary>
        /// Cached version of the BoundariesGui property. Displays
        /// error / information messages.
        /// </summary>
        [Category("Content")]
        public IReadOnlyBoundaryCollection BoundariesGui
        {
            get
            {
                IReadOnlyBoundaryCollection value;
                TryGetBoundaries(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
        }

        private bool CheckBoundaries(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckBoundaries(errorHandling, messages);
            return symbolicResult;
        }

        private bool CheckDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckDiagramNotice(errorHandling, messages);
            return symbolicResult;
        }
        /// <summary>
        /// Simple check if you can get the Boundaries property.
        /// </summary>
        public bool CheckGetBoundaries(params EntityMessageContainer[] messages)
        {
            return CheckGetBoundaries(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Simple check if you can get the DiagramNotice property.
        /// </summary>
        public bool CheckGetDiagramNotice(params EntityMessageContainer[] messages)
        {
            return CheckGetDiagramNotice(ErrorHandlingEnum.Undefined, messages);
        }
        /// <summary>
        /// Checks if you can get the Boundaries property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetBoundaries(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // In ShowInformation mode the property's previous message is cleared before it is
            // checked again, so stale errors do not remain.
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(BoundariesPropertyName);
            }

            bool symbolicResult = CheckBoundaries(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetBoundaries(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Checks if you can get the DiagramNotice property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(DiagramNoticePropertyName);
            }

            bool symbolicResult = CheckDiagramNotice(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetDiagramNotice(errorHandling, messages);

            return symbolicResult;
        }


        /// <summary>
        /// Simple check if you can get the GridSize or GridSizeGui property.
        /// </summary>
        public bool CheckGetGridSize(params EntityMessageContainer[] messages)
        {
            return CheckGetGridSize(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the GridSize or GridSizeGui property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetGridSize(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(GridSizePropertyName);
            }

            bool symbolicResult = CheckGridSize(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetGridSize(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can get the ShowGrid or ShowGridGui property.
        /// </summary>
        public bool CheckGetShowGrid(params EntityMessageContainer[] messages)
        {
            return CheckGetShowGrid(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the ShowGrid or ShowGridGui property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetShowGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(ShowGridPropertyName);
            }

            bool symbolicResult = CheckShowGrid(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetShowGrid(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can get the SnapToGrid or SnapToGridGui property.
        /// </summary>
        public bool CheckGetSnapToGrid(params EntityMessageContainer[] messages)
        {
            return CheckGetSnapToGrid(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the SnapToGrid or SnapToGridGui property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetSnapToGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(SnapToGridPropertyName);
            }

            bool symbolicResult = CheckSnapToGrid(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetSnapToGrid(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can get the TextNotices property.
        /// </summary>
        public bool CheckGetTextNotices(params EntityMessageContainer[] messages)
        {
            return CheckGetTextNotices(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the TextNotices property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetTextNotices(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(TextNoticesPropertyName);
            }

            bool symbolicResult = CheckTextNotices(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetTextNotices(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can get the Texts property.
        /// </summary>
        public bool CheckGetTexts(params EntityMessageContainer[] messages)
        {
            return CheckGetTexts(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the Texts property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetTexts(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(TextsPropertyName);
            }

            bool symbolicResult = CheckTexts(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetTexts(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can get the ZoomFactor or ZoomFactorGui property.
        /// </summary>
        public bool CheckGetZoomFactor(params EntityMessageContainer[] messages)
        {
            return CheckGetZoomFactor(ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can get the ZoomFactor or ZoomFactorGui property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckGetZoomFactor(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(ZoomFactorPropertyName);
            }

            bool symbolicResult = CheckZoomFactor(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckGetZoomFactor(errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Checks the GridSize property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        private bool CheckGridSize(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckGridSize(errorHandling, messages);
            return symbolicResult;
        }



        /// <summary>
        /// Simple check if you can set the DiagramNotice property.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        public bool CheckSetDiagramNotice(GraphicalDiagramNotice value, params EntityMessageContainer[] messages)
        {
            return CheckSetDiagramNotice(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can set the DiagramNotice property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckSetDiagramNotice(GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(DiagramNoticePropertyName);
            }

            // Setting needs a writeable diagram. The diagram notice has no further value
            // restriction here.
            bool symbolicResult = CheckIsWriteable(errorHandling, messages);
            symbolicResult = symbolicResult && CheckDiagramNotice(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckSetDiagramNotice(value, errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can set the GridSize property.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        public bool CheckSetGridSize(float value, params EntityMessageContainer[] messages)
        {
            return CheckSetGridSize(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can set the GridSize property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckSetGridSize(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(GridSizePropertyName);
            }

            // Writeability is checked before the range test, and a failure short-circuits it.
            bool symbolicResult = CheckIsWriteable(errorHandling, messages);
            symbolicResult = symbolicResult && CheckGridSize(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckSetGridSize(value, errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can set the ShowGrid property.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        public bool CheckSetShowGrid(bool value, params EntityMessageContainer[] messages)
        {
            return CheckSetShowGrid(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can set the ShowGrid property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckSetShowGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(ShowGridPropertyName);
            }

            bool symbolicResult = CheckIsWriteable(errorHandling, messages);
            symbolicResult = symbolicResult && CheckShowGrid(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckSetShowGrid(value, errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can set the SnapToGrid property.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        public bool CheckSetSnapToGrid(bool value, params EntityMessageContainer[] messages)
        {
            return CheckSetSnapToGrid(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can set the SnapToGrid property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckSetSnapToGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(SnapToGridPropertyName);
            }

            bool symbolicResult = CheckIsWriteable(errorHandling, messages);
            symbolicResult = symbolicResult && CheckSnapToGrid(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckSetSnapToGrid(value, errorHandling, messages);

            return symbolicResult;
        }

        /// <summary>
        /// Simple check if you can set the ZoomFactor property.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        public bool CheckSetZoomFactor(float value, params EntityMessageContainer[] messages)
        {
            return CheckSetZoomFactor(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Checks if you can set the ZoomFactor property.
        /// See the class description for further explanations.
        /// </summary>
        /// <param name="value">The value you want to set.</param>
        /// <param name="errorHandling">The error handling defines how to react when the check fails.</param>
        /// <param name="messages">Optional argument, <b>Out</b> parameter. Used to get additional information about the check.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed</returns>
        internal bool CheckSetZoomFactor(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowInformation)
            {
                PropertyErrorMessages.Remove(ZoomFactorPropertyName);
            }

            bool symbolicResult = CheckIsWriteable(errorHandling, messages);
            symbolicResult = symbolicResult && CheckZoomFactor(errorHandling, messages);
            symbolicResult = symbolicResult && InternalCheckSetZoomFactor(value, errorHandling, messages);

            return symbolicResult;
        }

        private bool CheckShowGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckShowGrid(errorHandling, messages);
            return symbolicResult;
        }

        private bool CheckSnapToGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckSnapToGrid(errorHandling, messages);
            return symbolicResult;
        }

        private bool CheckTextNotices(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckTextNotices(errorHandling, messages);
            return symbolicResult;
        }

        private bool CheckTexts(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckTexts(errorHandling, messages);
            return symbolicResult;
        }

        private bool CheckZoomFactor(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            symbolicResult = symbolicResult && InternalCheckZoomFactor(errorHandling, messages);
            return symbolicResult;
        }

        /// <summary>
        /// Cached version of the DiagramNotice property. Raises an exception when an
        /// error occurred.
        /// <remarks>Refer <see cref="DiagramNoticeGui"/> or <see cref="TryGetDiagramNotice(out GraphicalDiagramNotice, EntityMessageContainer[])"/> if error / information messages should be shown instead of raising an exception.</remarks>
        /// </summary>
        [Category("Debug")]
        public GraphicalDiagramNotice DiagramNotice
        {
            get
            {
                GraphicalDiagramNotice value;
                TryGetDiagramNotice(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            // The setter is internal. Callers outside the assembly change the notice through
            // AddNewDiagramNotice and DeleteDiagramNotice.
            internal set
            {
                TrySetDiagramNotice(value, ErrorHandlingEnum.ThrowException);
            }
        }


        /// <summary>
        /// Cached version of the DiagramNotice property. Displays
        /// error / information messages.
        /// <remarks>Refer <see cref="DiagramNotice"/> or <see cref="TryGetDiagramNotice(out GraphicalDiagramNotice, EntityMessageContainer[])"/> in case the execution of your program should be terminated on invalid values of this property.</remarks>
        /// </summary>
        [Category("Content")]
        public GraphicalDiagramNotice DiagramNoticeGui
        {
            get
            {
                GraphicalDiagramNotice value;
                TryGetDiagramNotice(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
            internal set
            {
                TrySetDiagramNotice(value, ErrorHandlingEnum.ShowInformation);
            }
        }

        private IReadOnlyBoundaryCollection GetBoundaries()
        {
            return boundaries;
        }

        private GraphicalDiagramNotice GetDiagramNotice()
        {
            return diagramNotice;
        }

        private float GetGridSize()
        {
            return gridSize;
        }

        private bool GetShowGrid()
        {
            return showGrid;
        }

        private bool GetSnapToGrid()
        {
            return snapToGrid;
        }

        private IReadOnlyTextNoticeCollection GetTextNotices()
        {
            return textNotices;
        }

        private IReadOnlyTextCollection GetTexts()
        {
            return texts;
        }

        private float GetZoomFactor()
        {
            return zoomFactor;
        }


        /// <summary>
        /// Cached version of the GridSize property. Raises an exception when an
        /// error occurred.
        /// <remarks>Refer <see cref="GridSizeGui"/> or <see cref="TryGetGridSize"/> if error / information messages should be shown instead of raising an exception.</remarks>
        /// </summary>
        [Category("Debug")]
        public float GridSize
        {
            get
            {
                float value;
                TryGetGridSize(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set
            {
                TrySetGridSize(value, ErrorHandlingEnum.ThrowException);
            }
        }


        /// <summary>
        /// Cached version of the GridSize property. Displays
        /// error / information messages.
        /// <remarks>Refer <see cref="GridSize"/> or <see cref="TryGetGridSize"/> in case the execution of your program should be terminated on invalid values of this property.</remarks>
        /// </summary>
        [GlobalizedCategory("Content")]
        public float GridSizeGui
        {
            get
            {
                float value;
                TryGetGridSize(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
            set
            {
                TrySetGridSize(value, ErrorHandlingEnum.ShowInformation);
            }
        }

        #endregion

        /// <inheritdoc />
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            InternalInitialize();
        }

        /// <inheritdoc />
        protected override void InitializeSubsettedRolls()
        {
            // Registers the collections and the notice as owned entities, so that ownership-based
            // operations cover them.
            OwnedEntities.RegisterEntityList(texts);
            OwnedEntities.RegisterEntity(diagramNotice, this, "DiagramNotice");
            OwnedEntities.RegisterEntityList(textNotices);
            OwnedEntities.RegisterEntityList(boundaries);

            base.InitializeSubsettedRolls();
        }

        /// <inheritdoc />
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The view settings are taken directly from the source, without validation or undo
            // records.
            InitializePrimitivesForCopy((GraphicalDiagram)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// The OR mapper path creates the collections. Other state comes from the mapper and
        /// InitializeByORMapper.
        /// </summary>
        public GraphicalDiagram(ORInitialize init) : base(init)
        { Initialize(); }
        protected GraphicalDiagram(GraphicalDiagram source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // The notice is deep-copied through the protocol, and its owner is redirected
                    // to the copied diagram.
                    texts = source.texts.DeepCopy(copyProtocol) as TextCollection;
                    if (source.diagramNotice != null)
                        diagramNotice = source.diagramNotice.DeepCopy(copyProtocol) as GraphicalDiagramNotice;
                    else diagramNotice = null;
                    UpdateOwnerAfterCopy(diagramNotice);
                    textNotices = source.textNotices.DeepCopy(copyProtocol) as TextNoticeCollection;
                    boundaries = source.boundaries.DeepCopy(copyProtocol) as BoundaryCollection;
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    texts = source.texts.ShallowCopy() as TextCollection;
                    // A shallow copy shares the notice instance with the source, but the
                    // collections are shallow-copied.
                    diagramNotice = source.diagramNotice;
                    textNotices = source.textNotices.ShallowCopy() as TextNoticeCollection;
                    boundaries = source.boundaries.ShallowCopy() as BoundaryCollection;
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    string wrongCopyKindText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(wrongCopyKindText);
            }
        }

        #region ConnectionCopying

        /// <summary>
        /// Copies the given selection of diagram elements. The copies are placed relative
        /// to the upper left corner of the selection.
        /// </summary>
        /// <param name="selection">The diagram elements to copy.</param>
        /// <returns>The copied diagram elements.</returns>
        public static List<IIdentifiable> CopySelection(List<IIdentifiable> selection)
        {
            List<IIdentifiable> result = new List<IIdentifiable>();
            // A null selection yields an empty list. A non-null selection is sorted in place,
            // which changes the caller's list.
            if (selection != null)
            {
                // The sort fixes the processing order that CopyEntities relies on for its table
                // lookups.
                selection.Sort((IComparer<IIdentifiable>)new DiagramObjectComparer());
                PointF offset = calculateOffset(selection);
                // The copies are not persistent and keep their technical entities (pasteAsLink is
                // false).
                result = CopyEntities(selection, offset, false, false);
            }
            return result;
        }

        /// <summary>
        /// Copies the given diagram elements including their ports, connections and boundaries.
        /// </summary>
        /// <param name="selection">The diagram elements to copy.</param>
        /// <param name="offset">The offset the copies are moved by.</param>
        /// <param name="pasteAsLink">If true, the technical entities are not copied.</param>
        /// <param name="makePersistent">Specifies whether the copies are made persistent.</param>
        /// <returns>The copied diagram elements.</returns>
        protected static List<IIdentifiable> CopyEntities(List<IIdentifiable> selection, PointF offset, bool pasteAsLink, bool makePersistent)
        {
            // Copies every selected element with the same offset and a shared DeepCopyProtocol.
            // The copied components and ports are recorded in elementTable and the boundaries in
            // boundaryTable, so later entries can be rewired to copies of earlier ones. A
            // connection whose graphical end or technical end has no recorded copy throws
            // DiagramCopyException. The selection therefore has to list ports and components
            // before the connections that use them, and boundaries before their contents. When
            // pasteAsLink is true, technical entities are not copied, and only the graphical ends
            // are rewired.
            HierarchicallyEntity owner = null;
            List<IIdentifiable> copies = new List<IIdentifiable>();
            Identifiable copy = null;
            Hashtable elementTable = new Hashtable();
            // A single protocol is shared by all components, so the technical component and port
            // copies made here can be looked up again when the connection ends are rewired.
            ICopyProtocol copyProtocol = new DeepCopyProtocol();
            Hashtable boundaryTable = new Hashtable();

            foreach (Identifiable entity in selection)
            {
                if (entity is GraphicalBoundary)
                {
                    copy = new GraphicalBoundary(entity as GraphicalBoundary, offset, makePersistent);
                    // The boundary must be registered before any element inside it is processed.
                    // Otherwise AddCopyToBoundary cannot find the copied boundary, and the element
                    // copy is left outside any boundary.
                    boundaryTable.Add(entity, copy);
                }
                else if (entity is GraphicalComponent)
                {
                    if (entity is GraphicalAtomicComponent)
                    {
                        copy = new GraphicalAtomicComponent((GraphicalAtomicComponent)entity, offset, makePersistent);
                    }
                    else if (entity is GraphicalComposition)
                    {
                        copy = new GraphicalComposition((GraphicalComposition)entity, offset, makePersistent);
                    }
                    else if (entity is GraphicalAdapter)
                    {
                        copy = new GraphicalAdapter((GraphicalAdapter)entity, offset, makePersistent);
                    }
                    else if (entity is GraphicalSelector)
                    {
                        copy = new GraphicalSelector((GraphicalSelector)entity, offset, makePersistent);
                    }

                    GraphicalComponent componentCopy = (GraphicalComponent)copy;
                    // The assembly ports are copied and registered in elementTable before the
                    // technical entity is copied. Connections reach their ends through the
                    // graphical ports, not through the component.
                    CopyChildren((GraphicalComponent)entity, componentCopy, offset, elementTable, makePersistent);
                    ((GraphicalComponent.AssemblyPortCollection)componentCopy.AssemblyPorts).UnsynchronizeWithTechnicalEntityPart();
                    if (!pasteAsLink)
                    {
                        // Copying the technical entity fills copyProtocol with the component part
                        // and its ports. The connection branches below check for exactly these
                        // entries.
                        componentCopy.CopyTechnicalEntity(copyProtocol);
                    }
                    // The component is registered under the original so that connections can be
                    // redirected to the copy.
                    elementTable.Add(entity, copy);
                }
                else if (entity is GraphicalDelegationPort)
                {
                    GraphicalDelegationPort portCopy = new GraphicalDelegationPort((GraphicalDelegationPort)entity, offset, makePersistent);
                    copy = portCopy;
                    GraphicalPort.CopyChildren((GraphicalDelegationPort)entity, portCopy, makePersistent);
                    ((GraphicalPort.InterfaceCollection)portCopy.Interfaces).UnsynchronizeWithTechnicalEntity();
                    if (!pasteAsLink)
                    {
                        // The delegation port's technical copy must be in copyProtocol before any
                        // delegation connection that ends on it is processed.
                        portCopy.CopyTechnicalEntity(copyProtocol);
                    }
                    elementTable.Add(entity, copy);
                }
                else if (entity is GraphicalPortConnection)
                {
                    GraphicalConnection connection = (GraphicalConnection)entity;
                    if (connection is GraphicalAssemblyConnection)
                    {
                        GraphicalAssemblyConnection original = (GraphicalAssemblyConnection)connection;
                        GraphicalAssemblyConnection connectionCopy = new GraphicalAssemblyConnection(original, offset, makePersistent);
                        copy = connectionCopy;

                        if (!pasteAsLink)
                        {
                            if (original.AssemblyConnection.CheckGetTarget() && original.AssemblyConnectionTarget != null)
                            {
                                // The copy receives a new deep copy of the technical assembly
                                // connection. AuxiliaryConnection keeps a reference to the
                                // original technical connection.
                                connectionCopy.AssemblyConnection.Update(ObjectReference.CreateTemporaryReference(original.AssemblyConnectionTarget.DeepCopy() as AssemblyConnection));
                                connectionCopy.AuxiliaryConnection.Update(ObjectReference.CreateTemporaryReference(original.AssemblyConnectionTarget));
                            }
                            else
                            {
                                // When a full copy is requested, a graphical connection without a
                                // live technical connection cannot be pasted.
                                throw new EntitySychronizationException("Copy of connection not found");
                            }
                        }

                        // reconnect the source end
                        if (original.SourcePort.CheckGetTarget() && original.SourcePortTarget != null)
                        {
                            // The source port must have been copied earlier in this run; a
                            // connection whose end lies outside the selection is rejected.
                            if (!elementTable.ContainsKey(original.SourcePortTarget))
                            {
                                throw new DiagramCopyException("Reconneting graphical entity failed");
                            }

                            connectionCopy.SourcePort.Update(ObjectReference.CreateTemporaryReference((GraphicalAssemblyPort)elementTable[original.SourcePortTarget]));
                            ((ICollection<ObjectReference>)connectionCopy.SourcePortTarget.AssemblyConnections).Add(new ObjectReference(connectionCopy));

                            if (!pasteAsLink)
                            {
                                if (!original.AssemblyConnection.CheckGetTarget() || original.AssemblyConnectionTarget == null)
                                {
                                    throw new DiagramCopyException("Reconneting technical entity failed");
                                }

                                // The first technical end corresponds to the graphical source
                                // port. The second end corresponds to the destination port and is
                                // handled in the same way further down.
                                var originalEnd = original.AssemblyConnectionTarget.FirstEnd;
                                if (originalEnd.SoftwareComponent.CheckGetTarget() && originalEnd.SoftwareComponentTarget != null)
                                {
                                    // For a component that is a library reference, the port is not
                                    // expected in copyProtocol. Only the component reference is
                                    // redirected, and the port reference is kept as copied.
                                    if (originalEnd != null && originalEnd.Port.CheckGetTarget() && originalEnd.PortTarget != null &&
                                        copyProtocol.Contains(originalEnd.SoftwareComponentTarget) &&
                                        (copyProtocol.Contains(originalEnd.PortTarget) ||
                                         originalEnd.SoftwareComponentTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference))
                                    {
                                        var copiedEnd = connectionCopy.AssemblyConnectionTarget.FirstEnd;
                                        if (originalEnd.SoftwareComponentTarget.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
                                        {
                                            ((ObjectReference)copiedEnd.Port).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.PortTarget] as AssemblyPortPart));
                                        }
                                        ((ObjectReference)copiedEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.SoftwareComponentTarget] as SoftwareComponentPart));
                                    }
                                    else
                                    {
                                        throw new DiagramCopyException("Reconneting technical entity failed");
                                    }
                                }
                            }
                        }

                        // reconnect the destination end
                        if (original.DestinationPort.CheckGetTarget() && original.DestinationPortTarget != null)
                        {
                            // The destination end follows the same rules as the source end: the
                            // graphical port must already be copied, and the technical component
                            // must be in the protocol.
                            if (!elementTable.ContainsKey(original.DestinationPortTarget))
                            {
                                throw new DiagramCopyException("Reconneting graphical entity failed");
                            }

                            connectionCopy.DestinationPort.Update(ObjectReference.CreateTemporaryReference((GraphicalAssemblyPort)elementTable[original.DestinationPortTarget]));
                            ((ICollection<ObjectReference>)connectionCopy.DestinationPortTarget.AssemblyConnections).Add(new ObjectReference(connectionCopy));

                            if (!pasteAsLink)
                            {
                                if (!original.AssemblyConnection.CheckGetTarget() || original.AssemblyConnectionTarget == null)
                                {
                                    throw new DiagramCopyException("Reconneting technical entity failed");
                                }

                                var originalEnd = original.AssemblyConnectionTarget.SecondEnd;
                                if (originalEnd.SoftwareComponent.CheckGetTarget() && originalEnd.SoftwareComponentTarget != null)
                                {
                                    if (originalEnd != null && originalEnd.Port.CheckGetTarget() && originalEnd.PortTarget != null &&
                                        copyProtocol.Contains(originalEnd.SoftwareComponentTarget) &&
                                        (copyProtocol.Contains(originalEnd.PortTarget) ||
                                         originalEnd.SoftwareComponentTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference))
                                    {
                                        var copiedEnd = connectionCopy.AssemblyConnectionTarget.SecondEnd;
                                        if (originalEnd.SoftwareComponentTarget.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
                                        {
                                            ((ObjectReference)copiedEnd.Port).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.PortTarget] as AssemblyPortPart));
                                        }
                                        ((ObjectReference)copiedEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.SoftwareComponentTarget] as SoftwareComponentPart));
                                    }
                                    else
                                    {
                                        throw new DiagramCopyException("Reconneting technical entity failed");
                                    }
                                }
                            }
                        }
                    }
                    else if (connection is GraphicalDelegationConnection)
                    {
                        GraphicalDelegationConnection original = (GraphicalDelegationConnection)connection;
                        GraphicalDelegationConnection connectionCopy = new GraphicalDelegationConnection(original, offset, makePersistent);
                        copy = connectionCopy;

                        if (!pasteAsLink)
                        {
                            if (original.DelegationConnection.CheckGetTarget() && original.DelegationConnectionTarget != null)
                            {
                                // This mirrors the assembly case: a new deep copy becomes the
                                // technical connection, and the original is kept in
                                // AuxiliaryConnection.
                                connectionCopy.DelegationConnection.Update(ObjectReference.CreateTemporaryReference(original.DelegationConnectionTarget.DeepCopy() as DelegationConnection));
                                connectionCopy.AuxiliaryConnection.Update(ObjectReference.CreateTemporaryReference(original.DelegationConnectionTarget));
                            }
                            else
                            {
                                throw new EntitySychronizationException("Copy of delegation-connection not found");
                            }
                        }

                        // reconnect the assembly port end
                        if (original.AssemblyPort.CheckGetTarget() && original.AssemblyPortTarget != null)
                        {
                            if (!elementTable.ContainsKey(original.AssemblyPortTarget))
                            {
                                throw new DiagramCopyException("Reconneting graphical entity failed");
                            }

                            connectionCopy.AssemblyPort.Update(ObjectReference.CreateTemporaryReference((GraphicalAssemblyPort)elementTable[original.AssemblyPortTarget]));
                            ((ICollection<ObjectReference>)connectionCopy.AssemblyPortTarget.DelegationConnections).Add(new ObjectReference(connectionCopy));

                            if (!pasteAsLink)
                            {
                                if (!original.DelegationConnection.CheckGetTarget() || original.DelegationConnectionTarget == null)
                                {
                                    throw new DiagramCopyException("Reconneting technical entity failed");
                                }

                                // The assembly-port end may belong to a library-referenced
                                // component. In that case only its component reference is
                                // redirected.
                                var originalEnd = original.DelegationConnectionTarget.AssemblyPortEnd;
                                if (originalEnd.SoftwareComponent.CheckGetTarget() && originalEnd.SoftwareComponentTarget != null)
                                {
                                    if (originalEnd.Port != null && originalEnd.Port.CheckGetTarget() && originalEnd.PortTarget != null &&
                                        copyProtocol.Contains(originalEnd.SoftwareComponentTarget) &&
                                        (copyProtocol.Contains(originalEnd.PortTarget) ||
                                         originalEnd.SoftwareComponentTarget.EntityTypeAccess == EntityTypeAccessKind.LibraryReference))
                                    {
                                        var copiedEnd = connectionCopy.DelegationConnectionTarget.AssemblyPortEnd;
                                        if (originalEnd.SoftwareComponentTarget.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
                                        {
                                            ((ObjectReference)copiedEnd.Port).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.PortTarget] as AssemblyPortPart));
                                        }
                                        ((ObjectReference)copiedEnd.SoftwareComponent).Update(ObjectReference.CreateTemporaryReference(copyProtocol[originalEnd.SoftwareComponentTarget] as SoftwareComponentPart));
                                    }
                                    else
                                    {
                                        throw new DiagramCopyException("Reconneting technical entity failed");
                                    }
                                }
                            }
                        }

                        // reconnect the delegation port end
                        if (original.DelegationPort.CheckGetTarget() && original.DelegationPortTarget != null)
                        {
                            if (!elementTable.ContainsKey(original.DelegationPortTarget))
                            {
                                throw new DiagramCopyException("Reconneting graphical entity failed");
                            }

                            connectionCopy.DelegationPort.Update(ObjectReference.CreateTemporaryReference((GraphicalDelegationPort)elementTable[original.DelegationPortTarget]));
                            ((ICollection<ObjectReference>)connectionCopy.DelegationPortTarget.DelegationConnections).Add(new ObjectReference(connectionCopy));

                            if (!pasteAsLink)
                            {
                                // The delegation-port end has no component and no library
                                // exception, so its technical port must already be in
                                // copyProtocol.
                                if (original.DelegationConnection.CheckGetTarget() && original.DelegationConnectionTarget != null &&
                                    original.DelegationConnectionTarget.DelegationPortEnd.Port != null &&
                                    original.DelegationConnectionTarget.DelegationPortEnd.Port.CheckGetTarget() &&
                                    original.DelegationConnectionTarget.DelegationPortEnd.PortTarget != null &&
                                    copyProtocol.Contains(original.DelegationConnectionTarget.DelegationPortEnd.PortTarget))
                                {
                                    ((ObjectReference)connectionCopy.DelegationConnectionTarget.DelegationPortEnd.Port).Update(
                                        ObjectReference.CreateTemporaryReference(copyProtocol[original.DelegationConnectionTarget.DelegationPortEnd.PortTarget] as DelegationPortPart));
                                }
                                else
                                {
                                    throw new DiagramCopyException("Reconneting technical entity failed");
                                }
                            }
                        }
                    }

                    // Connections are registered as well, so the table holds every copied
                    // graphical element.
                    elementTable.Add(entity, copy);
                }
                else if (entity is GraphicalTextElement)
                {
                    if (entity is GraphicalTextNotice)
                    {
                        copy = new GraphicalTextNotice((GraphicalTextNotice)entity, offset, makePersistent);
                    }
                    else if (entity is GraphicalText)
                    {
                        copy = new GraphicalText(entity as GraphicalText, offset, makePersistent);
                    }
                }

                // All copies are given the owner of the first selected entity.
                if (owner == null)
                {
                    owner = entity.Owner;
                }

                // Connections are not placed in boundaries; only boundary elements are.
                if (!(entity is GraphicalPortConnection))
                {
                    AddCopyToBoundary(entity as IBoundaryElement, copy as IBoundaryElement, boundaryTable);
                }

                copies.Add(copy);
            }

            // The owner is set only after all copies exist, so the rewiring above works on copies
            // that have no owner yet.
            foreach (Identifiable copiedEntity in copies)
            {
                copiedEntity.SetOwner(owner);
            }

            return copies;
        }

        /// <summary>
        /// Computes the paste offset as the negated top-left corner of the selection's graphical
        /// elements. For elements at (30, 50) and (20, 80) the minimum is (20, 50) and the offset
        /// is (-20, -50), so the copies start at the origin. Entries that are not GraphicalElement
        /// do not affect it. The value -1 marks "not yet set" for each axis.
        /// </summary>
        private static PointF calculateOffset(List<IIdentifiable> selection)
        {
            // Both coordinates start at -1 and are replaced by the first element's X and Y.
            PointF offset = new PointF(-1f, -1f);

            foreach (HierarchicallyEntity entity in selection)
            {
                GraphicalElement element = entity as GraphicalElement;
                if (element != null)
                {
                    if (offset.X == -1f || offset.X > element.Position.X)
                    {
                        offset.X = element.Position.X;
                    }
                    if (offset.Y == -1f || offset.Y > element.Position.Y)
                    {
                        offset.Y = element.Position.Y;
                    }
                }
            }

            // The minimum is negated so that adding the offset moves the top-left element to (0,
            // 0).
            offset.X = -offset.X;
            offset.Y = -offset.Y;
            return offset;
        }

        private static void CopyChildren(GraphicalComponent originalComponent, GraphicalComponent graphicalComponentCopy,
            PointF offset, Hashtable elementTable, bool makePersistent)
        {
            foreach (GraphicalAssemblyPort assemblyPort in originalComponent.AssemblyPorts)
            {
                GraphicalAssemblyPort portCopy = graphicalComponentCopy.AssemblyPorts.AddAssemblyPortCopy(assemblyPort, offset, makePersistent);
                ((GraphicalPort.InterfaceCollection)portCopy.Interfaces).UnsynchronizeWithTechnicalEntity();
                elementTable.Add(assemblyPort, portCopy);
            }
        }

        /// <summary>
        /// Places elementCopy in the copy of its original's boundary, if that boundary was copied
        /// in this run. For a copied boundary, it also adopts the copies of inner boundaries that
        /// were processed before it. Together these keep the nesting intact regardless of whether
        /// outer or inner boundaries come first in the selection.
        /// </summary>
        private static void AddCopyToBoundary(IBoundaryElement element, IBoundaryElement elementCopy, Hashtable boundaryTable)
        {
            if (element != null && elementCopy != null && element.Boundary != null)
            {
                GraphicalBoundary boundary = null;
                if (element.Boundary.CheckGetTarget())
                {
                    // The lookup returns null when the original's boundary was not part of the
                    // selection, and the copy then stays at top level.
                    boundary = (GraphicalBoundary)boundaryTable[element.Boundary.Target];
                }
                if (boundary != null)
                {
                    boundary.BoundaryElements.Add(elementCopy);
                    ((IBoundaryElementInternal)elementCopy).Boundary.Update(boundary);
                }
                // This handles inner boundaries that were copied before their outer boundary. When
                // the inner boundary was processed, the outer copy did not exist yet to receive
                // it.
                if (element is GraphicalBoundary)
                {
                    GraphicalBoundary boundaryCopy = null;
                    IBoundaryElement innerBoundary = null;
                    foreach (ObjectReference item in ((GraphicalBoundary)element).BoundaryElements)
                    {
                        boundaryCopy = null;
                        if (item.CheckGetTarget())
                        {
                            innerBoundary = item.Target as GraphicalBoundary;
                            if (innerBoundary != null)
                            {
                                boundaryCopy = (GraphicalBoundary)boundaryTable[innerBoundary];
                            }
                        }
                        if (boundaryCopy != null)
                        {
                            ((GraphicalBoundary)elementCopy).BoundaryElements.Add(boundaryCopy);
                            ((IBoundaryElementInternal)boundaryCopy).Boundary.Update((IIdentifiable)elementCopy);
                        }
                    }
                }
            }
        }

        #endregion

        #region public methods
        /// <summary>
        /// Method to update a given IBoundaryElement.
        /// </summary>
        /// <param name="boundaryElement"> The IBoundaryElement.</param>
        /// <param name="graphicalBoundary"> The GraphicalBoundary.</param>
        /// <param name="smallerBoundary">Boundary smaller than the other element.</param>
        protected void UpdateBoundaryElement(IBoundaryElement boundaryElement, GraphicalBoundary graphicalBoundary, bool smallerBoundary)
        {
            // Decides whether boundaryElement should move into graphicalBoundary. An element that
            // already has a boundary is moved only when the new boundary is deeper, or equally
            // deep and later in Boundaries. An element whose current boundary is being dragged is
            // left alone. With smallerBoundary set, an element that its own boundary no longer
            // encloses is handed to that boundary's parent. An element that has no boundary is
            // taken in whenever it fits.
            int graphicalBoundaryLevel = GetBoundaryLevel(graphicalBoundary);

            if (boundaryElement.Boundary.CheckGetTarget())
            {
                // Elements of a boundary that is selected to be moved keep their membership while
                // it moves.
                if (boundaryElement.BoundaryTarget.IsSelectedToBeMoved == false)
                {
                    if (BoundaryElementIsInBoundary(boundaryElement, graphicalBoundary))
                    {
                        int boundaryElementLevel = GetBoundaryLevel(boundaryElement.BoundaryTarget);
                        if ((graphicalBoundaryLevel > boundaryElementLevel) ||

                            (graphicalBoundaryLevel == boundaryElementLevel && Boundaries.IndexOf(graphicalBoundary) > Boundaries.IndexOf(boundaryElement.BoundaryTarget)))
                        {
                            graphicalBoundary.BoundaryElements.Add(boundaryElement);
                        }
                    }
                    else if (smallerBoundary && boundaryElement.BoundaryTarget == graphicalBoundary)
                    {
                        // The former boundary is captured before removal, because removing the
                        // element changes BoundaryTarget.
                        GraphicalBoundary formerBoundary = boundaryElement.BoundaryTarget;
                        graphicalBoundary.BoundaryElements.Remove(boundaryElement);
                        // When the former boundary is top level there is no parent, and the
                        // element ends up without a boundary.
                        SetHigherParentBoundary(boundaryElement, formerBoundary);
                    }
                }

            }
            else if (BoundaryElementIsInBoundary(boundaryElement, graphicalBoundary))
            {
                graphicalBoundary.BoundaryElements.Add(boundaryElement);
            }
        }


        /// <summary>
        /// Updates the diagram's boundary elements.
        /// </summary>
        ///<param name="graphicalBoundary"> A graphical boundary element.</param>
        ///<param name="smallerBoundary"> Boundary smaller than the other element.</param>
        internal virtual void UpdateBoundaryElements(GraphicalBoundary graphicalBoundary, bool smallerBoundary)
        {
            //Update DiagramNotice
            if (DiagramNotice != null)
            {
                UpdateBoundaryElement(DiagramNotice, graphicalBoundary, smallerBoundary);
            }
            //Update Text-notices
            foreach (GraphicalTextNotice entity in TextNotices)
            {
                UpdateBoundaryElement(entity, graphicalBoundary, smallerBoundary);
            }
            //Update Texts
            foreach (GraphicalText entity in Texts)
            {
                UpdateBoundaryElement(entity, graphicalBoundary, smallerBoundary);
            }
            //Update Boundaries
            foreach (GraphicalBoundary entity in Boundaries)
            {
                UpdateBoundaryElement(entity, graphicalBoundary, smallerBoundary);
            }
        }


        /// <summary>
        /// Checks whether an element lies inside a boundary.
        /// </summary>
        ///<param name="boundaryElement"> An IBoundaryElement.</param>
        ///<param name="graphicalBoundary"> A graphical boundary element.</param>
        protected bool BoundaryElementIsInBoundary(IBoundaryElement boundaryElement, GraphicalBoundary graphicalBoundary)
        {
            // The test is strict and in diagram coordinates. An element touching an edge counts as
            // outside, and a boundary never contains itself. Example: a boundary at (10, 10) of
            // size 100×100 contains an element at (20, 20) of size 50×50, since 10 > 0 and 50 + 10
            // = 60 < 100. The same element at (10, 20) is outside, because its X difference is 0.
            if (boundaryElement == null ||
                graphicalBoundary == null ||
                boundaryElement == graphicalBoundary)
            {
                return false;
            }

            float xPositionDifference = boundaryElement.Position.X - graphicalBoundary.Position.X;
            float yPositionDifference = boundaryElement.Position.Y - graphicalBoundary.Position.Y;
            if ((xPositionDifference > 0) && (yPositionDifference > 0) &&
                (boundaryElement.Size.Width + xPositionDifference < graphicalBoundary.Size.Width) &&
                (boundaryElement.Size.Height + yPositionDifference < graphicalBoundary.Size.Height))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Method to set the higher level boundary of the IBoundaryElement.
        /// </summary>
        /// <param name="boundaryElement">Boundary.</param>
        /// <param name="formerBoundary">Graphical Boundary.</param>
        protected void SetHigherParentBoundary(IBoundaryElement boundaryElement, GraphicalBoundary formerBoundary)
        {
            // Hands the element to the boundary that encloses formerBoundary. Nothing happens when
            // formerBoundary is top level.
            if (boundaryElement != null && formerBoundary != null)
            {
                GraphicalBoundary higherParent = null;
                if (formerBoundary.Boundary.CheckGetTarget())
                {
                    higherParent = formerBoundary.BoundaryTarget;
                }
                if (higherParent != null)
                {
                    higherParent.BoundaryElements.Add(boundaryElement);
                }
            }
        }

        /// <summary>
        /// Updates the parent boundary of the IBoundaryElement.
        /// </summary>
        ///<param name="boundaryElement">A IBoundaryElement.</param>
        internal void UpdateParentBoundary(IBoundaryElement boundaryElement)
        {
            // Chooses the deepest boundary that strictly encloses the element. The level starts at
            // 0, so any enclosing boundary (level 1 or more) beats having none. When two enclosing
            // boundaries have the same level, the first one in Boundaries wins because the
            // comparison is strict. If no boundary encloses the element, it is removed from its
            // current boundary and becomes top level.
            GraphicalBoundary newBoundary = null;
            int levelOfNewBoundary = 0;
            int boundaryLevel = 0;
            foreach (GraphicalBoundary graphicalBoundary in Boundaries)
            {
                if (BoundaryElementIsInBoundary(boundaryElement, graphicalBoundary))
                {
                    boundaryLevel = GetBoundaryLevel(graphicalBoundary);
                    if (boundaryLevel > levelOfNewBoundary)
                    {
                        levelOfNewBoundary = boundaryLevel;
                        newBoundary = graphicalBoundary;
                    }
                }
            }
            if (newBoundary != null)
            {
                // Nothing is added when the element already belongs to the chosen boundary, which
                // avoids a duplicate entry.
                if (boundaryElement.Boundary == null ||
                    !boundaryElement.Boundary.CheckGetTarget() ||
                    (newBoundary != boundaryElement.Boundary.Target))
                {
                    newBoundary.BoundaryElements.Add(boundaryElement);
                }
            }
            else if (boundaryElement.Boundary != null && boundaryElement.Boundary.CheckGetTarget())
            {
                ((GraphicalBoundary)boundaryElement.Boundary.Target).BoundaryElements.Remove(boundaryElement);
            }
        }

        /// <summary>
        /// Gets the level of the boundaries.
        /// </summary>
        /// <param name="graphicalBoundary">A GraphicalBoundary.</param>
        protected int GetBoundaryLevel(GraphicalBoundary graphicalBoundary)
        {
            // Top-level boundaries have level 1, and each enclosing boundary adds 1. A boundary
            // inside a boundary inside a top-level boundary has level 3. The recursion assumes the
            // nesting has no cycles.
            if (graphicalBoundary.Boundary.CheckGetTarget())
            {
                return GetBoundaryLevel(graphicalBoundary.BoundaryTarget) + 1;
            }
            return 1;
        }

        #endregion

        #region Internal Getters / Setters / Checks ...

        internal bool InternalCheckSetGridSize(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            // The grid size must lie in [5, 100], with both bounds accepted.
            if (value < 5f || value > 100f)
            {
                symbolicResult &= DoErrorHandlingSetter(this, string.Format(DiagramsResources.InvalidGridSizeErrorProviderString, 5f, 100f),
                   errorHandling, messages);
            }
            return symbolicResult;
        }

        internal bool InternalCheckSetZoomFactor(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            // The zoom factor must lie in [0.25, 5], with both bounds accepted. For example, 0.2
            // is rejected and 5 is allowed.
            if (value < 0.25f || value > 5f)
            {
                symbolicResult &= DoErrorHandlingSetter(this, string.Format(DiagramsResources.InvalidZoomFactorErrorProviderString, 0.25f, 5f),
                   errorHandling, messages);
            }
            return symbolicResult;
        }

        private bool InternalCheckBoundaries(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckGetBoundaries(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetDiagramNotice(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetGridSize(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetShowGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetSnapToGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetTextNotices(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetTexts(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        internal bool InternalCheckGetZoomFactor(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckGridSize(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetDiagramNotice(GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetShowGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        internal bool InternalCheckSetSnapToGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckShowGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckSnapToGrid(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckTextNotices(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckTexts(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckZoomFactor(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            return true;
        }


        /// <summary>
        /// Value-setting method for the DiagramNotice property.
        /// </summary>
        internal void SetDiagramNotice(GraphicalDiagramNotice value)
        {
            // An equal value creates no undo command and no change notification.
            if (diagramNotice != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "DiagramNotice", diagramNotice, value);

                diagramNotice = value;

                NotifyPropertyChanged("DiagramNotice");
            }
        }

        /// <summary>
        /// Value-setting method for the GridSize property.
        /// </summary>
        internal void SetGridSize(float value)
        {
            // As with the other setters, unchanged values record nothing, so repeated assignments
            // do not fill the undo history.
            if (gridSize != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "GridSize", gridSize, value);

                gridSize = value;

                NotifyPropertyChanged("GridSize");
            }
        }

        /// <summary>
        /// Value-setting method for the ShowGrid property.
        /// </summary>
        internal void SetShowGrid(bool value)
        {
            if (showGrid != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ShowGrid", showGrid, value);

                showGrid = value;

                NotifyPropertyChanged("ShowGrid");
            }
        }

        /// <summary>
        /// Value-setting method for the SnapToGrid property.
        /// </summary>
        internal void SetSnapToGrid(bool value)
        {
            if (snapToGrid != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "SnapToGrid", snapToGrid, value);

                snapToGrid = value;

                NotifyPropertyChanged("SnapToGrid");
            }
        }

        /// <summary>
        /// Value-setting method for the ZoomFactor property.
        /// </summary>
        internal void SetZoomFactor(float value)
        {
            if (zoomFactor != value)
            {
                UndoRedoWrapper.CreatePropertyChangeCommand(this, "ZoomFactor", zoomFactor, value);

                zoomFactor = value;

                NotifyPropertyChanged("ZoomFactor");
            }
        }

        /// <summary>
        /// Cached version of the ShowGrid property. Raises an exception when an
        /// error occurred.
        /// <remarks>Refer <see cref="ShowGridGui"/> or <see cref="TryGetShowGrid"/> if error / information messages should be shown instead of raising an exception.</remarks>
        /// </summary>
        [Category("Debug")]
        public bool ShowGrid
        {
            get
            {
                bool value;
                TryGetShowGrid(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set
            {
                TrySetShowGrid(value, ErrorHandlingEnum.ThrowException);
            }
        }


        /// <summary>
        /// Cached version of the ShowGrid property. Displays
        /// error / information messages.
        /// <remarks>Refer <see cref="ShowGrid"/> or <see cref="TryGetShowGrid"/> in case the execution of your program should be terminated on invalid values of this property.</remarks>
        /// </summary>
        [GlobalizedCategory("Content")]
        public bool ShowGridGui
        {
            get
            {
                bool value;
                TryGetShowGrid(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
            set
            {
                TrySetShowGrid(value, ErrorHandlingEnum.ShowInformation);
            }
        }


        /// <summary>
        /// Cached version of the SnapToGrid property. Raises an exception when an
        /// error occurred.
        /// <remarks>Refer <see cref="SnapToGridGui"/> or <see cref="TryGetSnapToGrid"/> if error / information messages should be shown instead of raising an exception.</remarks>
        /// </summary>
        [Category("Debug")]
        public bool SnapToGrid
        {
            get
            {
                bool value;
                TryGetSnapToGrid(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set
            {
                TrySetSnapToGrid(value, ErrorHandlingEnum.ThrowException);
            }
        }


        /// <summary>
        /// Cached version of the SnapToGrid property. Displays
        /// error / information messages.
        /// <remarks>Refer <see cref="SnapToGrid"/> or <see cref="TryGetSnapToGrid"/> in case the execution of your program should be terminated on invalid values of this property.</remarks>
        /// </summary>
        [GlobalizedCategory("Content")]
        public bool SnapToGridGui
        {
            get
            {
                bool value;
                TryGetSnapToGrid(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
            set
            {
                TrySetSnapToGrid(value, ErrorHandlingEnum.ShowInformation);
            }
        }


        /// <summary>
        /// Cached version of the TextNotices property. Raises an exception when an
        /// error occurred.
        /// </summary>
        [Category("Debug")]
        public IReadOnlyTextNoticeCollection TextNotices
        {
            get
            {
                IReadOnlyTextNoticeCollection value;
                TryGetTextNotices(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }


        /// <summary>
        /// Cached version of the TextNoticesGui property. Displays
        /// error / information messages.
        /// </summary>
        [Category("Content")]
        public IReadOnlyTextNoticeCollection TextNoticesGui
        {
            get
            {
                IReadOnlyTextNoticeCollection value;
                TryGetTextNotices(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
        }


        /// <summary>
        /// Cached version of the Texts property. Raises an exception when an
        /// error occurred.
        /// </summary>
        [Category("Debug")]
        public IReadOnlyTextCollection Texts
        {
            get
            {
                IReadOnlyTextCollection value;
                TryGetTexts(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }


        /// <summary>
        /// Cached version of the TextsGui property. Displays
        /// error / information messages.
        /// </summary>
        [Category("Content")]
        public IReadOnlyTextCollection TextsGui
        {
            get
            {
                IReadOnlyTextCollection value;
                TryGetTexts(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
        }

        private bool TryGetBoundaries(out IReadOnlyBoundaryCollection value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetBoundaries(errorHandling, messages))
            {
                value = GetBoundaries();
            }
            else
            {
                symbolicResult = false;
                value = null;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the Boundaries property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the Boundaries property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetBoundaries(out IReadOnlyBoundaryCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetBoundaries(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetDiagramNotice(out GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetDiagramNotice(errorHandling, messages))
            {
                value = GetDiagramNotice();
            }
            else
            {
                symbolicResult = false;
                value = null;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the DiagramNotice property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the DiagramNotice property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetDiagramNotice(out GraphicalDiagramNotice value, params EntityMessageContainer[] messages)
        {
            return TryGetDiagramNotice(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetGridSize(out float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetGridSize(errorHandling, messages))
            {
                value = GetGridSize();
            }
            else
            {
                symbolicResult = false;
                // On failure the out value is 0, which is outside the valid grid range.
                value = 0.0f;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the GridSize or GridSizeGui property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the GridSize or GridSizeGui property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetGridSize(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetGridSize(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetShowGrid(out bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetShowGrid(errorHandling, messages))
            {
                value = GetShowGrid();
            }
            else
            {
                symbolicResult = false;
                value = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the ShowGrid or ShowGridGui property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the ShowGrid or ShowGridGui property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetShowGrid(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetShowGrid(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetSnapToGrid(out bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetSnapToGrid(errorHandling, messages))
            {
                value = GetSnapToGrid();
            }
            else
            {
                symbolicResult = false;
                value = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the SnapToGrid or SnapToGridGui property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the SnapToGrid or SnapToGridGui property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetSnapToGrid(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetSnapToGrid(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetTextNotices(errorHandling, messages))
            {
                value = GetTextNotices();
            }
            else
            {
                symbolicResult = false;
                value = null;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the TextNotices property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the TextNotices property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetTextNotices(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetTexts(out IReadOnlyTextCollection value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetTexts(errorHandling, messages))
            {
                value = GetTexts();
            }
            else
            {
                symbolicResult = false;
                value = null;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the Texts property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the Texts property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetTexts(out IReadOnlyTextCollection value, params EntityMessageContainer[] messages)
        {
            return TryGetTexts(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TryGetZoomFactor(out float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckGetZoomFactor(errorHandling, messages))
            {
                value = GetZoomFactor();
            }
            else
            {
                symbolicResult = false;
                // On failure the out value is 0, which is outside the valid zoom range.
                value = 0.0f;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Gets the value of the ZoomFactor or ZoomFactorGui property (cached version). Displays
        /// error / information messages.
        /// </summary>
        /// <param name="value">Out parameter for the value of the ZoomFactor or ZoomFactorGui property.</param>
        /// <returns>Returns true if the check succeeded or false if the check did not succeed
        /// (in this case the result value is set to its default value).</returns>
        public bool TryGetZoomFactor(out float value, params EntityMessageContainer[] messages)
        {
            return TryGetZoomFactor(out value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TrySetDiagramNotice(GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            // The value is assigned only when every check passes. Otherwise the result is false,
            // or an exception is thrown, depending on errorHandling.
            if (CheckSetDiagramNotice(value, errorHandling, messages))
            {
                SetDiagramNotice(value);
            }
            else
            {
                symbolicResult = false;
            }

            return symbolicResult;
        }

        internal bool TrySetDiagramNotice(GraphicalDiagramNotice value,
            params EntityMessageContainer[] messages)
        {
            return TrySetDiagramNotice(value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TrySetGridSize(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckSetGridSize(value, errorHandling, messages))
            {
                SetGridSize(value);
            }
            else
            {
                symbolicResult = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Set method for GridSize property. Allows to react on error codes instead of exceptions.
        /// </summary>
        /// <param name="value">Specifies the new GridSize property.</param>
        /// <returns>Returns true if the call succeeded, otherwise false</returns>
        public bool TrySetGridSize(float value, params EntityMessageContainer[] messages)
        {
            return TrySetGridSize(value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TrySetShowGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckSetShowGrid(value, errorHandling, messages))
            {
                SetShowGrid(value);
            }
            else
            {
                symbolicResult = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Set method for ShowGrid property. Allows to react on error codes instead of exceptions.
        /// </summary>
        /// <param name="value">Specifies the new ShowGrid property.</param>
        /// <returns>Returns true if the call succeeded, otherwise false</returns>
        public bool TrySetShowGrid(bool value, params EntityMessageContainer[] messages)
        {
            return TrySetShowGrid(value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TrySetSnapToGrid(bool value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckSetSnapToGrid(value, errorHandling, messages))
            {
                SetSnapToGrid(value);
            }
            else
            {
                symbolicResult = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Set method for SnapToGrid property. Allows to react on error codes instead of exceptions.
        /// </summary>
        /// <param name="value">Specifies the new SnapToGrid property.</param>
        /// <returns>Returns true if the call succeeded, otherwise false</returns>
        public bool TrySetSnapToGrid(bool value, params EntityMessageContainer[] messages)
        {
            return TrySetSnapToGrid(value, ErrorHandlingEnum.Undefined, messages);
        }

        private bool TrySetZoomFactor(float value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            bool symbolicResult = true;
            if (CheckSetZoomFactor(value, errorHandling, messages))
            {
                SetZoomFactor(value);
            }
            else
            {
                symbolicResult = false;
            }

            return symbolicResult;
        }

        /// <summary>
        /// Set method for ZoomFactor property. Allows to react on error codes instead of exceptions.
        /// </summary>
        /// <param name="value">Specifies the new ZoomFactor property.</param>
        /// <returns>Returns true if the call succeeded, otherwise false</returns>
        public bool TrySetZoomFactor(float value, params EntityMessageContainer[] messages)
        {
            return TrySetZoomFactor(value, ErrorHandlingEnum.Undefined, messages);
        }

        /// <summary>
        /// Cached version of the ZoomFactor property. Raises an exception when an
        /// error occurred.
        /// <remarks>Refer <see cref="ZoomFactorGui"/> or <see cref="TryGetZoomFactor"/> if error / information messages should be shown instead of raising an exception.</remarks>
        /// </summary>
        [Category("Debug")]
        public float ZoomFactor
        {
            get
            {
                float value;
                TryGetZoomFactor(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
            set
            {
                TrySetZoomFactor(value, ErrorHandlingEnum.ThrowException);
            }
        }


        /// <summary>
        /// Cached version of the ZoomFactor property. Displays
        /// error / information messages.
        /// <remarks>Refer <see cref="ZoomFactor"/> or <see cref="TryGetZoomFactor"/> in case the execution of your program should be terminated on invalid values of this property.</remarks>
        /// </summary>
        [GlobalizedCategory("Content")]
        public float ZoomFactorGui
        {
            get
            {
                float value;
                TryGetZoomFactor(out value, ErrorHandlingEnum.ShowInformation);
                return value;
            }
            set
            {
                TrySetZoomFactor(value, ErrorHandlingEnum.ShowInformation);
            }
        }


        #endregion

    }
}
