/*
 * Describes one RTE API function: its type string, optional element name, return type and formal
 * arguments. It also carries settable index and described-function strings, which the constructor
 * leaves null.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    public class RteApiFcn
    {
        private String apiFcnType;
        private String elementName;

        private String indexName;
        private String describedFcn;

        private RteILTypeIdent returnTypeIdent;
        private RteILFormalArgument[] argumentArray;

        public RteApiFcn(String apiFcnType, String elementName, RteILTypeIdent retTypeIdent,
            RteILFormalArgument[] fcnArguments)
        {
            this.apiFcnType = apiFcnType;
            this.elementName = elementName;
            this.argumentArray = fcnArguments;
            this.returnTypeIdent = retTypeIdent;
        }

        public String GetApiName()
        {
            // The API name is the function type string given to the constructor.
            return apiFcnType;
        }

        public String IndexString
        {
            get
            {
                return this.indexName;
            }
            set
            {
                this.indexName = value;
            }
        }

        public String DescribedFunction
        {
            get
            {
                return this.describedFcn;
            }
            set
            {
                this.describedFcn = value;
            }
        }

        public String GetElementName()
        {
            // A null or empty element name is always returned as String.Empty, never null.
            if (!String.IsNullOrEmpty(this.elementName))
            {
                return this.elementName;

            }

            return String.Empty;
        }

        public RteILTypeIdent GetReturnType()
        {
            return this.returnTypeIdent;
        }

        public RteILFormalArgument[] GetArguments()
        {
            return this.argumentArray;
        }

        public String GetDescription()
        {
            // Always empty, regardless of the function's contents.
            return String.Empty;
        }


        public String GetEntryName()
        {
            // Joins the API name and element name with an underscore, for example "Rte_Read" and
            // "Speed" give "Rte_Read_Speed". With no element name the result is "Rte_Read_",
            // keeping the trailing underscore.
            String entryName = this.GetApiName() + "_" + this.GetElementName();

            return entryName;
        }


    }
}
