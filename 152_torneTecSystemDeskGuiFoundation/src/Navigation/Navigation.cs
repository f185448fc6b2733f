// Part of the modelling tool's GUI foundation that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.GuiFoundation.Navigation
{
    /// <summary>A place the user can navigate back to.</summary>
    public interface INavigationElement
    {
    }

    /// <summary>A navigation place that is a node of a tree list.</summary>
    public abstract class TreeNodeNavigationElement : INavigationElement
    {
    }
}
