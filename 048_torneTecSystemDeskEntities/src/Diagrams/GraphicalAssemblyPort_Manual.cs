using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <content>
    /// Defines the remaining algorithms of a <see cref="GraphicalAssemblyPort"/>.
    /// </content>
    public partial class GraphicalAssemblyPort
    {
        /// <summary>
        /// Calculates the position of the <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="graphicalComponent">
        /// The <see cref="GraphicalComponent"/> to which the <see cref="GraphicalAssemblyPort"/> refers.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlignment">
        /// Determines whether the <see cref="GraphicalAssemblyPort"/> is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <returns>
        /// The new position of the <see cref="GraphicalAssemblyPort"/>.
        /// </returns>
        public static PointF CalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            GraphicalComponent graphicalComponent,
            PointF arbitraryPosition, 
            PortAlignment portAlignment)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
            DoAssert.IfArgumentNull(graphicalComponent, "graphicalComponent");

            // If the check fails or the alignment is not one of the four edges, the result stays
            // PointF.Empty, so callers get the origin rather than an error.
            PointF ret = PointF.Empty;
            // Fallback size of 20 by 20 is used for clamping when the size cannot be calculated,
            // for example when the alignment is still Undefined because the port has no component.
            SizeF size = new SizeF(20, 20);

            if (CheckCalculatePortPosition(
                graphicalAssemblyPort, 
                graphicalComponent, 
                arbitraryPosition, 
                portAlignment, 
                ErrorHandlingEnum.Exception))
            {
                // Undefined asks the method to pick the nearest edge from the given point; the
                // resolved alignment then drives both the size and the clamping below.
                if (portAlignment == PortAlignment.Undefined)
                {
                    portAlignment = CalculatePortAlignment(graphicalAssemblyPort, arbitraryPosition);
                }

                // NoCheck is passed so an Undefined alignment silently keeps the 20 by 20 fallback
                // instead of throwing inside CalculateSize.
                if (CheckCalculateSize(graphicalAssemblyPort, portAlignment, ErrorHandlingEnum.NoCheck))
                {
                    size = CalculateSize(graphicalAssemblyPort, portAlignment);
                }

                switch (portAlignment)
                {
                    case PortAlignment.Top :
                        // The port is drawn 5 units outside the top edge, so it straddles the
                        // border; only X follows the requested point.
                        ret = new PointF(arbitraryPosition.X, graphicalComponent.TopEdge - 5);

                        // Keeps a 15 unit margin from both corners; the right limit also subtracts
                        // the port width so the whole port stays on the edge. Example: LeftEdge
                        // 100, RightEdge 300, width 20 gives an allowed X range of 115 to 265.
                        if (ret.X <= graphicalComponent.LeftEdge + 15)
                        {
                            ret.X = graphicalComponent.LeftEdge + 15;
                        }
                        else if (ret.X >= graphicalComponent.RightEdge - size.Width - 15)
                        {
                            ret.X = graphicalComponent.RightEdge - size.Width - 15;
                        }
                        break;
                    case PortAlignment.Right :
                        ret = new PointF(graphicalComponent.RightEdge - 5, arbitraryPosition.Y);

                        // Same 15 unit corner margin along the vertical edge; the lower limit
                        // subtracts the port height so the port does not overrun the bottom
                        // corner.
                        if (ret.Y <= graphicalComponent.TopEdge + 15)
                        {
                            ret.Y = graphicalComponent.TopEdge + 15;
                        }
                        else if (ret.Y >= graphicalComponent.BottomEdge - size.Height - 15)
                        {
                            ret.Y = graphicalComponent.BottomEdge - size.Height - 15;
                        }
                        break;
                    case PortAlignment.Bottom :
                        // Same rule as the top edge, only the port straddles the bottom border 5
                        // units above it.
                        ret = new PointF(arbitraryPosition.X, graphicalComponent.BottomEdge - 5);

                        if (ret.X <= graphicalComponent.LeftEdge + 15)
                        {
                            ret.X = graphicalComponent.LeftEdge + 15;
                        }
                        else if (ret.X >= graphicalComponent.RightEdge - size.Width - 15)
                        {
                            ret.X = graphicalComponent.RightEdge - size.Width - 15;
                        }
                        break;
                    case PortAlignment.Left :
                        // The port straddles the left border 5 units outside it; only Y follows
                        // the requested point.
                        ret = new PointF(graphicalComponent.LeftEdge - 5, arbitraryPosition.Y);

                        if (ret.Y <= graphicalComponent.TopEdge + 15)
                        {
                            ret.Y = graphicalComponent.TopEdge + 15;
                        }
                        else if (ret.Y >= graphicalComponent.BottomEdge - size.Height - 15)
                        {
                            ret.Y = graphicalComponent.BottomEdge - size.Height - 15;
                        }
                        break;
                    default :
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Calculates the position of the current <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlignment">
        /// Determines whether the <see cref="GraphicalAssemblyPort"/> is on the top(<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning component.
        /// </param>
        /// <returns>
        /// The new position of the <see cref="GraphicalAssemblyPort"/>.
        /// </returns>
        public static PointF CalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            PointF arbitraryPosition,
            PortAlignment portAlignment)
        {
            // Uses the port's own Component; if that is null the overload above throws through its
            // argument assertion.
            return CalculatePortPosition(
                graphicalAssemblyPort, 
                graphicalAssemblyPort.Component, 
                arbitraryPosition, 
                portAlignment);
        }

        /// <summary>
        /// Calculates the position of the current <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <returns>
        /// The new position of the <see cref="GraphicalAssemblyPort"/>.
        /// </returns>
        public static PointF CalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PointF arbitraryPosition)
        {
            return CalculatePortPosition(
                graphicalAssemblyPort,
                graphicalAssemblyPort.Component,
                arbitraryPosition,
                PortAlignment.Undefined);
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its position.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="graphicalComponent">
        /// The <see cref="GraphicalComponent"/> to which the <see cref="GraphicalAssemblyPort"/> refers.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlingment">
        /// Determines whether the <see cref="GraphicalAssemblyPort"/> is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its position, false otherwise.
        /// </returns>
        public static bool CheckCalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalComponent graphicalComponent,
            PointF arbitraryPosition,
            PortAlignment portAlingment,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The component argument is ignored; the check is delegated to the overload that only
            // looks at the port.
            return CheckCalculatePortPosition(graphicalAssemblyPort, arbitraryPosition, portAlingment, errorHandling, messages);
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its position.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="portAlingment">
        /// Determines whether the <see cref="GraphicalAssemblyPort"/> is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its position, false otherwise.
        /// </returns>
        public static bool CheckCalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PointF arbitraryPosition,
            PortAlignment portAlingment,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Apart from the null assertion this check always succeeds, so CalculatePortPosition
            // never fails because of it.
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

            Boolean ret = true;
            return ret;
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its position.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose position is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its position, false otherwise.
        /// </returns>
        public static bool CheckCalculatePortPosition(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PointF arbitraryPosition,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

            Boolean ret = true;
            return ret;
        }

        /// <summary>
        /// Calculates the size of the <see cref="GraphicalAssemblyPort"/> depending on the <paramref name="alignment"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> for which the size is to be calculated.
        /// </param>
        /// <param name="alignment">
        /// Determines how to calculate the size of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The new size of the <see cref="GraphicalAssemblyPort"/>. <see cref="SizeF.Empty"/> if it
        /// is not clear how the size of the <see cref="GraphicalAssemblyPort"/> is to be calculated.
        /// </returns>
        public static SizeF CalculateSize(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PortAlignment alignment)
        {
            // With Exception handling an Undefined alignment throws here; the trailing SizeF.Empty
            // is only reached with handlers that do not throw.
            if (CheckCalculateSize(graphicalAssemblyPort, alignment, ErrorHandlingEnum.Exception))
            {
                if (graphicalAssemblyPort.Interfaces != null)
                {
                    // A port with two or more interfaces is stretched along its edge: 10 wide by
                    // 20 high on left or right edges, 20 wide by 10 high on top or bottom edges.
                    if (graphicalAssemblyPort.Interfaces.Count > 1)
                    {
                        // Size is bigger for an assemblyPort with several interfaces...

                        if (alignment == PortAlignment.Left
                            || alignment == PortAlignment.Right)
                        {
                            return new SizeF(10, 20);
                        }
                        else
                        {
                            return new SizeF(20, 10);
                        }
                    }
                    // ...than for an assemblyPort with at most one interface
                    else
                    {
                        return new SizeF(10, 10);
                    }
                }
                // ...than for an assemblyPort without interfaces
                else
                {
                    return new SizeF(10, 10);
                }
            }
            return SizeF.Empty;
        }

        /// <summary>
        /// Calculates the size of the current <see cref="GraphicalAssemblyPort"/> depending on
        /// the alignment calculated by <paramref name="arbitraryPosition"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> for which the size is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the alignment of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The new size of the <see cref="GraphicalAssemblyPort"/>. <see cref="SizeF.Empty"/> if it
        /// is not clear how the size of the <see cref="GraphicalAssemblyPort"/> is to be calculated.
        /// </returns>
        public static SizeF CalculateSize(GraphicalAssemblyPort graphicalAssemblyPort, PointF arbitraryPosition)
        {
            // If the port has no component the alignment is Undefined and CalculateSize throws, so
            // the Size property depends on an attached component.
            PortAlignment alignment = CalculatePortAlignment(graphicalAssemblyPort, arbitraryPosition);
            return CalculateSize(graphicalAssemblyPort, alignment);
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its size.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> for which the size is to be calculated.
        /// </param>
        /// <param name="portAlignment">
        /// Determines whether the <see cref="GraphicalAssemblyPort"/> is on the top (<see cref="PortAlignment.Top"/>),
        /// right (<see cref="PortAlignment.Right"/>), bottom (<see cref="PortAlignment.Bottom"/>) or the left edge
        /// (<see cref="PortAlignment.Left"/>) of the owning <see cref="GraphicalComponent"/>.
        /// <paramref name="portAlignment"/> shouldn't be <see cref="PortAlignment.Undefined"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its size, false otherwise.
        /// </returns>
        public static bool CheckCalculateSize(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PortAlignment portAlignment,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

            Boolean ret = true;
            // Undefined is rejected because the size depends on which edge the port lies on.
            if (portAlignment == PortAlignment.Undefined)
            {
                ret &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.PortAlignmentArgumentNotDefinedErrorProviderString, errorHandling, messages);
            }
            return ret;
        }

        /// <summary>
        /// Checks whether the current <see cref="GraphicalAssemblyPort"/> can calculate its size.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> for which the size is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the alignment of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort"/> can calculate its size, false otherwise.
        /// </returns>
        public static bool CheckCalculateSize(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            PointF arbitraryPosition, 
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

            Boolean ret = true;
            return ret;
        }

        /// <summary>
        /// The alignment of the owning <see cref="GraphicalComponent"/> to the specified <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It is not checked whether the <paramref name="graphicalAssemblyPort"/> is allowed to align at the
        /// regarded position. This method only evaluates the position of the <paramref name="graphicalAssemblyPort"/>
        /// and returns the correct <see cref="PortAlignment"/>.
        /// </para>
        /// </remarks>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> that belongs to the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// Its usually a new <see cref="PointF"/> of the <see cref="GraphicalAssemblyPort"/>, whereas position i.e.
        /// refers to the center of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <param name="componentPosition">
        /// The <see cref="PointF"/> of the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="componentSize">
        /// The <see cref="SizeF"/> of the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <returns>
        /// The calculated <see cref="PortAlignment"/>.
        /// </returns>
        public static PortAlignment CalculatePortAlignment(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            PointF arbitraryPosition,
            PointF componentPosition,
            SizeF componentSize)
        {
            float portEdge;
            float leftEdge;
            float topEdge;
            float rightEdge;

            // Each value is the distance from the point to one edge line, shifted by 5 to match
            // the offset the port is drawn at. portEdge is the distance to the top edge and
            // topEdge the distance to the bottom edge, despite their names.
            portEdge = Math.Abs((componentPosition.Y - 5) - arbitraryPosition.Y);

            leftEdge = Math.Abs(componentPosition.X - 5 - arbitraryPosition.X);

            // Example: component at Y 100 with height 200 and a point at Y 290 gives abs(295 - 100
            // - 200) = 5, so the point lies near the bottom edge.
            topEdge = Math.Abs(
                (arbitraryPosition.Y + 5) - componentPosition.Y - componentSize.Height);

            rightEdge = Math.Abs(
                (arbitraryPosition.X + 5) - componentPosition.X - componentSize.Width);

            // Ties are decided in the order Top, Left, Bottom, Right, so a point exactly on a
            // corner diagonal goes to the earlier edge.
            if (portEdge <= leftEdge && portEdge <= topEdge && portEdge <= rightEdge)
            {
                return PortAlignment.Top;
            }
            else if (leftEdge <= topEdge && leftEdge <= rightEdge)
            {
                return PortAlignment.Left;
            }
            else if (topEdge <= rightEdge)
            {
                return PortAlignment.Bottom;
            }
            else
            {
                return PortAlignment.Right;
            }
        }

        /// <summary>
        /// The alignment of the owning <see cref="GraphicalComponent"/> to the specified 
        /// <see cref="GraphicalAssemblyPort"/>.
        /// </summary> 
        /// <remarks>
        /// <para>
        /// It is not checked whether the <paramref name="graphicalAssemblyPort"/> is allowed to align at the
        /// regarded position. This method only evaluates the position of the <paramref name="graphicalAssemblyPort"/>
        /// and returns the correct <see cref="PortAlignment"/>.
        /// </para>
        /// </remarks>
        /// <param name="graphicalAssemblyPort">
        /// The graphical assembly port that belongs to the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// Its usually a new <see cref="PointF"/> of the <see cref="GraphicalAssemblyPort"/>, whereas position i.e.
        /// refers to the center of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The calculated <see cref="PortAlignment"/>.
        /// </returns>
        public static PortAlignment CalculatePortAlignment(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            PointF arbitraryPosition)
        {
            // Without a component there is no edge to measure against, so Undefined is returned
            // instead of throwing.
            if (graphicalAssemblyPort.Component != null)
            {
                return CalculatePortAlignment(
                    graphicalAssemblyPort, 
                    arbitraryPosition, 
                    graphicalAssemblyPort.Component.Position,
                    graphicalAssemblyPort.Component.Size);
            }
            else
            {
                return PortAlignment.Undefined;
            }
            
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its alignment.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> that belongs to the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the edge and its position on the owning <see cref="GraphicalComponent"/>.
        /// Its usually a new <see cref="PointF"/> of the <see cref="GraphicalAssemblyPort"/>, whereas position i.e.
        /// refers to the center of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <param name="componentPosition">
        /// The <see cref="PointF"/> of the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="componentSize">
        /// The <see cref="SizeF"/> of the <see cref="GraphicalComponent"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort "/> can calulate its alignment, false otherwise.
        /// </returns>
        public static bool CheckCalculatePortAlignment(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            PointF arbitraryPosition,
            PointF componentPosition,
            SizeF componentSize,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

            Boolean ret = true;

            // Only a zero-size component is rejected; the point itself is not checked against the
            // component.
            if (componentSize == SizeF.Empty)
            {
                ret &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SizeArgumentEmptyErrorProviderString, errorHandling, messages);
            }

            return ret;
        }

        /// <summary>
        /// The best <see cref="PortAlignment"/> of the <paramref name="graphicalInterface"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The port the <paramref name="graphicalInterface"/> belongs to.
        /// </param>
        /// <param name="graphicalInterface">
        /// The interface for which the best <see cref="PortAlignment"/> is to be calculated.
        /// </param>
        /// <returns>
        /// The best <see cref="PortAlignment"/> of the <paramref name="graphicalInterface"/>.
        /// </returns>
        public static PortAlignment CalculateInterfacePortAlignment(
            GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalInterface graphicalInterface)
        {
            // Each of the four candidate sides is measured, and the side whose vector (distance,
            // angle offset) is shortest wins.
            SizeF vectorBottom =
                CalculateInterfaceConnectionVector(
                    graphicalAssemblyPort,
                    graphicalInterface,
                    PortAlignment.Bottom);
            SizeF vectorLeft =
                CalculateInterfaceConnectionVector(
                    graphicalAssemblyPort,
                    graphicalInterface,
                    PortAlignment.Left);
            SizeF vectorUp =
                CalculateInterfaceConnectionVector(
                    graphicalAssemblyPort,
                    graphicalInterface,
                    PortAlignment.Top);
            SizeF vectorRight =
                CalculateInterfaceConnectionVector(
                    graphicalAssemblyPort,
                    graphicalInterface,
                    PortAlignment.Right);

            double lengthBottom =
                Math.Sqrt((vectorBottom.Width * vectorBottom.Width) +
                           (vectorBottom.Height * vectorBottom.Height));
            double lengthLeft =
                Math.Sqrt((vectorLeft.Width * vectorLeft.Width) +
                           (vectorLeft.Height * vectorLeft.Height));
            double lengthUp =
                Math.Sqrt((vectorUp.Width * vectorUp.Width) +
                           (vectorUp.Height * vectorUp.Height));
            double lengthRight =
                Math.Sqrt((vectorRight.Width * vectorRight.Width) +
                           (vectorRight.Height * vectorRight.Height));

            // Strict less-than comparisons mean a tie moves on to a later side, and Right wins
            // when all four lengths are equal.
            if (lengthBottom < lengthLeft &&
                lengthBottom < lengthUp &&
                lengthBottom < lengthRight)
            {
                return PortAlignment.Bottom;
            }
            else if (lengthLeft < lengthUp &&
                     lengthLeft < lengthRight)
            {
                return PortAlignment.Left;
            }
            else if (lengthUp < lengthRight)
            {
                return PortAlignment.Top;
            }
            else
            {
                return PortAlignment.Right;
            }
        }

        /// <summary>
        /// The best <see cref="PortTextAlignment"/> of a <see cref="GraphicalAssemblyPort"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/> whose <see cref="PortTextAlignment"/> is to be calculated.
        /// </param>
        /// <param name="arbitraryPosition">
        /// The point that is used to calculate the alignment of the <see cref="GraphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The calculated <see cref="PortTextAlignment"/>.
        /// </returns>
        public static PortTextAlignment CalculateTextAlignment(
            GraphicalAssemblyPort graphicalAssemblyPort,
            PointF arbitraryPosition)
        {
            PortAlignment currentPortAlignment =
                CalculatePortAlignment(
                    graphicalAssemblyPort,
                    arbitraryPosition);

            // The label is placed on the side opposite the edge, so it lies inside the component.
            switch (currentPortAlignment)
            {
                case PortAlignment.Top :
                    return PortTextAlignment.Bottom;
                case PortAlignment.Right :
                    return PortTextAlignment.Left;
                case PortAlignment.Bottom :
                    return PortTextAlignment.Top;
                case PortAlignment.Left :
                    return PortTextAlignment.Right;
                case PortAlignment.Undefined :
                    return PortTextAlignment.Undefined;
            }
            return PortTextAlignment.Undefined;
        }

        /// <summary>
        /// The distance and the angle from the <see cref="GraphicalAssemblyPort"/> to the specified
        /// <see cref="GraphicalInterface"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/>, which is the source of the calculation.
        /// </param>
        /// <param name="graphicalInterface">
        /// The <see cref="GraphicalInterface"/>, which is the target of the calculation.
        /// </param>
        /// <param name="interfacePortAlignment">
        /// Determines whether the <paramref name="graphicalInterface"/> is at the top 
        /// (<see cref="PortAlignment.Top"/>), at the right (<see cref="PortAlignment.Right"/>), 
        /// at the bottom (<see cref="PortAlignment.Bottom"/>) or at the left side 
        /// (<see cref="PortAlignment.Left"/>) of the <paramref name="graphicalAssemblyPort"/>.
        /// </param>
        /// <returns>
        /// The distance and the angle from the <paramref name="graphicalAssemblyPort"/> to the
        /// specified <paramref name="graphicalInterface"/>. And <see cref="SizeF.Empty"/> if it
        /// is not clear how the connection vector is to be calculated.
        /// </returns>
        public static SizeF CalculateInterfaceConnectionVector(
            GraphicalAssemblyPort graphicalAssemblyPort,
            GraphicalInterface graphicalInterface,
            PortAlignment interfacePortAlignment)
        {
            // With Exception handling an Undefined alignment throws here, so the Undefined branch
            // below is never reached through this path.
            if (CheckCalculateInterfaceConnectionVector(
                graphicalAssemblyPort, 
                graphicalInterface, 
                interfacePortAlignment,
                ErrorHandlingEnum.Exception))
            {
                float distance = 0;
                float angle = 0;

                if (interfacePortAlignment == PortAlignment.Undefined)
                {
                    interfacePortAlignment =
                        CalculateInterfacePortAlignment(graphicalAssemblyPort, graphicalInterface);
                }

                switch (interfacePortAlignment)
                {
                    case PortAlignment.Bottom :
                        // The Width component is a signed offset from the port along the chosen
                        // side, and the Height component is a sideways offset, not an angle in
                        // degrees or radians. The constants 22, 90, 11 and 180 are offsets tied to
                        // the interface symbol and match those used in
                        // CalculateInitialInterfacePosition.
                        distance = graphicalAssemblyPort.Position.Y - graphicalInterface.Position.Y - 22;
                        angle = graphicalInterface.Position.X -
                                    graphicalAssemblyPort.Position.X + 90 - graphicalAssemblyPort.Size.Width / 2;
                        break;
                    case PortAlignment.Left :
                        distance = graphicalInterface.Position.X - graphicalAssemblyPort.Position.X - graphicalAssemblyPort.Size.Width;
                        angle = graphicalInterface.Position.Y - graphicalAssemblyPort.Position.Y + 11 - graphicalAssemblyPort.Size.Height / 2;
                        break;
                    case PortAlignment.Top :
                        distance = graphicalInterface.Position.Y - graphicalAssemblyPort.Position.Y - graphicalAssemblyPort.Size.Height;
                        angle = graphicalInterface.Position.X -
                                    graphicalAssemblyPort.Position.X + 90 - graphicalAssemblyPort.Size.Width / 2;
                        break;
                    case PortAlignment.Right :
                        distance = graphicalAssemblyPort.Position.X - graphicalInterface.Position.X - 180;
                        angle = graphicalInterface.Position.Y - graphicalAssemblyPort.Position.Y + 11 - graphicalAssemblyPort.Size.Height / 2;
                        break;
                }

                // An alignment outside the four sides leaves both components at zero.
                return new SizeF(distance, angle);
            }

            return SizeF.Empty;
        }

        /// <summary>
        /// The distance and the angle from the <see cref="GraphicalAssemblyPort"/> to the specified
        /// <see cref="GraphicalInterface"/>.
        /// </summary>
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/>, which is the source of the calculation.
        /// </param>
        /// <param name="graphicalInterface">
        /// The <see cref="GraphicalInterface"/>, which is the target of the calculation.
        /// </param>
        /// <returns>
        /// The distance and the angle from the <see cref="GraphicalAssemblyPort"/> to the specified
        /// <paramref name="graphicalInterface"/>.
        /// </returns>
        public static SizeF CalculateInterfaceConnectionVector(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            GraphicalInterface graphicalInterface)
        {
            return CalculateInterfaceConnectionVector(
                    graphicalAssemblyPort,
                    graphicalInterface,
                    CalculateInterfacePortAlignment(graphicalAssemblyPort, graphicalInterface));
        }

        /// <summary>
        /// Checks whether the specified <see cref="GraphicalAssemblyPort"/> can calculate its alignment to the
        /// specified <see cref="GraphicalInterface"/> by using the interfacePortAlignment.
        /// </summary>  
        /// <param name="graphicalAssemblyPort">
        /// The <see cref="GraphicalAssemblyPort"/>, which is the source of the calculation.
        /// </param>
        /// <param name="graphicalInterface">
        /// The <see cref="GraphicalInterface"/>, which is the target of the calculation.
        /// </param>
        /// <param name="interfacePortAlignment">
        /// Determines whether the <paramref name="graphicalInterface"/> is at the top 
        /// (<see cref="PortAlignment.Top"/>), at the right (<see cref="PortAlignment.Right"/>), 
        /// at the bottom (<see cref="PortAlignment.Bottom"/>) or at the left side 
        /// (<see cref="PortAlignment.Left"/>) of the <paramref name="graphicalAssemblyPort"/>.
        /// <paramref name="interfacePortAlignment"/> shouldn't be <see cref="PortAlignment.Undefined"/>.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// true if an <see cref="GraphicalAssemblyPort "/> can calculate its interface port alignment, false 
        /// otherwise.
        /// </returns>
        public static bool CheckCalculateInterfaceConnectionVector(
            GraphicalAssemblyPort graphicalAssemblyPort, 
            GraphicalInterface graphicalInterface,
            PortAlignment interfacePortAlignment, 
            ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
            DoAssert.IfArgumentNull(graphicalInterface, "graphicalInterface");

            Boolean ret = true;
            if (interfacePortAlignment == PortAlignment.Undefined)
            {
                ret &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.PortAlignmentArgumentNotDefinedErrorProviderString, errorHandling, messages);
            }
            return ret;
        }

        /// <summary>
        /// Moves the port to the calculated position on the edge of its component.
        /// </summary>
        internal void LayoutAssemblyPort()
        {
            // The current position is used as the requested point, so the port snaps to its
            // nearest edge. The third flag passed is true here and false when interfaces are
            // moved.
            SetIndependentPosition(CalculatePortPosition(Position, PortAlignment.Undefined), false, false, true, false);
        }

        /// <summary>
        /// Moves the port to the calculated position on the given edge of its component.
        /// </summary>
        /// <param name="portAlignment">
        /// The edge where the port should be located.
        /// </param>
        internal void LayoutAssemblyPort(PortAlignment portAlignment)
        {
            SetIndependentPosition(CalculatePortPosition(Position, portAlignment), false, false, true, false);
        }

        /// <summary>
        /// Places an arbitrary position in the middle of the closest edge.
        /// </summary>
        /// <param name="portAlignment">
        /// The edge where the port should be located.
        /// </param>
        /// <param name="ratio">
        /// A value between 0 and 100 to reflect the ratio between the length of
        /// the edge and the position of the port at that edge.
        /// </param>
        public void SetEdgePosition(PortAlignment portAlignment, float ratio)
        {
            // These defaults are only used when the alignment is still Undefined after the
            // fallback below.
            float x = Component.LeftEdge;
            float y = Component.TopEdge;


            if (portAlignment == PortAlignment.Undefined)
            {
                // Undefined keeps the edge the port is currently on.
                portAlignment = Alignment;
            }

            switch (portAlignment)
            {
                case PortAlignment.Top:
                    // The ratio runs over the edge minus a 15 unit margin at each end. Example: X
                    // 100, width 230, ratio 50 gives 100 + 15 + 200 * 50 / 100 = 215.
                    x = Component.Position.X + 15 + (Component.Size.Width - 30) * ratio / 100;
                    y = Component.TopEdge-5;
                    break;
                case PortAlignment.Right:
                    x = Component.RightEdge - 5;
                    y = Component.Position.Y + 15 + (Component.Size.Height - 30) * ratio / 100;
                    break;
                case PortAlignment.Bottom:
                    x = Component.Position.X + 15 + (Component.Size.Width - 30) * ratio / 100;
                    y = Component.BottomEdge - 5;
                    break;
                case PortAlignment.Left:
                    x = Component.LeftEdge - 5;
                    y = Component.Position.Y + 15 + (Component.Size.Height - 30) * ratio / 100;
                    break;
            }
            // The port is placed without calling CheckSetEdgePosition, so callers must validate
            // the ratio and alignment first.
            SetIndependentPosition(new PointF(x, y), false, false, true, false);
            // Size and the alignments are computed from the position and are not stored, so bound
            // views are told about the change explicitly.
            NotifyPropertyChanged("Size");
            NotifyPropertyChanged("Alignment");
            NotifyPropertyChanged("TextAlignment");

        }

        /// <summary>
        /// Checks whether the port position can be set to receive this position at the edge.
        /// </summary>
        /// <param name="portAlignment">
        /// The edge where the port should be located.
        /// </param>
        /// <param name="ratio">
        /// A value between 0 and 100 to reflect the ratio between the length of
        /// the edge and the position of the port at that edge.
        /// </param>
        /// <param name="errorHandling">
        /// Determines how to handle pre and postcondition check errors.
        /// </param>
        /// <param name="messages">
        /// Here validation messages can be passed. If <paramref name="messages"/> contains a
        /// <see cref="EntityErrorMessage"/> and <paramref name="errorHandling"/> is set to
        /// <see cref="ErrorHandlingEnum.Exception"/> no exception will be thrown, but method
        /// will return false immediately.
        /// </param>
        /// <returns>
        /// if this port can be put at the edge.
        /// </returns>
        public bool CheckSetEdgePosition(PortAlignment portAlignment, float ratio, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean ret = true;

            if (portAlignment == PortAlignment.Undefined)
            {
                ret &= this.DoErrorHandlingMethodCheck(DiagramsResources.PortAlignmentArgumentNotDefinedErrorProviderString, errorHandling, messages);
            }
            if (ratio < 0 || ratio > 100)
            {
                ret &= this.DoErrorHandlingMethodCheck(DiagramsResources.InvalidPortPositionRatioErrorProviderString, errorHandling, messages);
            }
            return ret;
        }

        /// <summary>
        /// Determinines the ratio between the edge of the assembly port and its position
        /// on the edge.
        /// </summary>
        /// <returns>
        /// An assembly port ratio between 0 and 100.
        /// </returns>
        public float getEdgeRatio()
        {
            switch( Alignment)
            {
                case PortAlignment.Top:
                    // The ratio uses the full edge length and the raw position, so it does not
                    // reverse SetEdgePosition, which uses a 15 unit margin. Example: LeftEdge 100,
                    // width 230, X 215 gives 50 here, and SetEdgePosition(50) on the same edge
                    // gives 215 again only because the point is the centre.
                    return 100 * (Position.X - Component.LeftEdge) / Component.Size.Width;
                case PortAlignment.Right:
                    return 100 * (Position.Y - Component.TopEdge) / Component.Size.Height;
                case PortAlignment.Bottom:
                    return 100 * (Position.X - Component.LeftEdge) / Component.Size.Width;
                case PortAlignment.Left:
                    return 100 * (Position.Y - Component.TopEdge) / Component.Size.Height;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Calculate an interface position corresponding to the angle and distance.
        /// </summary>
        /// <param name="distance">The distance from the port edge.</param>
        /// <param name="angle">The angle from the port centre point.</param>
        /// <returns>The calculated point.</returns>
        internal PointF CalculateInitialInterfacePosition(double distance, double angle)
        {
            double x = 0;
            double y = 0;

            // With an Undefined alignment both coordinates stay 0.
            switch (Alignment)
            {
                case PortAlignment.Top:
                    x = Position.X + Math.Sin(angle) * distance - 90 + Size.Width / 2f;
                    y = Position.Y - Math.Cos(angle) * distance - 22;
                    break;
                case PortAlignment.Right:
                    x = Position.X + Math.Cos(angle) * distance + Size.Width;
                    y = Position.Y + Math.Sin(angle) * distance - 11 + Size.Height / 2f;
                    break;
                case PortAlignment.Bottom:
                    x = Position.X + Math.Sin(angle) * distance - 90 + Size.Width / 2f;
                    y = Position.Y + Math.Cos(angle) * distance + Size.Height;
                    break;
                case PortAlignment.Left:
                    x = Position.X - Math.Cos(angle) * distance - 180;
                    y = Position.Y + Math.Sin(angle) * distance - 11 + Size.Height / 2f;
                    break;
            }

            // Negative coordinates are clamped to 0 because the Position setter rejects them.
            x = (x > 0) ? x : 0;
            y = (y > 0) ? y : 0;

            PointF initialInterfacePosition = new PointF((float)x,(float)y);

            return initialInterfacePosition;
        }

        /// <summary>
        /// Calculates an initial interface position at a free angle from the port centre
        /// and at the average distance of the visible interfaces.
        /// </summary>
        /// <returns>The calculated point.</returns>
        internal PointF CalculateInitialInterfacePosition()
        {
            double angle = CalculateFreeAngle();
            double distance = CalculateAverageInterfaceDistance();

            return CalculateInitialInterfacePosition(distance, angle);
        }

        /// <summary>
        /// Calculates a free angle which does not
        /// intersect with any other interface.
        /// </summary>
        /// <returns>The calculated angle as radiant.</returns>
        private double CalculateFreeAngle()
        {
            double angle = 0;
            // Angles are measured in radians within the open half plane from -PI/2 to PI/2, facing
            // away from the edge.
            double previousAngle = -Math.PI / 2;
            double firstAngle = -Math.PI / 2;
            double helpAngle = 0;
            double currentMaximumFreeAngle = -1;

            List<double> angles = new List<double>();
            foreach (GraphicalInterface interfacev in Interfaces)
            {
                if (interfacev.Visible)
                {
                    previousAngle = CalculateInterfaceAngle(interfacev);
                    // Interfaces at PI/2 or beyond, which lie behind the port, are ignored.
                    if (previousAngle < Math.PI / 2)
                    {
                        angles.Add(previousAngle);
                    }
                }
            }
            angles.Sort();
            // Finds the widest gap between neighbouring sorted angles, including the gaps to -PI/2
            // and PI/2, and returns its middle. With no visible interfaces the result is 0,
            // straight out from the edge.
            foreach (float pAngle in angles)
            {
                helpAngle = pAngle - firstAngle;
                if (helpAngle > currentMaximumFreeAngle)
                {
                    currentMaximumFreeAngle = helpAngle;
                    angle = firstAngle + currentMaximumFreeAngle / 2;
                }
                firstAngle = pAngle;
            }
            helpAngle = Math.PI / 2 - firstAngle;
            if (helpAngle > currentMaximumFreeAngle)
            {
                angle = firstAngle + helpAngle / 2;
            }
            return angle;
        }

        /// <summary>
        /// Calculates the angle for the given Interface to preceding first the y axis.
        /// </summary>
        /// <param name="graphicalInterface">Interface to calculate the angle for.</param>
        /// <returns>Angle between this port and the interface.</returns>
        private double CalculateInterfaceAngle(GraphicalInterface graphicalInterface)
        {
            double angle = 0;

            SizeF vector = this.CalculateInterfaceConnectionVector(graphicalInterface);
            // A zero Width would divide by zero in Atan, so the vertical directions are set
            // explicitly; a zero vector gives angle 0.
            if (vector.Width == 0)
            {
                if (vector.Height > 0)
                {
                    angle = -Math.PI / 2;
                }
                else if (vector.Height < 0)
                {
                    angle = Math.PI / 2;
                }
            }
            else if (vector.Width > 0)
            {
                angle = Math.Atan(vector.Height / vector.Width);
            }
            else
            {
                // Adding PI puts vectors that point backwards into the half plane on the far side,
                // so the filter in CalculateFreeAngle drops them.
                angle = Math.Atan(vector.Height / vector.Width) + Math.PI;
            }

            return angle;
        }

        /// <summary>
        /// Calculates the average distance from this ports center point
        /// to the visible interfaces.
        /// </summary>
        /// <returns>The distance.</returns>
        private double CalculateAverageInterfaceDistance()
        {
            // A base distance of 50 is averaged in as one extra sample, so the result is 50 with
            // no visible interfaces and is pulled towards 50 otherwise.
            double distance = 50;
            int count = 1;

            double result = 50;

            foreach (GraphicalInterface interfacev in this.Interfaces)
            {
                if (interfacev.Visible)
                {
                    distance += this.CalculateInterfaceDistance(interfacev);
                    count++;
                }
            }

            result = distance / count;
            return result;
        }

        /// <summary>
        /// Calculates the distance from the center point of the port to the given interface.
        /// </summary>
        /// <param name="graphicalInterface">Interface to calculate the distance of.</param>
        /// <returns>The distance to the Interface.</returns>
        private double CalculateInterfaceDistance(GraphicalInterface graphicalInterface)
        {
            double distance = 50;
            SizeF vector = this.CalculateInterfaceConnectionVector(graphicalInterface);

            distance = Math.Sqrt(vector.Width * vector.Width + vector.Height * vector.Height);

            return distance;
        }

        /// <summary>
        /// Calculates the ConnectionVector from this port to the given Interface
        /// for the best portAlignment.
        /// </summary>
        /// <param name="graphicalInterface">The port to calculate the vector for.</param>
        /// <returns>A sizeF with height and width resembling the distance
        /// between this port and the Interface.</returns>
        private SizeF CalculateInterfaceConnectionVector(GraphicalInterface graphicalInterface)
        {
            SizeF vector = SizeF.Empty;

            // The interface side is the one opposite the port's edge, matching the mapping used
            // for the text alignment.
            switch (this.Alignment)
            {
                case PortAlignment.Top:
                    vector = CalculateInterfaceConnectionVector(this, graphicalInterface,
                        PortAlignment.Bottom);
                    break;
                case PortAlignment.Right:
                    vector = CalculateInterfaceConnectionVector(this, graphicalInterface,
                        PortAlignment.Left);
                    break;
                case PortAlignment.Bottom:
                    vector = CalculateInterfaceConnectionVector(this, graphicalInterface,
                        PortAlignment.Top);
                    break;
                case PortAlignment.Left:
                    vector = CalculateInterfaceConnectionVector(this, graphicalInterface,
                        PortAlignment.Right);
                    break;
            }

            return vector;
        }

        /// <summary>
        /// Aligns the interfaces around this port.
        /// </summary>
        /// <param name="distance">The distance from the edge to the interface.</param>
        internal void LayoutInterfaces(float distance)
        {
            GraphicalInterface graphicalInterface = null;

            if (PortPart != null 
                && PortPart.CheckGetTarget(EntityMessageContainer.EmptyArray)
                && PortPartTarget.Interfaces != null)
            {
                // One more slot than there are interfaces, so the angles are spread evenly across
                // PI with a gap left at both ends. Example: 3 interfaces gives steps of PI/4,
                // placed at -PI/4, 0 and PI/4.
                int numberInterfaces = AssemblyPortPartTarget.Interfaces.Count + 1;

                double stepSize = (Math.PI / numberInterfaces);

                double angle = -Math.PI / 2;

                foreach (InterfacePart interfacePart in AssemblyPortPartTarget.Interfaces)
                {
                    angle += stepSize;

                    PointF newPos = CalculateInitialInterfacePosition(distance, angle);

                    // All three branches call the same lookup; any other interface kind keeps the
                    // match from the previous iteration, which is then moved again.
                    if (interfacePart is SenderReceiverInterfacePart)
                    {
                        graphicalInterface = Interfaces.FindInterface(interfacePart);
                    }
                    else if (interfacePart is ClientServerInterfacePart)
                    {
                        graphicalInterface = Interfaces.FindInterface(interfacePart);
                    }
                    else if (interfacePart is ModeSwitchInterfacePart)
                    {
                        graphicalInterface = Interfaces.FindInterface(interfacePart);
                    }

                    if (graphicalInterface != null)
                    {
                        graphicalInterface.SetIndependentPosition(newPos, false, false, false, false);
                    }
                }
            }
        }

        internal override void CopyTechnicalEntity(ICopyProtocol copyProtocol)
        {
            // The model part is copied first and the graphical interfaces after it, so their
            // copies can find the new model part through the protocol.
            if (AssemblyPortPart.CheckGetTarget(EntityMessageContainer.EmptyArray) &&
                AssemblyPortPartTarget != null)
            {
                // The original target is kept in the auxiliary entity before the reference is
                // redirected to the copy.
                AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(AssemblyPortPartTarget));

                // A null protocol starts a new deep copy; a protocol from the caller must already
                // hold the copied part, or the copy fails.
                if (copyProtocol == null)
                {
                    ICopyProtocol ownCopyProtocol = new DeepCopyProtocol();

                    AssemblyPortPart.Update(ObjectReference.CreateTemporaryReference(AssemblyPortPartTarget.DeepCopyWithProtocol(ownCopyProtocol) as SoftwareSystems.Port.AssemblyPortPart));
                    AssemblyPortPartTarget.UpdatePropertyEvents();

                    foreach (GraphicalInterface graphicalInterface in Interfaces)
                    {
                        graphicalInterface.CopyTechnicalEntity(ownCopyProtocol);
                    }
                }
                else if (copyProtocol.Contains(AssemblyPortPartTarget)) 
                {
                    AssemblyPortPart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[AssemblyPortPartTarget] as Identifiable));

                    foreach (GraphicalInterface graphicalInterface in Interfaces)
                    {
                        graphicalInterface.CopyTechnicalEntity(copyProtocol);
                    }
                }
                else 
                {
                    throw new EntitySychronizationException("Copy of assembly-port part not found");
                }
            }
            else 
            {
                throw new DiagramCopyException("Copy of assembly-port part not found");
            }
        }

        internal override bool CheckLibraryRelevance(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            Boolean ret = true;
            // The port value is checked first; if it exists, only its library relevance decides
            // the result.
            ret = CheckGetPortValue(ErrorHandlingEnum.NoCheck, messages) && PortValue.CheckGetIsPartLibraryRelevant(errorHandling, messages);
            if (ret)
            {
                if (PortValue.IsPartLibraryRelevant)
                {
                    ret &=
                        DoErrorHandlingMethodCheck(
                            String.Format(DiagramsResources.EntityPartAccessDeniedErrorProviderString, PortValue),
                            errorHandling,
                            messages);
                }
                return ret;
            }

            // Without a port value the port part is checked, and it is only denied on composition
            // diagrams.
            ret = CheckGetPortPart(errorHandling, messages) && PortPart.CheckGetTarget(errorHandling, messages);
            if (ret)
            {
                if (Diagram is IGraphicalCompositionDiagram && PortPartTarget.IsPartLibraryRelevant)
                {
                    ret &=
                        DoErrorHandlingMethodCheck(
                            String.Format(DiagramsResources.EntityPartAccessDeniedErrorProviderString, PortPartTarget),
                            errorHandling,
                            messages);
                }
                return ret;
            }
            return ret;
        }
    }
}
