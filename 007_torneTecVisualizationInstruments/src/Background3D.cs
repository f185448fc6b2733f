/*
 * Binds the shared Background behaviour to the 3D chart: WrapperInstance picks ChartInstance3D.
 * Serialization adds a version entry on top of the base data.
 */
using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// The background of the 3D view: the same as <see cref="Background2D"/>, for the 3D chart.
    /// </summary>
    [Serializable]
    public class Background3D : Background
    {
        public Background3D(Page parentPage)
          : base(parentPage)
        {
        }

        /// <summary>
        /// This constructor is for deserialization; all stored state is read by the base class.
        /// </summary>
        protected Background3D(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        internal override IWrapper? WrapperInstance
        {
            get
            {
                // This is null when Wrapper is null.
                return Wrapper?.ChartInstance3D;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version entry is written after the base values, under a key of its own.
            info.AddValue("Background3D_Version", 1);
        }
    }
}
