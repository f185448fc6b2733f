/*
 * Holds the text notices of a node element in a nested collection and keeps each notice wired to
 * its owning node. Adding a notice first runs CheckAddNewTextNotice, which checks the owner's
 * state and the requested position. The notice is then built, given a new
 * GraphicalNoticeConnection, and appended; AddTextNotice does the same wiring for a notice that
 * already exists. DeleteTextNotice reverses that wiring and also detaches the notice from its
 * boundary. The back-reference to the owning node is set by the constructor and carried into every
 * copy, and a deep copy obtains it through the same copy protocol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk;
using Assert = torneTec.SystemDesk.Core.DoAssert;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    public partial class GraphicalNodeElement
	{

        #region Inner Classes

        /// <summary>
        /// Represents a collection of <see cref="GraphicalTextNotice" />.
        /// </summary>
        /// <seealso cref="GraphicalTextNotice" />
        [Serializable]
        public class TextNoticeCollection : EntityList<GraphicalTextNotice>, IReadOnlyTextNoticeCollection
        {
            /// <summary>
            /// Key under which errors about the owner are cleared from, and stored in, this
            /// collection's PropertyErrorMessages.
            /// </summary>
            private const string GraphicalNodeElementPropertyName = "GraphicalNodeElementGui";
            
            /// <summary>
            /// Owner back-reference, read through the GraphicalNodeElement property and handed to
            /// every notice created here. In the code shown it is assigned only in the
            /// constructors.
            /// </summary>
            private GraphicalNodeElement graphicalNodeElement;

            /// <summary>
            /// Constructor of <see cref="TextNoticeCollection" />.
            /// </summary>
            /// <param name="graphicalNodeElement">Graphical node element to which collection belongs.</param>
            public TextNoticeCollection(
                GraphicalNodeElement graphicalNodeElement)
            {
                // Stored as given. The add and delete checks later read IsFaulty and
                // CheckIsWriteable from this owner.
                this.graphicalNodeElement = graphicalNodeElement;
            }

            /// <summary>
            /// Copy constructor used by DeepCopy and ShallowCopy below. The base constructor
            /// receives the same three arguments, and this body handles only the owner
            /// back-reference.
            /// </summary>
            protected
                TextNoticeCollection
                    (
                    TextNoticeCollection source,
                    CopyKind copyKind,
                    ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        // An owner-less source yields an owner-less copy, so DeepCopy is never
                        // invoked on null.
                        if (null != source.graphicalNodeElement)
                        {
                            // The owner is deep-copied with the same copyProtocol that the base
                            // received, so the copy's back-reference comes out of this copy
                            // operation rather than pointing at the source node.
                            this.graphicalNodeElement = source.graphicalNodeElement.DeepCopy(copyProtocol) as GraphicalNodeElement;
                        }
                        else
                        {
                            this.graphicalNodeElement = null;
                        }

                        // Per-kind copy hook; it is empty here.
                        this.InitializeForDeepCopy(source, copyProtocol);
                        break;

                    case CopyKind.ShallowCopy:
                        // A shallow copy shares the source's owner, so both collections report the
                        // same GraphicalNodeElement.
                        this.graphicalNodeElement = source.graphicalNodeElement;

                        this.InitializeForShallowCopy(source);
                        break;

                    default:
                        // Any CopyKind other than DeepCopy or ShallowCopy is rejected, and the
                        // message names the value.
                        string error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(error);
                }
            }

            #region Methods
            /// <summary>Adds a new text notice to this collection.</summary>
            /// <returns>
            /// Newly instantiated object of <see cref="GraphicalTextNotice" />, if
            /// adding succeeds.<br />
            /// Otherwise, the null reference is returned.
            /// </returns>
            public
                GraphicalTextNotice AddNewTextNotice()
            {
                // PointF.Empty is (0,0). CheckAddNewTextNotice treats that as "no position given"
                // and skips the negative-coordinate test.
                return this.AddNewTextNotice( PointF.Empty );
            }

            public bool CheckAddNewTextNotice(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // (0,0) equals PointF.Empty, so this overload checks only the owner's fault state
                // and writability.
                return CheckAddNewTextNotice( new PointF(0,0), errorHandling, messages );
            }

            /// <summary>Adds a new text notice to this collection.</summary>
            /// <returns>
            /// Newly instantiated object of <see cref="GraphicalTextNotice" />, if
            /// adding succeeds.<br />
            /// Otherwise, the null reference is returned.
            /// </returns>
            /// <param name="position">Position of text notice.</param>
            /// <seealso cref="GraphicalTextNotice" />
            public
                GraphicalTextNotice AddNewTextNotice(PointF position)
            {
                // ExceptionFree means a failed check yields null here instead of an exception.
                if (this.CheckAddNewTextNotice(position, ErrorHandlingEnum.ExceptionFree))
                {
                    // The new notice receives the owning node as its second constructor argument.
                    GraphicalTextNotice result = new GraphicalTextNotice(position, this.GraphicalNodeElement);

                    // Connecting this element with textNotice and referencing appropriate node elements
                    this.CreateNoticeConnection(result);

                    // The connection is created before the notice joins the collection, so a
                    // notice found in the list already has its connection.
                    this.Add(result);

                    return result;
                }
                // Reached only when the check fails; nothing was created or added in that case.
                return null;            
            }

            public
                bool CheckAddNewTextNotice( PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool Result = true;
                // A faulty owner is reported through DoErrorHandlingMethodCheck with the matching
                // resource message, and that result is folded into Result.
                if (this.graphicalNodeElement.IsFaulty)
                {
                    Result &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                }
                // Writability is checked only while Result is still true, so a faulty owner
                // produces one report, not two.
                Result = Result && this.graphicalNodeElement.CheckIsWriteable(errorHandling, messages);
                #region position...
                // Worked cases: (-5, 10) fails, (3, 0) passes, and (0, 0) equals Empty so no
                // coordinate test runs.
                if (position != PointF.Empty)
                {
                    if (position.X < 0.0 || position.Y < 0.0)
                    {
                        Result &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                    }
                }
                #endregion // position...

                return Result;            
            }

            /// <summary>
            /// Inserts an existing notice without running any check. It first creates a fresh
            /// connection, which replaces any connection the notice had, then appends the notice
            /// and points its Node at the owner.
            /// </summary>
            internal 
                void AddTextNotice(GraphicalTextNotice textNotice)
            {
                this.CreateNoticeConnection(textNotice);
                this.Add(textNotice);
                textNotice.Node = this.GraphicalNodeElement;
            }

            /// <summary>
            /// Removes <paramref name="graphicalTextNotice" /> from this collection.
            /// </summary>
            /// <param name="graphicalTextNotice">Text notice to be removed.</param>
            /// <returns>
            /// Value <code>true</code> if removing succeeds, otherwise <code>false</code>.
            /// </returns>
            /// <seealso cref="GraphicalNodeElement.TextNotices" />
            public
                bool DeleteTextNotice(GraphicalTextNotice graphicalTextNotice)
            {
                bool ret = false;

                // Uses DefaultHandling. If the check fails, nothing is touched and false is
                // returned.
                if (this.CheckDeleteTextNotice(graphicalTextNotice, ErrorHandlingEnum.DefaultHandling))
                {
                    // The outcome of Remove starts ret. The connection's NodePort, NoticePort and
                    // Notice are then cleared, and finally the notice's own Connection, so neither
                    // object keeps a link to the other.
                    ret = this.Remove(graphicalTextNotice);
                    graphicalTextNotice.Connection.NodePort = null;
                    graphicalTextNotice.Connection.NoticePort = null;
                    graphicalTextNotice.Connection.Notice = null;
                    graphicalTextNotice.Connection = null;

                    // A notice that sits in a boundary is also removed from that boundary's
                    // BoundaryElements. ret becomes false if either removal failed.
                    if (!graphicalTextNotice.Boundary.IsEmpty)
                    {
                        ret &= graphicalTextNotice.BoundaryTarget.BoundaryElements.Remove(graphicalTextNotice);
                    }

                    // Any false result here throws, including the case of a notice that was never
                    // in this collection. A false return therefore reaches the caller only when
                    // the check at the top fails.
                    if (false == ret)
                    {
                        throw new BoundaryException("Unable to remove text-notice from previous boundary.");
                    }
                }
                return ret;
            }

            /// <summary>
            /// Removes <paramref name="graphicalTextNotice" /> from this collection.
            /// </summary>
            /// <param name="graphicalTextNotice">Text notice to be removed.</param>
            /// <param name="errorHandling">Flag controlling error handling: should an exception be thrown or an entry be written into error-message-provider.</param>
            /// <param name="messages">Optional collection of <see cref="MessageMetadata" /> object.</param>
            /// <returns>
            /// Value <code>true</code> if removing is allowed, otherwise <code>false</code>.
            /// </returns>
            /// <seealso cref="GraphicalNodeElement.TextNotices" />
            public
                bool CheckDeleteTextNotice(GraphicalTextNotice graphicalTextNotice, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null notice is rejected by assertion before any other check runs.
                Assert.IfArgumentNull(graphicalTextNotice, "graphicalTextNotice");

                bool Result = true;

                // Deleting changes the owner, so the owner must be writable.
                Result = Result && graphicalNodeElement.CheckIsWriteable(errorHandling, messages);

                #region Boundary...
                // A notice whose boundary reference is set but cannot be resolved is refused,
                // because DeleteTextNotice would need that boundary's target to detach the notice.
                if (!graphicalTextNotice.Boundary.IsEmpty)
                {
                    if (!graphicalTextNotice.Boundary.CheckGetTarget())
                    {
                        Result &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString, errorHandling, messages);
                    }
                }
                #endregion // Boundary...

                return Result;
            }

            /// <summary>Creates the connection between note and node element.</summary>
            /// <param name="textNotice">Text notice.</param>
            /// <remarks>
            /// Method also defines <see cref="GraphicalNodeElement" /> the text notice belongs to.
            /// It also connects <see cref="GraphicalTextNotice" /> and graphical object owning
            /// the <see cref="GraphicalNodeElement.TextNotices" /> collection.<br />
            /// Position of connection is calculated by position of text notice and it's owning
            /// graphical object of <see cref="GraphicalNodeElement" />.
            /// </remarks>
            /// <seealso cref="GraphicalTextNotice" />
            private
                void CreateNoticeConnection(GraphicalTextNotice textNotice)
            {
                // The connection is built from the notice, then both sides are linked so that each
                // refers to the other.
                GraphicalNoticeConnection noticeConnection = new GraphicalNoticeConnection(textNotice);

                textNotice.Connection = noticeConnection;
                noticeConnection.Notice = textNotice;
            }

            /// <summary>Creates the connection between note and node element for copied text notice.</summary>
            /// <param name="textNotice">Source's text notice that has copied <paramref name="textNoticeCopy" />.</param>
            /// <param name="textNoticeCopy">New text notice.</param>
            /// <param name="offset">Offset to be used for copied connection's position data.</param>            
            private
                void CreateNoticeConnectionCopy(GraphicalTextNotice textNotice, GraphicalTextNotice textNoticeCopy, PointF offset)
            {
                // Builds the new connection from the source notice's connection, shifted by
                // offset, then links it to the copied notice the same way CreateNoticeConnection
                // does.
                GraphicalNoticeConnection noticeConnection = new GraphicalNoticeConnection(textNotice.Connection, offset, true);

                textNoticeCopy.Connection = noticeConnection;
                noticeConnection.Notice = textNoticeCopy;
            }

            /// <summary>
            /// Default initialization method.
            /// </summary>
            private
                void Initialize()
            {
            }

            /// <summary>
            /// InitializeSubsettedRolls runs here only when the runtime type is exactly
            /// TextNoticeCollection, so derived collections do not run it at this point.
            /// </summary>
            private
                void
                InitializeByConstructor()
            {
                this.Initialize();
                this.InternalInitialize();

                if (GetType() == typeof(TextNoticeCollection))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            private
            void InitializeForDeepCopy(TextNoticeCollection source, ICopyProtocol copyProtocol)
            {
            }
            
            private
            void InitializeForShallowCopy(TextNoticeCollection source)
            {
            }

            protected override
            void InitializeSubsettedRolls()
            {
                // Adds nothing of its own to the base registration.
                base.InitializeSubsettedRolls();
            }

            /// <summary>
            /// Extension hook for get checks; as shown it returns true.
            /// </summary>
            internal
            bool InternalCheckGetGraphicalNodeElement( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
            {
                bool Result = true;

                return Result;
            }

            /// <summary>
            /// Extension hook for value checks; as shown it returns true.
            /// </summary>
            private
            bool InternalCheckGraphicalNodeElement( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
            {
                bool Result = true;

                return Result;
            }

            private
                void
                InternalInitialize()
            {
            }

            #endregion // Methods

            #region Properties
            
            #region GraphicalNodeElement
            private
            bool CheckGraphicalNodeElement( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
            {
                bool Result = true;
                Result = Result && InternalCheckGraphicalNodeElement( errorHandling, messages );

                return Result;
            }
            
            internal
            bool CheckGetGraphicalNodeElement( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
            {
                // With MessageService, the previous entry for this key is removed so that only
                // this check's outcome remains.
                if (errorHandling == ErrorHandlingEnum.MessageService)
                {
                    this.PropertyErrorMessages.Remove(GraphicalNodeElementPropertyName);
                }

                // Both hooks return true as shown, so in practice this leaves only the side effect
                // of clearing the message entry.
                bool Result = this.CheckGraphicalNodeElement( errorHandling, messages );

                Result = Result && this.InternalCheckGetGraphicalNodeElement( errorHandling, messages );

                return Result;
            }

            public
            bool CheckGetGraphicalNodeElement( params EntityMessageContainer[] messages )
            {
                return this.CheckGetGraphicalNodeElement( ErrorHandlingEnum.DefaultHandling, messages );
            }

            private
            GraphicalNodeElement GetGraphicalNodeElement()
            {
                return this.graphicalNodeElement;
            }
            #endregion // GraphicalNodeElement
            /// <summary>Gets the owning graphical object.</summary>
            /// <value><see cref="GraphicalNodeElement" /> which the collection belongs to.</value>
            /// <remarks>Property can only be set once during collection's initialization!
            /// Afterwards, property will always return the same value.
            /// </remarks>
            /// <seealso cref="GraphicalNodeElement" />
            [Category("Debug")]
            public GraphicalNodeElement GraphicalNodeElement
            {
                // Uses ExceptionFree, so a failed check yields null. With the hooks shown, the
                // getter returns the stored owner.
                get
                {
                    GraphicalNodeElement GraphicalNodeElement = null;

                    this.TryGetGraphicalNodeElement(out GraphicalNodeElement, ErrorHandlingEnum.ExceptionFree);

                    return GraphicalNodeElement;
                }
            }

            #endregion // Properties

            #region Conversions

            #region GraphicalNodeElement
            /// <summary>
            /// When the check fails, value is set to null and false is returned. Otherwise value is
            /// the stored owner.
            /// </summary>
            private
            bool TryGetGraphicalNodeElement(
                out GraphicalNodeElement value,
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages )
            {
                bool Result = true;
                #region Checks...
                if (this.CheckGetGraphicalNodeElement( errorHandling, messages ))
                {
                    value = this.GetGraphicalNodeElement();
                }
                else
                {
                    Result = false;
                    value = null;
                }
                #endregion // Checks...


                return Result;
            }

            public
            bool TryGetGraphicalNodeElement( out GraphicalNodeElement value, params EntityMessageContainer[] messages )
            {
                return this.TryGetGraphicalNodeElement(
                            out value,
                            ErrorHandlingEnum.DefaultHandling,
                            messages );
            }
            #endregion // GraphicalNodeElement
            #endregion // Conversions
            #region Copy Methods

            internal override
                object DeepCopy(ICopyProtocol copyProtocol)
            {
                // The protocol records copies already made. A collection copied earlier in this
                // operation returns that copy instead of a second one.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }

                TextNoticeCollection result = new TextNoticeCollection(this, CopyKind.DeepCopy, copyProtocol);
                // The copy constructor does not run the initialization steps itself, so
                // InitializeByORMapper completes them here, as it does for loaded objects.
                result.InitializeByORMapper();
                
                return result;
            }

            public override 
                object ShallowCopy()
            {
                // The protocol is null because the ShallowCopy branch of the constructor never
                // reads it.
                TextNoticeCollection result = new TextNoticeCollection(this, CopyKind.ShallowCopy, null);
                result.InitializeByORMapper();

                return result;
            }
            #endregion // Copy Methods
        }
        #endregion // Inner Classes
    }
}
