/*
 * Gathers the byte order and the alignments of five target data types, which A2LModCommonTemplate
 * writes into a MOD_COMMON block. The constructor checks that all five types are present, then
 * copies their values into read-only properties.
 */
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;

using System;

namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.A2L
{
    internal sealed class A2LModCommonInfo
    {
        public A2LModCommonInfo(ITargetDataTypeCollection targetDataTypes)
        {
            // A null result for any of the five types throws ArgumentException, so no object is
            // built with only some values filled in.
            var int8Type = targetDataTypes[DataType.Int8]
                ?? throw new ArgumentException($"Missing {DataType.Int8} Datatype.");

            var int16Type = targetDataTypes[DataType.Int16]
                ?? throw new ArgumentException($"Missing {DataType.Int16} Datatype.");

            var int32Type = targetDataTypes[DataType.Int32]
                ?? throw new ArgumentException($"Missing {DataType.Int32} Datatype.");

            var float32Type = targetDataTypes[DataType.Float32]
                ?? throw new ArgumentException($"Missing {DataType.Float32} Datatype.");

            var float64Type = targetDataTypes[DataType.Float64]
                ?? throw new ArgumentException($"Missing {DataType.Float64} Datatype.");

            // Only the Int8 type supplies the byte order, and it is used for the whole module.
            ByteOrder = int8Type.GetByteOrder();
            // Each Alignment is cast to int so the template prints it as a plain number.
            AlignmentByte = (int)int8Type.Alignment;
            AlignmentWord = (int)int16Type.Alignment;
            AlignmentLong = (int)int32Type.Alignment;
            AlignmentFloat32 = (int)float32Type.Alignment;
            AlignmentFloat64 = (int)float64Type.Alignment;
        }

        public string ByteOrder { get; }
        public int AlignmentByte { get; }
        public int AlignmentWord { get; }
        public int AlignmentLong { get; }
        public int AlignmentFloat32 { get; }
        public int AlignmentFloat64 { get; }
    }
}
