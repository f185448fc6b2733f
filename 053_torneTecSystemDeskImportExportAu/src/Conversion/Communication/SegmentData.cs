/*
 * Groups a segment's byte order, optional length and position into one value-type record; a null
 * segmentLength means no length is set.
 */
using torneTec.SystemDesk.Entities.Communication;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
  internal struct SegmentData
  {
    internal ByteOrderEnum segmentByteOrder;
    internal int? segmentLength;
    internal int segmentPosition;
  }
}
