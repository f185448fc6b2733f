/*
 * Holds one PDU entry of an ECU configuration as a subcontainer under a parent container home. The
 * entry has six parameters: direction, handle id, an optional message id, target name, a
 * multi-valued controller reference and a single PDU reference. Both constructors run _init, which
 * creates a Parameter or Parameters holder for each one, bound to this container. The public
 * properties read and write through those holders. GetPropertyInformation returns a static table
 * that lists each property's name, kind and definition path. The IModuleContainer members are
 * implemented explicitly and forward to the ContainerBase members.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
   /// <summary>
   /// The class attributes carry the schema metadata for this container. It is a SUBCONTAINER with
   /// lower multiplicity 1 and an empty upper multiplicity; elsewhere in this class, the same empty
   /// value sits next to a display name of [1...inf]. BrowsableAttribute(false) hides the whole
   /// container from System.ComponentModel property grids.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
   [System.ComponentModel.DescriptionAttribute("Contains information about a transferred protocol data unit.")]
   [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2b5c4726-3d4f-4b3d-822e-ee67fe867832")]
   [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("DsIdBusIfPdu")]
   [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
   [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
   [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu")]
   [System.ComponentModel.BrowsableAttribute(false)]
   [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(EnumContainerType.SUBCONTAINER)]
   public class DsIdBusIfPdu : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IDsIdBusIfPdu, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer, global::torneTec.CmnEcuConfigBaseServices.IContainerHome, global::torneTec.CmnEcuConfigBaseServices.IContainerSource, global::torneTec.CmnEcuConfigBaseServices.IModulePart, global::torneTec.CmnEcuConfigBaseServices.IApplyCancel, global::torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider {

      /// <summary>
      /// Each private holder owns its parameter's stored value, and the matching public property
      /// only forwards to it, so the holder is the single source of truth. These fields are null
      /// until _init runs, which is why both constructors call it.
      /// </summary>
      private global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumDsIdBusIfPduDirection> _DsIdBusIfPduDirection;
      private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _DsIdBusIfPduHandleId;
      /// <summary>
      /// The value type is nullable because this parameter has lower multiplicity 0, so a PDU may
      /// have no message id.
      /// </summary>
      private global::torneTec.CmnEcuConfigBaseServices.Parameter<long?> _DsIdBusIfPduMessageId;
      private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfTargetPduName;
      /// <summary>
      /// This is the plural Parameters holder, so it keeps a collection of reference strings rather
      /// than one value; the public property hands out the holder itself.
      /// </summary>
      private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _DsIdBusIfControllerReference;
      private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _DsIdBusIfPduReference;

      /// <summary>
      /// Creates the container without a parent or name, but still runs _init so every property
      /// getter has a holder to read from.
      /// </summary>
      public DsIdBusIfPdu() {
         this._init();
      }
      /// <summary>
      /// C# runs the base constructor with parent and name first, so the container is attached
      /// before _init creates the parameter holders that take this as their owner.
      /// </summary>
      public DsIdBusIfPdu(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
              base(parent, name) {
         this._init();
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("The direction of the transferred PDU")]
      [System.ComponentModel.DefaultValueAttribute("TX")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_ENUMERATION)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
      public EnumDsIdBusIfPduDirection DsIdBusIfPduDirection {
         get {
            // After _init this returns TX, which matches the DefaultValue attribute, until a
            // caller sets another direction.
            return this._DsIdBusIfPduDirection.GetValue();
         }
         set {
            this._DsIdBusIfPduDirection.SetValue(value);
         }
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("The handle id of the transferred PDU")]
      [System.ComponentModel.DefaultValueAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId")]
      [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_INTEGER)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
      public long DsIdBusIfPduHandleId {
         // This property does no range check itself; the 0 to 65535 range lives only in the
         // MinValue and MaxValue attributes. _init seeds the value with 0.
         get {
            return this._DsIdBusIfPduHandleId.GetValue();
         }
         set {
            this._DsIdBusIfPduHandleId.SetValue(value);
         }
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("The unique id of the transferred PDU - equal to the protected ID of the LIN PDU and the Slot " +
          "ID of the FlexRay PDU.")]
      [System.ComponentModel.DefaultValueAttribute("65536")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId")]
      [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
      [torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_INTEGER)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
      public long? DsIdBusIfPduMessageId {
         // _init creates this holder but never calls SetValue on it, so the starting value is
         // whatever a fresh Parameter<long?> yields. Assigning null is how a caller expresses an
         // absent message id, since the type allows it.
         get {
            return this._DsIdBusIfPduMessageId.GetValue();
         }
         set {
            this._DsIdBusIfPduMessageId.SetValue(value);
         }
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("The name of the transferred PDU in the target layer")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName")]
      [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_STRING)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE)]
      public string DsIdBusIfTargetPduName {
         get {
            // _init seeds this with an empty string, so a new instance starts with a non-null name
            // that matches the DefaultValue attribute.
            return this._DsIdBusIfTargetPduName.GetValue();
         }
         set {
            this._DsIdBusIfTargetPduName.SetValue(value);
         }
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("Reference to the Controller which sends or receives this PDU")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference")]
      [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
      [System.ComponentModel.DisplayName("DsIdBusIfControllerReference [1...inf]")]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_REFERENCE)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NAVIGATION)]
      [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfIdealizedController", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public IParameters<string> DsIdBusIfControllerReference {
         // There is no setter, and the getter returns the same holder instance that _init created.
         // Callers therefore add or remove controller references on the returned
         // IParameters<string> itself. Each entry is meant to point at a
         // DsIdBusIfIdealizedController container, as the DestinationRef attribute states.
         get {
            return this._DsIdBusIfControllerReference;
         }
      }

      [System.ComponentModel.CategoryAttribute("DsIdBusIfPdu")]
      [System.ComponentModel.DescriptionAttribute("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-St" +
          "ack.")]
      [System.ComponentModel.DefaultValueAttribute("")]
      [torneTec.CmnEcuConfigBaseServices.OriginAttribute("TORNETEC_VEOS")]
      [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
      [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference")]
      [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.PARAMETER_REFERENCE)]
      [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NAVIGATION)]
      [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string DsIdBusIfPduReference {
         get {
            // This is a single reference string that points into the EcuC Pdu collection, as the
            // DestinationRef attribute states. _init never sets it, so it starts as whatever a
            // fresh Parameter<string> yields, not necessarily an empty string.
            return this._DsIdBusIfPduReference.GetValue();
         }
         set {
            this._DsIdBusIfPduReference.SetValue(value);
         }
      }

      /// <summary>
      /// Creates every parameter holder with this container as owner and a name string equal to its
      /// property name; those names also appear in propertyInformation, so a rename must touch all
      /// three places. Direction, handle id and target name get starting values that match their
      /// DefaultValue attributes. Message id, controller reference and PDU reference are created
      /// without a value.
      /// </summary>
      private void _init() {
         this._DsIdBusIfPduDirection = new global::torneTec.CmnEcuConfigBaseServices.Parameter<EnumDsIdBusIfPduDirection>(this, "DsIdBusIfPduDirection");
         this._DsIdBusIfPduDirection.SetValue(EnumDsIdBusIfPduDirection.TX);
         this._DsIdBusIfPduHandleId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "DsIdBusIfPduHandleId");
         this._DsIdBusIfPduHandleId.SetValue(((long)(0)));
         this._DsIdBusIfPduMessageId = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long?>(this, "DsIdBusIfPduMessageId");
         this._DsIdBusIfTargetPduName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DsIdBusIfTargetPduName");
         this._DsIdBusIfTargetPduName.SetValue(((string)("")));
         this._DsIdBusIfControllerReference = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "DsIdBusIfControllerReference", false);
         this._DsIdBusIfPduReference = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "DsIdBusIfPduReference");
      }
      /// <summary>
      /// Returns the one static array shared by every DsIdBusIfPdu instance, not a copy, so entries
      /// reached through it are the same objects for all instances.
      /// </summary>
      public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
        return DsIdBusIfPdu.propertyInformation;
      }

      /// <summary>
      /// This table lists one entry per public property, in declaration order: six in all. Four are
      /// VALUE entries and the two references are NAVIGATION entries, matching each property's
      /// PropertyTypeAttribute. Each entry has a single path equal to that property's
      /// DefinitionRefAttribute. The static initializer runs once for the type.
      /// </summary>
      private static ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfPduDirection", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduDirection"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfPduHandleId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduHandleId"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfPduMessageId", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduMessageId"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfTargetPduName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.VALUE, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfTargetPduName"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfControllerReference", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NAVIGATION, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfControllerReference"})),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("DsIdBusIfPduReference", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NAVIGATION, new global::System.Collections.Generic.List<string>(new string[] {
                            "/torneTec_VEOS/DsIdBusIf/DsIdBusIfPdu/DsIdBusIfPduReference"}))};

      #region explicit interface implementations for interface IModuleContainer

      /// <summary>
      /// SetName and CheckSetName are reachable only through an IModuleContainer-typed reference
      /// and pass the name straight to the ContainerBase methods.
      /// </summary>
      void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
         base.SetName(name);
      }
      bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
         return base.CheckSetName(name);
      }
      /// <summary>
      /// Forwards to the base DefinitionReference; the interface exposes only a getter here.
      /// </summary>
      string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
         get {
            return base.DefinitionReference;
         }
      }
      /// <summary>
      /// Both the getter and setter forward to the base Description, so the interface and the base
      /// class always see the same text.
      /// </summary>
      string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
         get {
            return base.Description;
         }
         set {
            base.Description = value;
         }
      }

      #endregion
   }
}
