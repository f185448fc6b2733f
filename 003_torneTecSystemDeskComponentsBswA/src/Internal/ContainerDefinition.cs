/*
 * Prepares the constructor argument text for a definition-information Container object from one
 * container definition node. The constructor names the facade's IContainer and Container types and
 * builds CtorParameters at once, while Create writes nothing.
 */
using torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation;
using torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation.Implementation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
   internal class ContainerDefinition: ICodeGenClassRoot
   {
      public string ClassName { get; }
      public string InterfaceName { get; }

      public string CtorParameters { get; private set; }
      


      private XmlNode containerNode;
      
      public ContainerDefinition(XmlNode containerNode)
      {
         this.containerNode = containerNode;

         InterfaceName = typeof(IContainer).FullName;
         ClassName = typeof(torneTec.SystemDesk.Components.AutomationFacade.DefinitionInformation.Implementation.Container).FullName;
         CreateCtorParameters();
      }

      private void CreateCtorParameters()
      {
         var ctorParameters = new List<string>();
         // Both multiplicities default to 1 when their element is missing or its text does not
         // parse as an unsigned integer.
         uint minMult = 1;
         uint maxMult = 1;
         bool isMaxMultInfinite = false;

         if (containerNode["LOWER-MULTIPLICITY"] != null)
         {
            if (!UInt32.TryParse(containerNode["LOWER-MULTIPLICITY"].InnerText, out minMult))
            {
               minMult = 1;
            }
         }

         if (containerNode["UPPER-MULTIPLICITY"] != null)
         {
            string s_maxMult = containerNode["UPPER-MULTIPLICITY"].InnerText;
            // An upper multiplicity of "*" marks the range as unbounded and stores UInt32.MaxValue
            // as the numeric bound.
            if (s_maxMult == "*")
            {
               isMaxMultInfinite = true;
               maxMult = UInt32.MaxValue;
            }
            else if (!UInt32.TryParse(s_maxMult, out maxMult))
            {
               maxMult = 1;
            }
         }

         if (containerNode["UPPER-MULTIPLICITY-INFINITE"] != null)
         {
            var strIsInfinite = containerNode["UPPER-MULTIPLICITY-INFINITE"].InnerText;

                // Only the exact texts "1" and "true" set infinity here, overriding a numeric
                // UPPER-MULTIPLICITY; any other value leaves the earlier result in place.
                if (strIsInfinite == "1" || strIsInfinite == "true")
                {
                    isMaxMultInfinite = true;
                    maxMult = UInt32.MaxValue;
                }
         }
        
         ctorParameters.Add(CodeGenHelpers.StringOrNull(CodeGenHelpers.GetName(containerNode)));
         ctorParameters.Add(CodeGenHelpers.StringOrNull(CodeGenHelpers.GetDefinitonRef(containerNode)));
         ctorParameters.Add(CodeGenHelpers.StringOrNull(containerNode.LocalName));
         ctorParameters.Add(minMult.ToString(CultureInfo.InvariantCulture));
         ctorParameters.Add(maxMult.ToString(CultureInfo.InvariantCulture));
         ctorParameters.Add(CodeGenHelpers.GetBoolString(isMaxMultInfinite));

         ctorParameters.Add(CodeGenHelpers.GetBoolString(CodeGenHelpers.RequiresIndex(containerNode)));

         // Seven values in a fixed order: name, definition reference, element local name, lower
         // bound, upper bound, infinite flag and index flag. For example, lower "0" and upper "*"
         // give "..., 0, 4294967295, " followed by GetBoolString(true).
         CtorParameters = String.Join(", ", ctorParameters);
      }

      public void Create(StreamWriter sourceCode, StreamWriter sourceCodeExportedTypes, CodeGenMappings mappings, Guid namespaceGuid)
      {
        
      }
   }
}
