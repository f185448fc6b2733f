using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.ITypeImpl
{
    /// <summary>
    /// A type made of functors: ValuesFunctor gives the values, ValueToStringFunctor their text
    /// (ToString when not set). RaiseEvent tells views that the values changed.
    /// </summary>
    public class SimpleType : IType
    {
        public event VoidFunctor<IType, EventArgs> Changed;

        public Functor<IEnumerable<object>> ValuesFunctor { get; set; }

        public Functor<object, string> ValueToStringFunctor { get; set; }

        public IEnumerable<object> Values => ValuesFunctor == null ? new object[0] : ValuesFunctor();

        public string ValueToString(object value)
        {
            if (ValueToStringFunctor != null)
            {
                return ValueToStringFunctor(value);
            }

            return value == null ? null : value.ToString();
        }

        public void RaiseEvent(EventArgs e)
        {
            Changed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The shared standard types.
    /// </summary>
    public static class ITypeServicePoint
    {
        /// <summary>Values that are images; shown as the image, read as no text.</summary>
        public static readonly SimpleType imageType = new SimpleType { ValueToStringFunctor = v => v is Image ? string.Empty : v?.ToString() };
    }
}
