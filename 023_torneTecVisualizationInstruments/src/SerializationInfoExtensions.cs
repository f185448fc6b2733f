using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    internal static class SerializationInfoExtensions
    {
        /// <summary>
        /// Reads the value stored under <paramref name="name"/> as a <typeparamref name="T"/>.
        /// </summary>
        public static T GetValue<T>(this SerializationInfo info, string name)
        {
            return (T)info.GetValue(name, typeof(T));
        }
    }
}
