/*
 * Maps one RTE mode declaration group into DataDictionary variables and keeps their handles for
 * later lookup. The constructor only stores the group. Create must then run once to fill the mode
 * type, the transition variable, one variable per mode and the current-mode variable; until then
 * those properties return null or zero. All variables go under RTE/MODE_DECLARATION_GROUPS/<type
 * name>/ and are looked up before being demanded. Groups with the same type name therefore reuse
 * the same transition and mode variables, while the current-mode variable's name depends on the
 * connector.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using Connections;
    using Server;

    public class ModeDeclarationGroup
    {
        private RteModeDeclarationGroup rteViewEntity;

        private DDVariableID transitionMode;

        private DDVariableID currentMode;

        private DDTypedefID modeType;

        /// <summary>
        /// Position of InitialMode in the sorted mode list; stays 0 when no mode matches.
        /// </summary>
        private int initialModeIndex;
        private string initialMode;

        /// <summary>
        /// Filled through the out parameter of DemandModeType during Create.
        /// </summary>
        private bool isAtomicAccessable;

        /// <summary>
        /// Keyed by mode name plus the fixed key RTE_TRANSITION; filled only by Create.
        /// </summary>
        Dictionary<string, DDVariableID> modes;

        public ModeDeclarationGroup(RteModeDeclarationGroup group)
        {
            this.rteViewEntity = group;
            this.modes = new Dictionary<string, DDVariableID>();
        }

        public bool IsAtomicAccessable
        {
            get { return this.isAtomicAccessable; }
        }

        public RteModeDeclarationGroup RteViewEntity
        {
            get
            {
                return this.rteViewEntity;
            }

            set
            {
                this.rteViewEntity = value;
            }
        }

        public DDTypedefID ModeType
        {
            get { return this.modeType; }
            set { this.modeType = value; }
        }

        public string Name
        {
            get { return this.rteViewEntity.Name; }
        }

        public string TypeName
        {
            get { return this.rteViewEntity.ModeDeclarationGroupTypeName; }
        }

        public Dictionary<string, DDVariableID> Modes
        {
            get { return this.modes; }
        }

        public DDVariableID CurrentMode
        {
            get { return this.currentMode; }
        }

        public int InitialModeIndex
        {
            get { return this.initialModeIndex; }
        }

        public string InitialMode
        {
            get { return this.initialMode; }
        }

        public DDVariableID TransitionMode
        {
            get { return this.transitionMode; }
        }

        internal void Create(DSDataDictionary dd, ModeConnector modeConnector, string connectorId)
        {
            DDScalingID voidScaling = DDScaleServer.CreateVoidScaling(dd);

            this.modeType = RteDataTypeServer.DemandModeType(dd, this.rteViewEntity, out this.isAtomicAccessable);

            DDVariableClassID mmVarNoInit = RteVariableClassServer.DemandModeDeclaration(dd);

            // For type name Mg this gives RTE/MODE_DECLARATION_GROUPS/Mg/RTE_TRANSITION_Mg.
            DDPathName ddPath = new DDPathName("RTE/MODE_DECLARATION_GROUPS/" + this.rteViewEntity.ModeDeclarationGroupTypeName + "/RTE_TRANSITION_" + this.rteViewEntity.ModeDeclarationGroupTypeName);
            this.transitionMode = DDVariableServer.Exist(dd, ddPath);
            if (this.transitionMode == null)
            {
                // Created and instanced only when absent. The mode count is passed as all three
                // trailing values, so with three modes the transition variable gets 3, one past
                // the highest mode index.
                this.transitionMode = DDVariableServer.DemandScalar(
                   dd,
                   ddPath,
                   mmVarNoInit,
                   this.modeType,
                   DDScaleServer.CreateVoidScaling(dd),
                   "RTE_TRANSITION_" + this.rteViewEntity.ModeDeclarationGroupTypeName,
                   this.rteViewEntity.Modes.Count,
                   this.rteViewEntity.Modes.Count,
                   this.rteViewEntity.Modes.Count);
                RteVariableServer.CreateInstance(this.transitionMode);
            }

            // Dictionary.Add throws on a duplicate key, so a second Create call on the same object
            // raises an exception here.
            this.modes.Add("RTE_TRANSITION", this.transitionMode);

            // Sorting a copy fixes each mode's index by default string order rather than
            // declaration order and leaves the entity's list untouched; for example OFF, ON and
            // STANDBY get 0, 1 and 2.
            var sortedModes = new List<string>(this.rteViewEntity.Modes);
            sortedModes.Sort();

            // create the modes in the DataDictionary
            int i = 0;
            foreach (string mode in sortedModes)
            {
                // If InitialMode is ON in that example, initialModeIndex becomes 1; with no match,
                // InitialMode stays null and the index stays 0.
                if (mode == this.rteViewEntity.InitialMode)
                {
                    this.initialMode = mode;
                    this.initialModeIndex = i;
                }

                ddPath = new DDPathName("RTE/MODE_DECLARATION_GROUPS/" + this.rteViewEntity.ModeDeclarationGroupTypeName + "/RTE_MODE_" + this.rteViewEntity.ModeDeclarationGroupTypeName + "_" + mode);
                DDVariableID modeVariable = DDVariableServer.Exist(dd, ddPath);

                if (modeVariable == null)
                {
                    // Each mode variable gets its index i for all three trailing values, so
                    // RTE_MODE_Mg_STANDBY gets 2 in the example.
                    modeVariable = DDVariableServer.DemandScalar(dd, ddPath, mmVarNoInit, this.modeType, DDScaleServer.CreateVoidScaling(dd), "RTE_MODE_" + this.rteViewEntity.ModeDeclarationGroupTypeName + "_" + mode, i, i, i);
                    RteVariableServer.CreateInstance(modeVariable);
                }

                this.modes.Add(mode, modeVariable);

                ++i;
            }

            {
                DDVariableClassID currentModeMemClass = null;
                // Unlike the per-mode variables, the current-mode variable uses a no-init class
                // demanded for the mode type.
                currentModeMemClass = RteVariableClassServer.DemandMMVarNoInit(this.modeType);
                {
                    string currentModeName = string.Empty;
                    // A non-empty signal symbol name on the connector wins. Otherwise the name is
                    // built from connectorId, so different connectors of the same group get
                    // separate current-mode variables.
                    if (!string.IsNullOrEmpty(modeConnector.SignalSymbolName))
                    {
                        currentModeName = modeConnector.SignalSymbolName;
                    }
                    else
                    {
                        currentModeName = "Rte_CurrentMode_" + connectorId;
                    }

                    ddPath = new DDPathName("RTE/MODE_DECLARATION_GROUPS/" + this.rteViewEntity.ModeDeclarationGroupTypeName + "/" + currentModeName);
                    this.currentMode = DDVariableServer.Exist(dd, ddPath);
                    if (this.currentMode == null)//demand
                    {
                        // After the loop i equals the number of modes, so the trailing values are
                        // the initial index, 0 and the mode count (1, 0, 3 in the example).
                        this.currentMode = DDVariableServer.DemandScalar(dd, ddPath, currentModeMemClass, this.modeType, voidScaling,
                                                                            currentModeName, this.initialModeIndex, 0, i);
                    }
                }
            }
        }
    }
}
