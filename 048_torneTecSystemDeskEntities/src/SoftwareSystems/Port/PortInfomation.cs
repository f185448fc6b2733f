/*
 * Gathers the icons used for ports, each as a pair of a string key and an image read from
 * SoftwareSystemsResources. Each field names one icon per port kind, and AllIcons collects all ten
 * in one array so callers can enumerate them together. All values are fixed once, when the class's
 * static initializer runs.
 */
using System; 
using System.Drawing; 
using System.Collections.Generic; 
 
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties; 
 
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port 
{ 
    [Serializable] 
    static class PortInfomation 
    { 
        /// <summary>
        /// The default port icon; it is also the first entry of AllIcons.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.PortIcon", SoftwareSystemsResources.PortIcon); 
        public static readonly KeyValuePair<string, Image> SenderPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.SenderInterfaceIcon", SoftwareSystemsResources.SenderInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ReceiverPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ReceiverInterfaceIcon", SoftwareSystemsResources.ReceiverInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> SenderReceiverPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.SenderReceiverInterfaceIcon", SoftwareSystemsResources.SenderReceiverInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ClientPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ClientInterfaceIcon", SoftwareSystemsResources.ClientInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ServerPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ServerInterfaceIcon", SoftwareSystemsResources.ServerInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ClientServerPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ClientServerInterfaceIcon", SoftwareSystemsResources.ClientServerInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ModeSenderPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeSenderInterfaceIcon", SoftwareSystemsResources.ModeSenderInterfaceIcon); 
        public static readonly KeyValuePair<string, Image> ModeReceiverPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeReceiverInterfaceIcon", SoftwareSystemsResources.ModeReceiverInterfaceIcon); 
        /// <summary>
        /// The key and image here come from the ModeSwitch resource, not from a name that matches
        /// the field.
        /// </summary>
        public static readonly KeyValuePair<string, Image> ModeSenderReceiverPortIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeSwitchInterfaceIcon", SoftwareSystemsResources.ModeSwitchInterfaceIcon); 
 
        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the fields
        /// it lists. If it were placed above them, it would capture default pairs whose key and
        /// image are both null. The ten entries keep the field order, starting with DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] 
        { 
            DefaultIcon, 
            SenderPortIcon, 
            ReceiverPortIcon, 
            SenderReceiverPortIcon, 
            ClientPortIcon, 
            ServerPortIcon, 
            ClientServerPortIcon, 
            ModeSenderPortIcon, 
            ModeReceiverPortIcon, 
            ModeSenderReceiverPortIcon 
        }; 
    } 
} 
