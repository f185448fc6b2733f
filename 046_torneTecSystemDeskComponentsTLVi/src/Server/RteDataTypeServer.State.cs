using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // The state of the data type server that Boot creates and Shutdown drops.
    public static partial class RteDataTypeServer
    {
        /// <summary>The queue types made so far, by their element type.</summary>
        private static List<RteQueuedElementType> listOfQueueTypes;

        /// <summary>The argument buffer type of each server port.</summary>
        private static Dictionary<RteProvideClientServerPort, RteServerArgumentBufferType> listOfServerArgBufferTypes;

        /// <summary>The per-instance memory types, by name.</summary>
        private static Dictionary<string, DDTypedefID> pimTypes;

        /// <summary>Component data structure definitions, in the order they were added.</summary>
        private static List<RteILStatement[]> listOfCDSs;

        /// <summary>The void type, made on first use.</summary>
        private static RteILSimpleTypeIdent voidTypeInstance;

        partial class PlatformTypeDescription
        {
            /// <summary>The typedef of the platform type to the type it is coded as.</summary>
            private RteILTypeDefStatement typeDefStatement;
        }
    }
}
