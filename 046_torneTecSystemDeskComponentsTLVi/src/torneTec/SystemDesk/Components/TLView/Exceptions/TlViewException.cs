using System;

namespace torneTec.SystemDesk.Components.TLView.Exceptions
{
    /// <summary>
    /// Ends a translation after its error messages have been submitted.
    /// </summary>
    public class TlViewException : Exception
    {
        public TlViewException()
            : base("The translation of the RTE view was stopped by errors.")
        {
        }
    }

    /// <summary>
    /// Ends a translation on an internal inconsistency of the generator.
    /// </summary>
    public class TlViewInternalException : TlViewException
    {
    }
}
