/*
 * Background variant that targets the dimension grid. WrapperInstance resolves to the wrapper's
 * DimensionGridInstance, or to null when no wrapper is attached, in which case color and picture
 * updates skip it. WrapperInstance2 keeps the base default of null. Serialization appends only
 * this class's version marker after the base data.
 */
using System;
using System.Runtime.Serialization;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class BackgroundDimensions : Background
    {
        public BackgroundDimensions(Page parentPage)
            : base(parentPage)
        {
        }

        protected BackgroundDimensions(SerializationInfo Info,
                                                    StreamingContext Context)
            : base(Info, Context)
        {
        }

        /// <repolink>GUID-8DAFAE05-2725-4F78-817C-ABBB383E02B7</repolink>
        internal override IWrapper WrapperInstance => Wrapper?.DimensionGridInstance;

        /// <repolink>GUID-C903BD93-6A8C-4B48-B859-E927756D539D</repolink>
        /// <inheritdoc/>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BackgroundDimension_Version", 1);
        }
    }
}
