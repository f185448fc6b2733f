// Stand-in for the value store COM library (torneTec.ValueStoreKernelLib3, a COM server of the host
// application): a value store holds a block of base values of one format with up to three dimensions
// and start indices, an instruction code, and a keyed collection of child stores. Here it is managed
// code keeping its values as doubles.
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.ValueStoreKernelLib3
{
    public interface IValueStore
    {
        int NumberOfBaseValuesInItem { get; }

        int XDimension { get; }

        int YDimension { get; }

        object Value { get; set; }

        object ValueStores { get; }

        int InstructionCode { get; set; }

        void Configure(int format, int numberOfBaseValues, int numberOfItems);

        void SetDimensions(int x, int y, int z);

        void SetDimensionStartIndex(int x, int y, int z);
    }

    public interface IValueStore2 : IValueStore
    {
        object Key { get; }
    }

    public interface IValueStore3 : IValueStore2
    {
    }

    public interface IValueStores : IEnumerable
    {
        int Count { get; }

        object this[object key] { get; }

        void Add(object key, IValueStore valueStore);
    }

    public interface IValueStoreFastRedefinition
    {
        void Put8ByteArray(int count, double[] values, int format);

        void Fill8ByteArray(int count, double[] values, int format, int startIndex);
    }

    public class ValueStoreClass : IValueStore3, IValueStoreFastRedefinition
    {
        private double[] m_Values = new double[0];
        private object m_Key;
        private readonly ValueStoreCollection m_Children;

        public ValueStoreClass()
        {
            m_Children = new ValueStoreCollection();
        }

        public int Format { get; private set; }

        public int NumberOfBaseValuesInItem => m_Values.Length;

        public int XDimension { get; private set; }

        public int YDimension { get; private set; }

        public int ZDimension { get; private set; }

        public int XStartIndex { get; private set; }

        public int YStartIndex { get; private set; }

        public int InstructionCode { get; set; }

        public object Key => m_Key;

        public object ValueStores => m_Children;

        /// <summary>
        /// The first base value, as a scalar store holds it, typed by the format (a VARTYPE: 3 is a
        /// 32-bit integer, 5 a double); <c>null</c> while the store holds none.
        /// </summary>
        public object Value
        {
            get => m_Values.Length == 0 ? null : Format == 3 ? (int)m_Values[0] : (object)m_Values[0];
            set
            {
                if (m_Values.Length == 0)
                {
                    m_Values = new double[1];
                }
                m_Values[0] = Convert.ToDouble(value);
            }
        }

        public void Configure(int format, int numberOfBaseValues, int numberOfItems)
        {
            Format = format;
            m_Values = new double[numberOfBaseValues * Math.Max(1, numberOfItems)];
        }

        public void SetDimensions(int x, int y, int z)
        {
            XDimension = x;
            YDimension = y;
            ZDimension = z;
        }

        public void SetDimensionStartIndex(int x, int y, int z)
        {
            XStartIndex = x;
            YStartIndex = y;
        }

        public void Put8ByteArray(int count, double[] values, int format)
        {
            if (count > m_Values.Length)
            {
                Array.Resize(ref m_Values, count);
            }
            Array.Copy(values, m_Values, count);
        }

        public void Fill8ByteArray(int count, double[] values, int format, int startIndex)
        {
            Array.Copy(m_Values, startIndex, values, 0, Math.Min(count, m_Values.Length - startIndex));
        }

        private sealed class ValueStoreCollection : IValueStores
        {
            private readonly List<ValueStoreClass> m_Items = new List<ValueStoreClass>();

            public int Count => m_Items.Count;

            public object this[object key]
            {
                get
                {
                    if (key is int index)
                    {
                        return m_Items[index];
                    }
                    return m_Items.Find(item => Equals(item.m_Key, key));
                }
            }

            public void Add(object key, IValueStore valueStore)
            {
                var store = (ValueStoreClass)valueStore;
                store.m_Key = key;
                m_Items.RemoveAll(item => Equals(item.m_Key, key));
                m_Items.Add(store);
            }

            public IEnumerator GetEnumerator() => m_Items.GetEnumerator();
        }
    }
}
