/*
 * Declares a read-only name for objects identified by name.
 */
using System;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public interface INamedObject
    {
        String Name { get; }
    }
}
