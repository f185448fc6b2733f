using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink action port block: makes its subsystem an if/switch-case action subsystem.</summary>
    public class SLActionPort : Block
    {
        public SLActionPort()
            : this(ActionPortBehaviourEnum.Held)
        {
        }

        public SLActionPort(ActionPortBehaviourEnum behaviour)
            : base(BlockType.ActionPort, "Action Port")
        {
            BehaviourOfStatesWhenExecutionIsResumed = behaviour;
        }

        public ActionPortBehaviourEnum BehaviourOfStatesWhenExecutionIsResumed { get; set; }

        /// <summary>The action input of the subsystem the block stands for; set when the block is added to it.</summary>
        public SubsystemInput AssociatedSubsystemInput { get; internal set; }
    }
}
