using System;
using System.IO;
using torneTec.Common.VariableFramework.VariableDescriptionModel;

namespace torneTec.SignalStream
{
    /// <summary>Layout of one record of fetched data.</summary>
    public class RecordInfos
    {
        public RecordInfos(ulong totalSizeInBytes, BaseType elementType)
        {
            TotalSizeInBytes = totalSizeInBytes;
            ElementType = elementType;
        }

        /// <summary>Base type of the values in a record.</summary>
        public BaseType ElementType { get; }

        /// <summary>Size of a whole record, label values included.</summary>
        public ulong TotalSizeInBytes { get; }
    }

    /// <summary>A growing byte buffer that fetched records are appended to.</summary>
    public class FetchBuffer
    {
        private readonly MemoryStream stream = new MemoryStream();

        public void Append(Span<byte> bytes)
        {
            stream.Write(bytes.ToArray(), 0, bytes.Length);
        }

        internal byte[] ToArray() => stream.ToArray();
    }

    /// <summary>The fetched records of one master axis or signal.</summary>
    public class FetchResult
    {
        public FetchResult(RecordInfos recordInfos)
        {
            RecordInfos = recordInfos;
        }

        public RecordInfos RecordInfos { get; }

        public FetchBuffer Buffer { get; } = new FetchBuffer();

        /// <summary>All records fetched so far.</summary>
        public byte[] Bytes => Buffer.ToArray();

        /// <summary>Number of whole records fetched so far.</summary>
        public ulong RecordCount => (ulong)Bytes.Length / RecordInfos.TotalSizeInBytes;
    }
}
