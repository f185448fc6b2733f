/*
 * Generates the collection wrapper for a multi-value container. It writes an interface to the
 * exported-types stream, listing the items through WriteMemberOfCollection plus Parent and Root.
 * It writes a class to the source stream that derives from SubContainers over the item's class and
 * interface. Names come from the item's short name with an "s" suffix, and the item's definition
 * reference and choice flag are reused in the class attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;



namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
   /// <summary>
   /// This class represents a collection of containers. As specified in the data model the collection is
   /// not really a class, but a list of used items. This class wraps the X_ClassName items into a collection
   /// and processed all collection findings (index, item ...).
   /// </summary>
   internal class Containers : ICodeGenClassRoot
   {
      #region Fields
      
      String interfaceName = "";
      String className = "";
      String shortName = "";

      bool requiresIndex;

      Container item;

      #endregion

      #region Properties

      internal String ClassName
      {
         get
         {
            return className;
         }
      }

      internal String InterfaceName
      {
         get
         {
            return interfaceName;
         }
      }

      internal Container Item
      {
         get
         {
            return item;
         }
      }
      
      #endregion

      #region Constructors

      internal Containers(Container collectionItem, List<string> usedIdentifiers)
      {
         this.item = collectionItem;
         shortName = collectionItem.ShortName;

         // For an item short name "Port" the candidates are "IPorts" and "_Ports", which
         // GetUniqueName resolves against the caller's list.
         interfaceName = CodeGenHelpers.GetUniqueName("I" + shortName + "s", usedIdentifiers);
         className = CodeGenHelpers.GetUniqueName("_" + shortName + "s", usedIdentifiers);
         // Read from the item's node and emitted later as the value of the RequiresIndex
         // attribute.
         requiresIndex = CodeGenHelpers.RequiresIndex(item.Node);
      }

      #endregion

      #region Methods


      public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
      {
         // The interface goes to the exported-types stream and the class goes to the source
         // stream, the same split that Container.Create uses.
         this.createInterface(sourceCodeExportedTypes , mappings, namespaceGuid);         
         this.createClass(sourceCode, mappings, namespaceGuid);
      }

      private void createClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
      {
         sourceCode.WriteLine("");
         CodeGenHelpers.AddSummary(sourceCode, new String[0], CodeGenHelpers.Indent.Indent4);

         CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
         sourceCode.WriteLine("    [ComVisible(true)]");
         sourceCode.WriteLine("    [ComDefaultInterface(typeof(" + interfaceName + "))]");
         sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
         sourceCode.WriteLine("    [DefinitionRef(\"" + item.DefinitionRef + "\")]");
         sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, className).ToString() + "\")]");
         sourceCode.WriteLine("    [RequiresIndex(" + CodeGenHelpers.GetBoolString(requiresIndex) + ")]");
         // The class always carries the multi-value container type, plus a second
         // ContainerTypeAttribute giving the item's own kind.
         sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.MULTI_VALUE_CONTAINER)]");         

         if(!item.IsChoiceContainer)
         {
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.CONTAINER)]");
         }
         else
         {
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.CHOICE_CONTAINER)]");         
         }
         
         // The generic base takes the item's class and interface names: item names "_Port" and
         // "IPort" give "SubContainers<_Port,IPort>".
         sourceCode.WriteLine("    public class " + className + " : SubContainers<" + item.ClassName + "," + item.InterfaceName + "> , " + interfaceName);
         sourceCode.WriteLine("    {");

         CodeGenHelpers.AddSummary(sourceCode, new String[0], CodeGenHelpers.Indent.Indent8);
         // The generated constructor only forwards the parent object to the SubContainers base.
         sourceCode.WriteLine("        public " + className + "(object parent)");
         sourceCode.WriteLine("                 : base(parent){}");
         sourceCode.WriteLine("");
         sourceCode.WriteLine("    }");
         sourceCode.WriteLine("");

      }

      /// <summary>
      /// Unlike Container's interface, this one extends IAutomationBase rather than
      /// IEcucContainerValue. It declares only what WriteMemberOfCollection writes, plus Parent and
      /// Root.
      /// </summary>
      public void createInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
      {
         sourceCode.WriteLine("");
         String[] summary = new String[1];
         // The summary names the item class, for example "Manages the list of the _Port elements".
         summary[0] = "Manages the list of the " + item.ClassName + " elements";

         CodeGenHelpers.AddSummary(sourceCode, summary, CodeGenHelpers.Indent.Indent4);
         CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
         
         sourceCode.WriteLine("    [ComVisible(true)]");
         sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, interfaceName).ToString() + "\")]"); 

         sourceCode.WriteLine("    public interface " + interfaceName + " : IAutomationBase");
         sourceCode.WriteLine("    {");

         CodeGenHelpers.WriteMemberOfCollection(sourceCode, item.InterfaceName);

         sourceCode.WriteLine("        /// <summary>");
         sourceCode.WriteLine("        /// Gets the parent element.");
         sourceCode.WriteLine("        /// </summary>");
         sourceCode.WriteLine("        object Parent { get; }");
         sourceCode.WriteLine("");

         sourceCode.WriteLine("        /// <summary>");
         sourceCode.WriteLine("        /// Gets the SystemDesk application element.");
         sourceCode.WriteLine("        /// </summary>");
         sourceCode.WriteLine("        [ComVisible(false)]");
         // Root is declared with new and hidden from COM.
         sourceCode.WriteLine("        new IApplication Root { get; }");
         sourceCode.WriteLine("");

         sourceCode.WriteLine("    }");
      }
      #endregion // Methods
   }
}
