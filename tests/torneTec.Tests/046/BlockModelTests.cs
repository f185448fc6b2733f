/*
 * Exercises the in-memory block model without any export. A subsystem derives its input, output
 * and trigger ports from the Inport, Outport and Trigger blocks added to it. A line belongs to the
 * subsystem that holds its source block and moves its end when redirected. A mux output widens
 * with every new input.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using Xunit;

namespace torneTec.Tests.P046
{
    public class BlockModelTests
    {
        [Fact]
        public void Subsystem_GetsItsPortsFromItsInportOutportAndTriggerBlocks()
        {
            var parent = new TLSubsystem("Parent");
            var child = (TLSubsystem)parent.AddChildBlock(new TLSubsystem("Child"));
            var inport = (SLInport)child.AddChildBlock(new SLInport("In", 2));
            var outport = (SLOutport)child.AddChildBlock(new SLOutport("Out", 3));
            child.AddChildBlock(new SLTrigger(TriggerKindEnum.FunctionCall));

            Assert.Same(child.GetSubsystemInput(0), inport.AssociatedSubsystemInput);
            Assert.Equal(2u, child.GetSubsystemInput(0).Dimension);
            Assert.Same(outport, child.GetSubsystemOutput(0).AssociatedSimulinkOutport);
            Assert.True(child.IsTriggered);
            Assert.Equal(TriggerBlockKind.Event, child.GetTriggerPort().Kind);
            // The child sits directly under Parent, which has no parent of its own, and reports
            // level 1.
            Assert.Equal(1, child.SubsystemLevel);
        }

        [Fact]
        public void Line_LiesInTheSubsystemOfItsSourceAndCanBeRedirected()
        {
            var root = new TLSubsystem("Root");
            var ground = root.AddChildBlock(new SLGround(1));
            var first = root.AddChildBlock(new SLTerminator(1));
            var second = root.AddChildBlock(new SLTerminator(1));

            Line line = Line.Connect(ground.GetBlockOutput(0), first.GetBlockInput(0), "s");
            // Redirecting the line's end detaches it from the first terminator's input and
            // attaches it to the second one. The line stays the single line of root because its
            // source, the ground block, is unchanged.
            line.SetLineOutput(second.GetBlockInput(0));

            Assert.Single(root.Lines);
            Assert.Null(first.GetBlockInput(0).Line);
            Assert.Same(line, second.GetBlockInput(0).Line);
        }

        [Fact]
        public void Mux_WidensItsOutputWithEveryNewInput()
        {
            var mux = new SLMux(0, 2u);
            // The mux starts with no inputs, and each GetNewInport adds one input and widens the
            // output by 2. Two inputs therefore give an output dimension of 2 × 2 = 4.
            mux.GetNewInport();
            mux.GetNewInport();

            Assert.Equal(2, mux.GetNumberOfInports());
            Assert.Equal(4u, mux.GetBlockOutput(0).Dimension);
        }
    }
}
