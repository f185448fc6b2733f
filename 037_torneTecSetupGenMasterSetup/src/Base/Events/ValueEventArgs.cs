#region Using directives

using System;

#endregion

namespace torneTec.SetupGen.MasterSetup.Base.Events
{
    /// <summary>
    /// class used to exchange information between the class MsEvents
    /// and its subscribers 
    /// </summary>
    public class ValueEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the constructor and never changed, so subscribers all see the same value.
        /// </summary>
        private readonly object _value;
        public object Value
        {
            get { return _value; }
        }

        public ValueEventArgs(object value)
        {
            _value = value;
        }
    }
}
