/*
 * Creates the RAM variable for one per-instance memory of a software component in the
 * DataDictionary. The constructor only stores the inputs. Create resolves the memory's type and
 * symbol name and returns false when either cannot be used. Otherwise it builds the variable under
 * RTE/PerInstanceMemory/<component type>/<name>, unless one already exists there. With a default
 * calibration block the variables are generated from that block; without one, a single instance of
 * the resolved type is created with no init data.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class PerInstanceMemVariable
    {
        private RtePerInstanceMemory rtePerInstanceMemory;
        /// <summary>
        /// Optional; its presence decides in Create whether the RAM gets init data.
        /// </summary>
        private RteCalParameter defaultBlock;
        private DDPathName ddPath;
        private RteSwc swc;
        private string name;

        /// <summary>
        /// Set only when Create generates from the default block; it stays null otherwise,
        /// including when the variable already existed.
        /// </summary>
        private List<DDVariableID> variables;

        /// <summary>
        /// Assigned only through the PimHandleEntry setter.
        /// </summary>
        RtePimHandle pimHandleEntry;

        public RtePerInstanceMemory RtePerInstanceMemory
        {
            get
            {
                return this.rtePerInstanceMemory;
            }
        }

        internal RtePimHandle PimHandleEntry
        {
            get { return this.pimHandleEntry; }
            set { this.pimHandleEntry = value; }
        }

        public List<DDVariableID> Variables
        {
            get { return this.variables; }
        }

        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Get the <see cref="RteViewToTlViewEnvironment"/> based on the current <see cref="RteViewToTlView.DD"/>.
        /// </summary>
        private RteViewToTlViewEnvironment env
        {
            get { return RteViewToTlViewEnvironment.GlobalEnvironment; }
        }

        /// <summary>
        /// The dd argument is not stored; Create works on env.DD instead.
        /// </summary>
        public PerInstanceMemVariable(DSDataDictionary dd, RteSwc swc, RtePerInstanceMemory rtePerInstanceMemory, RteCalParameter defaultBlock)
        {
            this.rtePerInstanceMemory = rtePerInstanceMemory;
            this.defaultBlock = defaultBlock;
            this.swc = swc;
        }

        /// <summary>
        /// Returns true when the variable was created or already existed. Returns false when the
        /// type cannot be demanded or the RAM symbol fails the C identifier check. For example, ID
        /// 3 without a RamSymbol yields the name Rte_Pim_3.
        /// </summary>
        public bool Create(string ID)
        {
            bool isPimSymbolName = true;
            this.name = "Rte_Pim_" + ID;

            DDTypedefID refType = RteDataTypeServer.DemandPerInstanceMemoryType(this.rtePerInstanceMemory,
                                                                                this.swc,
                                                                                this.defaultBlock);
            // A null type stops Create with false before the symbol is checked, leaving no
            // variable created.
            if (refType == null)
            {
                isPimSymbolName = false;
                return isPimSymbolName;
            }

            // A non-empty RAM symbol replaces the generated name only after passing the identifier
            // check; a failing symbol returns false and leaves the name as Rte_Pim_<ID>.
            if (!String.IsNullOrEmpty(this.rtePerInstanceMemory.RamSymbol))
            {
                if (!RteNameServer.CheckUserDefinedCIdentifier(this.rtePerInstanceMemory.RamSymbol, rtePerInstanceMemory.SystemDeskEntity))
                {
                    isPimSymbolName = false;
                    return isPimSymbolName;
                }

                this.name = this.rtePerInstanceMemory.RamSymbol;
            }

            this.ddPath = new DDPathName("RTE/PerInstanceMemory/" + this.swc.SwcTypeName + "/" + this.name);
            // The lookup by path means a repeated Create, or another memory with the same
            // component type and name, leaves an existing variable as it is.
            DDVariableID existingVar = DDVariableServer.Exist(this.env.DD, this.ddPath);
            if (existingVar == null)
            {
                if (this.defaultBlock != null)
                {
                    // if a default block is specified create a ram with init data
                    this.variables = RteVariableServer.GenerateVariablesByRteType(new RamParameterVariableBuilder(),
                                                                                  this.env.DD,
                                                                                  this.ddPath,
                                                                                  this.defaultBlock);

                    // Only the root of the first generated variable is instanced and given a
                    // symbol, so the generator must return at least one variable.
                    RteVariableServer.CreateInstance(this.variables[0].Root);

                    VariableDescriptionServer.CreateSymbol(this.variables[0].Root.DdHandle);
                }
                else
                {
                    // if no default block is specified create an empty ram (without init data)
                    DDVariableClassID ramMemClass = RteVariableClassServer.DemandMMVarNoInit(MemoryMapSizePostfixes._UNSPECIFIED);

                    // The instance below is named with the resolved name and uses the no-init
                    // class demanded for the unspecified size postfix.
                    RteILSimpleTypeIdent refTypeIdent = new RteILSimpleTypeIdent(refType);

                    // no need to add to the RTE object, the variable will be attached to the TypedefStruct.
                    RteVariableServer.CreateInstance(refTypeIdent,
                                                     RteBaseTypeEnum.RTE_T_UCHAR,
                                                     this.name,
                                                     null,
                                                     ramMemClass,
                                                     null,
                                                     null);
                }
            }

            return isPimSymbolName;
        }
    }
}
