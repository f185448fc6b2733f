using System;
using System.Runtime.InteropServices;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using System.Runtime.Serialization;

namespace torneTec.Common.VariableServices.FilterExpressions
{ 
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("673D99E1-A992-4F1D-8677-E65139229C57")]
    [Serializable]
    public class VariableMemorySegment : IVsMemorySegment, ISerializable
    {
        private string name;
        private int address;
        private int size;
        private String variableDescriptionName;

        #region IVsMemorySegment Members

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public int Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public string VariableDescriptionName
        {
            get
            {
                return variableDescriptionName;
            }
            set
            {
                variableDescriptionName = value;
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Version 1 is written first; the deserialization constructor checks the same number, so
        /// both must change together.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // define version number of the serialization info
            // we have to do this every time when delivering a new version.
            info.AddValue(ExtensionMethods.Version, 1);

            // add common members. this properties are part of the initial version
            info.AddValue("name", this.name);
            info.AddValue("address", this.address);
            info.AddValue("size", this.size);
            info.AddValue("variableDescriptionName", this.variableDescriptionName);
        }

        // called by ISerializable during de-serialization
        protected VariableMemorySegment(SerializationInfo info, StreamingContext context)
        {
            // checks the version.
            // if a version entry exists and does not match the expected version an exception is thrown
            info.CheckVersion(1);

            // restore common members.
            name = info.GetString("name");
            address = info.GetInt32("address");
            size = info.GetInt32("size");
            variableDescriptionName = info.GetString("variableDescriptionName");
        }

        public VariableMemorySegment()
        {
        }
        
        #endregion
    }
}
