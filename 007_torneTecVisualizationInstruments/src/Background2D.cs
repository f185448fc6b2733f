using torneTec.Visualization.ComponentOne_Wrapper;
using System;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents the configuration of the 2D view's background.
    /// </summary>
    /// <remarks>
    /// <para>An instance of this class can be instantiated using <see cref="PageDefault.CreateBackground"/>, <see cref="Page.CreateBackground"/> or <see cref="PageSimple.Background"/>.</para>
    /// <para>For configuration, use the instrument's configuration dialog or property grid in Variable Editor at runtime.</para>
    /// </remarks>
    [Serializable]
    public class Background2D : Background
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="Background2D"/> class using the specified page.</summary>
        /// <param name="parentPage">
        ///     The Page.</param>
        public Background2D(Page parentPage)
          : base(parentPage)
        {
        }

        /// <summary>
        /// Method to initialize a new instance of the <see cref="Background2D"/> class using serialized data. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that contains the serialized data. 
        /// </param>
        /// <param name="context">
        /// The source and destination for the serialized stream. 
        /// </param>
        protected Background2D(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        /// <summary>
        /// Gets the wrapper's wrapper instance.
        /// </summary>
        internal override IWrapper? WrapperInstance
        {
            get
            {
                // Null when no wrapper is attached, so nothing reaches a chart.
                return Wrapper?.ChartInstance2D;
            }
        }

        /// <summary>
        ///     Gets the serialized data.</summary>
        /// <param name="info">
        ///     The info.</param>
        /// <param name="context">
        ///     The context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base writes its own fields first, matching the order in which the serialization
            // constructor reads them.
            base.GetObjectData(info, context);

            // on serialisation always write newest assembly version
            info.AddValue("Background2D_Version", 1);
        }
    }
}
