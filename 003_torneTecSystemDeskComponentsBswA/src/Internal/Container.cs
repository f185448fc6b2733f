/*
 * Turns one container definition node from the description XML into generated C# source: an
 * interface and a class implementing it. The constructor reads the node's short name, description,
 * definition reference and choice flag, and derives the two type names. Create builds one member
 * list from sub-containers, choices, parameters and reference parameters, ending with a
 * definition-root member. It hands that list to createInterface, which writes to the
 * exported-types stream, and then to createClass, which writes to the source stream. Multi-value
 * items are fetched from CodeGenMappings, so their collections need registering there before
 * Create runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
   internal class Container : ICodeGenClassRoot
   {
      #region Fields

      XmlNode container;            
      String[] descriptions;
      String interfaceName = "";
      String className = "";
      String shortName = "";
      String moduleRef;
      bool isOptional;
      String definitionRef = "";
      bool isChoiceContainer = false;
      /// <summary>
      /// Filled by Create and read by both writers; it is rebuilt on each Create call and stays
      /// null before the first one.
      /// </summary>
      List<ICodeGenClassMember> members;

      #endregion

      #region Properties

      /// <summary>
      /// This property returns the Xml definition node of the container.
      /// </summary>
      public XmlNode Node
      {
         get
         {
            return container;
         }
      }

         
      public String ShortName
      {
         get
         {
            return shortName;
         }
      }
  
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

      public String DefinitionRef
      {
         get
         {
            return definitionRef;
         }
      }

      public bool IsChoiceContainer
      {
         get
         {
            return isChoiceContainer;
         }
      }

      public String[] Descriptions
      {
         get
         {
            return descriptions;
         }
      }

      #endregion


      #region Constructors

      public Container(XmlDocument xmlDoc, XmlNode container, string moduleRef, List<string> usedIdentifierModule)
      {
         this.container = container;

         // The node must have a SHORT-NAME child element; without one the indexer returns null and
         // reading InnerText throws.
         shortName = container["SHORT-NAME"].InnerText;
         descriptions = CodeGenHelpers.GetDescription(container);
         // Type names are the short name with an "I" or "_" prefix: "General" gives the candidates
         // "IGeneral" and "_General", which GetUniqueName resolves against the module-wide
         // identifier list.
         interfaceName = CodeGenHelpers.GetUniqueName("I" + shortName, usedIdentifierModule);
         className = CodeGenHelpers.GetUniqueName("_" + shortName, usedIdentifierModule);
         definitionRef = CodeGenHelpers.GetDefinitonRef(container);
         isChoiceContainer = CodeGenHelpers.IsChoiceContainer(xmlDoc, container);
         isOptional = CodeGenHelpers.IsOptional(container);
         this.moduleRef = moduleRef;
      }

      #endregion

      #region Methods

      /// <summary>
      /// Generates the code for this class.
      /// </summary>
      public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
      {
         // A per-class identifier list, separate from the module-wide one, seeded with this type's
         // own two names and passed to every member constructor that takes a list.
         List<string> usedIdentifiers = new List<string>();
         usedIdentifiers.Add(interfaceName);
         usedIdentifiers.Add(className);

         XmlDocument docXml = container.OwnerDocument;

         members = new List<ICodeGenClassMember>();
         
         
         // Ensures that at most one MemberSymbolicNameValue is added. It goes to the first
         // single-value, non-optional parameter, in GetParameters order, that
         // IsSymbolicNameValueParameter accepts.
         bool foundSymbolicValueParameter = false;

         // A choice container gets one MemberChoiceContainer for its own node, created with false,
         // and none of the sub-container or parameter loops below run for it.
         if (isChoiceContainer)
         {
            ICodeGenClassMember choiceMember = new MemberChoiceContainer(docXml, container, false);
            members.Add(choiceMember);         
         }
         else
         {
            foreach (XmlNode curNode in CodeGenHelpers.GetSubContainers(docXml, container))
            {
               if (CodeGenHelpers.IsForbidden(curNode))
               {
                  continue;
               }

               // A single-value sub-container becomes a MemberContainer. A multi-value one becomes
               // a MemberContainers wrapping the collection registered for that node, or null if
               // none was registered.
               if (!CodeGenHelpers.IsMultiValue(curNode))
               {
                  ICodeGenClassMember containerMember = new MemberContainer(curNode, usedIdentifiers);
                  members.Add(containerMember);
               }
               else
               {
                  Containers containers = mappings.GetCollectionMapping(curNode);
                  ICodeGenClassMember containerMember = new MemberContainers(containers, usedIdentifiers);
                  members.Add(containerMember);
               }
            }

            foreach (XmlNode curNode in CodeGenHelpers.GetChoice(docXml, container))
            {
               if (CodeGenHelpers.IsForbidden(curNode))
               {
                  continue;
               }

               // For choice nodes the pairing is the reverse of the one for sub-containers:
               // single-value ones become MemberChoiceContainer with true, and multi-value ones
               // become MemberContainer.
               if (!CodeGenHelpers.IsMultiValue(curNode))
               {
                  ICodeGenClassMember containerMember = new MemberChoiceContainer(docXml, curNode, true);
                  members.Add(containerMember);
               }
               else
               {
                  ICodeGenClassMember containerMember = new MemberContainer(curNode, usedIdentifiers);
                  members.Add(containerMember);
               }
            }

            // Nodes from GetChoices become MemberChoiceContainer with true, whatever their
            // multiplicity.
            foreach (XmlNode curNode in CodeGenHelpers.GetChoices(docXml, container))
            {
               if (CodeGenHelpers.IsForbidden(curNode))
               {
                  continue;
               }

                              
               MemberChoiceContainer containerMember = new MemberChoiceContainer(docXml, curNode, true);

               members.Add(containerMember);
            }


            foreach (XmlNode curNode in CodeGenHelpers.GetParameters(docXml, container))
            {
               if (CodeGenHelpers.IsForbidden(curNode))
               {
                  continue;
               }
               // A multi-value parameter becomes a MemberParameters over the Parameters collection
               // the mappings hold for its node, or null if there is none.
               if (CodeGenHelpers.IsMultiValue(curNode))
               {
                  MemberParameters multiValueParameter = new MemberParameters(mappings.GetParameterCollection(curNode), usedIdentifiers);
                  members.Add(multiValueParameter);   
               }
               else
               {
                  MemberParameter parameter = new MemberParameter(curNode, usedIdentifiers);
                  members.Add(parameter);

                  // The symbolic-name member is added directly after the parameter it wraps, so it
                  // follows that parameter in both the generated interface and the generated
                  // class.
                  if (!foundSymbolicValueParameter && CodeGenHelpers.IsSymbolicNameValueParameter(curNode) && !CodeGenHelpers.IsOptional(curNode))
                  {
                     foundSymbolicValueParameter = true;
                     members.Add(new MemberSymbolicNameValue(parameter, usedIdentifiers));
                  }
               }
            }

            foreach (XmlNode curNode in CodeGenHelpers.GetRefParameters(docXml, container))
            {
               if (CodeGenHelpers.IsForbidden(curNode))
               {
                  continue;
               }

               // Reference parameters follow the same multi-value rule as plain parameters, but
               // single ones become MemberRefParameter and never get a symbolic-name member.
               if (CodeGenHelpers.IsMultiValue(curNode))
               {
                  MemberParameters multiValueParameter = new MemberParameters(mappings.GetParameterCollection(curNode), usedIdentifiers);
                  members.Add(multiValueParameter);
               }

               else
               {
                  members.Add(new MemberRefParameter(curNode, usedIdentifiers));
               }
            }
         }
         
         // This sits outside the if, so every container, choice or not, ends its member list with
         // the definition root.
         members.Add(new MemberDefinitionRoot(this, usedIdentifiers));


         // Create Interface
         createInterface(sourceCodeExportedTypes, mappings, namespaceGuid);

         // Create class
         createClass(sourceCode, mappings, namespaceGuid);

      }


      /// <summary>
      /// Writes to the stream that Create passes for exported types: a COM-visible interface
      /// extending IEcucContainerValue, with a Guid attribute computed from the namespace GUID and
      /// the interface name.
      /// </summary>
      private void createInterface(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
      {
         sourceCode.WriteLine("");
         CodeGenHelpers.AddSummary(sourceCode, Descriptions, CodeGenHelpers.Indent.Indent4);
         
         CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
         sourceCode.WriteLine("    [ComVisible(true)]");
         sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, interfaceName).ToString() + "\")]");

         sourceCode.WriteLine("    public interface " + interfaceName + " : torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue");
         sourceCode.WriteLine("    {");
         sourceCode.WriteLine("");

         // Each member writes its interface declaration in list order, followed by a blank line,
         // before the base-interface members are appended.
         foreach (ICodeGenClassMember curMember in this.members)
         {
            curMember.CreateInterface(sourceCode, mappings, namespaceGuid);
            sourceCode.WriteLine("");
         }
         
         // Generate IAutomationBase
         CodeGenHelpers.GenerateBaseInterface(sourceCode, typeof(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue), false);

         sourceCode.WriteLine("    }");
         sourceCode.WriteLine("");
      }



      /// <summary>
      /// Writes the implementing class to the source stream. ClassInterfaceType.None gives the
      /// class no COM interface of its own, and the generated interface becomes its COM default.
      /// </summary>
      private void createClass(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
      {
         sourceCode.WriteLine("");
         CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent4);


         CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
         sourceCode.WriteLine("    [ComVisible(true)]");
         sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
         sourceCode.WriteLine("    [ComDefaultInterface(typeof(" + interfaceName + "))]");
         sourceCode.WriteLine("    [Guid(\"" + Uuid.NewUuid(namespaceGuid, className).ToString() + "\")]");
         sourceCode.WriteLine("    [DefinitionRef(\"" + definitionRef + "\")]");
         // Both branches emit the same class header; only the ContainerTypeAttribute value
         // differs, CONTAINER or CHOICE_CONTAINER.
         if (!isChoiceContainer)
         {
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.CONTAINER)]");         
            sourceCode.WriteLine("    public class " + className + " : SubContainer, " + interfaceName);
            sourceCode.WriteLine("    {");
         }
         else
         {
            sourceCode.WriteLine("    [ContainerTypeAttribute(EnumContainerType.CHOICE_CONTAINER)]");         
            sourceCode.WriteLine("    public class " + className + " : SubContainer, " + interfaceName);
            sourceCode.WriteLine("    {");

         }         

         // Implement interface methods
         foreach (ICodeGenClassMember curMember in this.members)
         {
            // Members emit their implementations in the same order as their interface
            // declarations, because both loops read the one list that Create built.
            curMember.CreateClass(sourceCode, mappings, namespaceGuid);
            sourceCode.WriteLine("");
         }

         // Generate IAutomationBase
         CodeGenHelpers.GenerateBaseInterface(sourceCode, typeof(torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue), true);

         sourceCode.WriteLine("    }");
         sourceCode.WriteLine("");


      }


      #endregion // Methods

   }
}
