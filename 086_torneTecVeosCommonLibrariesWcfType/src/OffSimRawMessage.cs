using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    /// Base of every simulator message: a derived class sets its identification (module name,
    /// main and sub module number, message code) and dialog format and adds its parameters; the
    /// message is handed to the message handler, possibly across a service boundary, so it is a
    /// data contract.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OffSimParameterListItem))]
    [KnownType(typeof(OffSimMessageParameter))]
    public class OffSimRawMessage : IOffSimRawMessage, ICloneable
    {
        [DataMember]
        private List<IOffSimParameterListItem> parameters = new List<IOffSimParameterListItem>();

        public OffSimRawMessage(Severity severity)
        {
            Severity = severity;
        }

        [DataMember]
        public string ModuleName { get; set; }

        [DataMember]
        public int MainModuleNumber { get; set; }

        [DataMember]
        public int SubModuleNumber { get; set; }

        [DataMember]
        public int MessageCode { get; set; }

        [DataMember]
        public Severity Severity { get; set; }

        [DataMember]
        public DialogFormat DialogFormat { get; set; }

        public IList<IOffSimParameterListItem> Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Adds a parameter; parameters fill the message text's placeholders in the order added.
        /// </summary>
        public void AddParameter(object value)
        {
            AddParameter(value, null);
        }

        /// <summary>
        /// Adds a parameter with link information (e.g. "&lt;url&gt;path&lt;/url&gt;").
        /// </summary>
        public void AddParameter(object value, string linkInfo)
        {
            parameters.Add(new OffSimParameterListItem(value, linkInfo));
        }

        /// <summary>
        /// A copy with its own parameter list, so the receiver never shares the sender's object.
        /// </summary>
        public object Clone()
        {
            var clone = (OffSimRawMessage)MemberwiseClone();
            clone.parameters = new List<IOffSimParameterListItem>(parameters);
            return clone;
        }

        public override string ToString()
        {
            return string.Format("{0} {1}-{2}-{3} ({4})", ModuleName, MainModuleNumber, SubModuleNumber, MessageCode, Severity);
        }
    }

    /// <summary>
    /// One parameter of a message with its optional link information.
    /// </summary>
    [DataContract]
    public class OffSimParameterListItem : IOffSimParameterListItem
    {
        public OffSimParameterListItem(object value, string linkInfo)
        {
            Value = value;
            LinkInfo = linkInfo;
        }

        [DataMember]
        public object Value { get; private set; }

        [DataMember]
        public string LinkInfo { get; private set; }
    }

    /// <summary>
    /// A parameter naming an object of the given link type; the message browser shows the name and
    /// links it as "&lt;linkType&gt;name&lt;/linkType&gt;".
    /// </summary>
    [DataContract]
    public class OffSimMessageParameter : IOffSimMessageParameter
    {
        public OffSimMessageParameter(string linkType, string name)
        {
            LinkType = linkType;
            Name = name;
        }

        /// <summary>
        /// A parameter naming a model object; its GUID is the link type.
        /// </summary>
        public OffSimMessageParameter(Guid objectId, string name) : this(objectId.ToString(), name)
        {
        }

        [DataMember]
        public string LinkType { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
