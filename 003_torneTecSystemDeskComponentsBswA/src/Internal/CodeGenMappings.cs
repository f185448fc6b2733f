using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
   
   /// <summary>
   /// This class maps the elements found in the Bsw Description file that
   /// represent the architecture of the BSW Module to the coresponding code
   /// generation classes.
   /// </summary>
   internal class CodeGenMappings
   {
      #region Attributes


      /// <summary>
      /// Keyed by definition ref string; when two nodes share a ref, the first one registered is
      /// kept and later ones are ignored.
      /// </summary>
      Dictionary<string, XmlNode> defRefMapping;

      /// <summary>
      /// Maps a container XmlNode to its generated Container class. Add keeps the first mapping for
      /// a node and never replaces it.
      /// </summary>
      Dictionary<XmlNode, Container> containerMappings;

      /// <summary>
      /// Maps a multi-value container node to the Containers collection class that Container.Create
      /// looks up for it.
      /// </summary>
      Dictionary<XmlNode, Containers> collectionMappings;

      /// <summary>
      /// Maps a multi-value parameter or reference node to its Parameters collection.
      /// Container.Create reads this map for multi-value members.
      /// </summary>
      Dictionary<XmlNode, Parameters> parameterCollectionMappings;

      /// <summary>
      /// Several parameter nodes can share one Enumeration; each node keeps the first enumeration
      /// assigned to it.
      /// </summary>
      Dictionary<XmlNode, Enumeration> enumerationMapping;

      /// <summary>
      /// Mapping between the XmlNode defining a parameter and the corresponding ParameterDefinition
      /// </summary>
      Dictionary<XmlNode, ParameterDefinition> parameterDefinitionMapping;

      /// <summary>
      /// Mapping between the XmlNode defining a container and the corresponding ContainerDefinition
      /// </summary>
      Dictionary<XmlNode, ContainerDefinition> containerDefinitionMapping;

      /// <summary>
      /// Mapping between Containers and DefinitionRoots
      /// </summary>
      Dictionary<Container, DefinitionRoot> definitionRootMapping;

      /// <summary>
      /// Mapping between Modules and DefinitionRoots
      /// </summary>
      Dictionary<Module, DefinitionRoot> moduleDefinitionRootMapping;

      #endregion // Attributes

      #region Constructors

      /// <summary>
      /// <para>
      /// Constructs all CodeGenMapping objects to capture mappings between the XmlNodes
      /// that define the BSW architecture and the code generation classes.
      /// </para>
      /// </summary>
      internal CodeGenMappings ()
      {
         containerMappings = new Dictionary<XmlNode, Container>();
         collectionMappings = new Dictionary<XmlNode, Containers>();
         parameterCollectionMappings = new Dictionary<XmlNode, Parameters>();
         defRefMapping = new Dictionary<string, XmlNode>();
         enumerationMapping = new Dictionary<XmlNode, Enumeration>();
         parameterDefinitionMapping = new Dictionary<XmlNode, ParameterDefinition>();
         containerDefinitionMapping = new Dictionary<XmlNode, ContainerDefinition>();
         definitionRootMapping = new Dictionary<Container, DefinitionRoot>();
         moduleDefinitionRootMapping = new Dictionary<Module, DefinitionRoot>();
      }

      #endregion // Constructors

      #region Methods

      /// <summary>
      /// Creates the captured enumeration mappings.
      /// </summary>
      /// <param name="xmlParameters">Xml nodes of the parameters</param>
      internal void AddEnumerationMapping(List<XmlNode> xmlParameters, Enumeration enumeration)
      {
         // Nodes that are already mapped keep their enumeration, so calling this again with
         // another enumeration changes nothing for them.
         foreach(XmlNode xmlParameter in xmlParameters)
         {
            if (!enumerationMapping.ContainsKey(xmlParameter))
            {
               enumerationMapping.Add(xmlParameter, enumeration);
            }
         }        
      }

      /// <summary>
      /// Returns null when the parameter node has no enumeration mapping.
      /// </summary>
      internal Enumeration GetEnumeration(XmlNode xmlParameter)
      {
         Enumeration enumeration = null;
         if (enumerationMapping.ContainsKey(xmlParameter))
         {
            enumeration = enumerationMapping[xmlParameter];
         }

         return enumeration;
      }

      /// <summary>
      /// Maps the definition ref value of a container/parameter to its xml node.
      /// </summary>
      internal void RegisterDefinitionReferences(XmlNode xmlNode)
      {
         // A duplicate definition ref is skipped rather than thrown, so the first node registered
         // under a ref wins.
         String definitionRef = CodeGenHelpers.GetDefinitonRef(xmlNode);
         if (!defRefMapping.ContainsKey(definitionRef))
         {
            defRefMapping.Add(definitionRef, xmlNode);
         }
      }

      /// <summary>
      /// Maps the definition ref values of containers/parameters to their xml nodes.
      /// </summary>
      internal void RegisterDefinitionReferences(List<XmlNode> xmlNodes)
      {
         foreach (XmlNode xmlNode in xmlNodes)
         {
            RegisterDefinitionReferences(xmlNode);
         }
      }

      /// <summary>
      /// Returns null when the ref was never registered. Lookup is exact and case-sensitive,
      /// because the dictionary uses the default string comparer.
      /// </summary>
      internal XmlNode GetXmlNodeByDefinitionReferences(String defRef)
      {
         XmlNode container = null;
         if (defRefMapping.ContainsKey(defRef))
         {
            container = defRefMapping[defRef];
         }
         return container;
      }

      /// <summary>
      /// Maps a parameter to its collection within the Parameters class.
      /// </summary>
      internal void AddParameterCollectionMapping(XmlNode xmlParameter, Parameters collectionConatiner)
      {
         // The first collection mapped for a node wins, so a later call cannot redirect the node
         // to another collection.
         if (!parameterCollectionMappings.ContainsKey(xmlParameter))
         {
            parameterCollectionMappings.Add(xmlParameter, collectionConatiner);
         }
      }

      /// <summary>
      /// Returns null for unmapped nodes. Container.Create passes that result straight into
      /// MemberParameters, so multi-value parameters have to be mapped before code generation.
      /// </summary>
      internal Parameters GetParameterCollection(XmlNode xmlParameter)
      {
         Parameters parameters = null;
         if (parameterCollectionMappings.ContainsKey(xmlParameter))
         {
            parameters = parameterCollectionMappings[xmlParameter];
         }

         return parameters;
      }

      /// <summary>
      /// Maps a container node to its Container class.
      /// </summary>
      internal void AddContainerMapping(XmlNode xmlContainer, Container classConatiner)
      {
         if (!containerMappings.ContainsKey(xmlContainer))
         {
            containerMappings.Add(xmlContainer, classConatiner);
         }
      }

      /// <summary>
      /// This is a live view of the dictionary values, so adding containers while it is being
      /// enumerated throws.
      /// </summary>
      internal IEnumerable<Container> GetContainerClasses()
      {
         return containerMappings.Values;
      }

      internal Container GetContainerClass(XmlNode xmlContainer)
      {
         Container container = null;
         if (containerMappings.ContainsKey(xmlContainer))
         {
            container = containerMappings[xmlContainer];
         }
         return container;
      }
      
      /// <summary>
      /// Adds a container to a collection within the Containers class.
      /// </summary>
      internal void AddCollectionMapping(XmlNode xmlContainer, Containers classConatiners)
      {
         // The first collection registered for a node wins; later ones are ignored.
         if (!collectionMappings.ContainsKey(xmlContainer))
         {
            collectionMappings.Add(xmlContainer, classConatiners);
         }
      }

      /// <summary>
      /// Returns null for unmapped nodes. Container.Create hands this result straight to
      /// MemberContainers.
      /// </summary>
      internal Containers GetCollectionMapping(XmlNode xmlContainer)
      {
         Containers collection = null;
         if (collectionMappings.ContainsKey(xmlContainer))
         {
            collection = collectionMappings[xmlContainer];
         }
         return collection;                  
      }

      internal void AddParameterDefinitionMapping(XmlNode parameterNode, ParameterDefinition parameterDefinition)
      {
         // Unlike the first-wins maps above, this overwrites an existing entry, so the last
         // definition registered for a node wins.
         parameterDefinitionMapping[parameterNode] = parameterDefinition;
      }

      internal ParameterDefinition GetParameterDefinitionMapping(XmlNode parameterNode)
      {
         if (parameterDefinitionMapping.ContainsKey(parameterNode))
         {
            return parameterDefinitionMapping[parameterNode];
         }
         else
         {
            return null;
         }
      }

      internal void AddContainerDefinitionMapping(XmlNode parameterNode, ContainerDefinition containerDefinition)
      {
         // Overwrites any earlier entry for the node, so the last definition registered wins.
         containerDefinitionMapping[parameterNode] = containerDefinition;
      }

      internal ContainerDefinition GetContainerDefinitionMapping(XmlNode parameterNode)
      {
         if (containerDefinitionMapping.ContainsKey(parameterNode))
         {
            return containerDefinitionMapping[parameterNode];
         }
         else
         {
            return null;
         }
      }

      /// <summary>
      /// Maps a Container class to its DefinitionRoot.
      /// </summary>
      public void AddDefinitionRootMapping(Container containerClass, DefinitionRoot definitionRoot)
      {
         // Overwrites any earlier entry, so the last root registered for the container wins.
         definitionRootMapping[containerClass] = definitionRoot;
      }

      public DefinitionRoot GetDefinitionRootMapping(Container containerClass)
      {
         if (definitionRootMapping.ContainsKey(containerClass))
         {
            return definitionRootMapping[containerClass];
         }
         else
         {
            return null;
         }
      }

      public void AddModuleDefinitionRootMapping(Module moduleClass, DefinitionRoot definitionRoot)
      {
         // Overwrites any earlier entry, so the last root registered for the module wins.
         moduleDefinitionRootMapping[moduleClass] = definitionRoot;
      }

      public DefinitionRoot GetModuleDefinitionRootMapping(Module moduleClass)
      {
         if (moduleDefinitionRootMapping.ContainsKey(moduleClass))
         {
            return moduleDefinitionRootMapping[moduleClass];
         }
         else
         {
            return null;
         }
      }

      #endregion // Methods
   }
}
