namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

    /// <summary>
    /// Grid row adapter for an interface part (port prototype) of a port type: name, interface mode, service
    /// flag, the interface type it refers to and its description.
    /// </summary>
    internal class WrapPortType : EntityBaseWrapper
    {
        private readonly InterfacePart interfacePart;

        public WrapPortType(InterfacePart entity)
            : base(entity)
        {
            this.interfacePart = entity;
        }

        /// <summary>
        /// The wrapped interface part.
        /// </summary>
        public InterfacePart WrapInterfacePart
        {
            get { return this.interfacePart; }
        }

        /// <summary>
        /// The name; while the part rejects the last entry, the entry is shown.
        /// </summary>
        public string NameGui
        {
            get
            {
                IDataErrorInfo error = this.interfacePart;
                if (error != null && !string.IsNullOrEmpty(error["NameGui"]))
                {
                    return this.columnValues["NameGui"] as string;
                }

                return this.interfacePart.NameGui;
            }
            set
            {
                this.columnValues["NameGui"] = value;
                this.interfacePart.NameGui = value;
            }
        }

        public InterfaceClass InterfaceMode
        {
            get { return this.interfacePart.InterfaceMode; }
            set { this.interfacePart.InterfaceMode = value; }
        }

        public bool IsServiceGui
        {
            get { return this.interfacePart.IsServiceGui; }
            set { this.interfacePart.IsServiceGui = value; }
        }

        /// <summary>
        /// The name of the interface type the part refers to.
        /// </summary>
        public string LibraryElement
        {
            get { return this.interfacePart.EntityType?.Name ?? string.Empty; }
        }

        public string DescriptionGui
        {
            get { return this.interfacePart.DescriptionGui; }
            set { this.interfacePart.DescriptionGui = value; }
        }
    }
}
