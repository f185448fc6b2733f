/*
 * Pairs an id string with an array of TL subsystems. It keeps the references passed to the
 * constructor and exposes them read-only, without copying.
 */
using System;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    public class ReceiveSignal
    {
        private String id;
        private TLSubsystem[] subsystems;

        public ReceiveSignal(String id, TLSubsystem[] subsystems)
        {
            this.id = id;
            this.subsystems = subsystems;
        }

        public TLSubsystem[] Subsystems
        {
            get
            {
                return this.subsystems;
            }
        }

        public String Id
        {
            get
            {
                return this.id;
            }
        }

    }
}
