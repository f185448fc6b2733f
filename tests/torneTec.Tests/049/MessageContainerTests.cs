/*
 * Exercises the entity message container's submit paths with the console captured, comparing the
 * exact lines the message handler prints. Messages come from one helper as warnings that differ
 * only in their text parameter. The tests cover a top-level message inserted over earlier ones,
 * submit-all with nested children, null entries, an empty container and a null child. The captured
 * console and the static EnvironmentManager flag are process-wide, so each test restores what it
 * changes.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using DialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using Severity = torneTec.Common.MessageHandler.Severity;
using torneTec.SystemDesk.Entities.EntityFoundation;
using Xunit;

namespace torneTec.Tests.P049
{
    /// <summary>
    /// Tests sharing this collection name do not run at the same time, which matters because
    /// Console.SetOut and the static flags affect the whole process.
    /// </summary>
    [Collection("MessageHandler console")]
    public class MessageContainerTests
    {
        /// <summary>
        /// Severity, format, number 1000 and source "Entities" are the same for every message. Only
        /// the added parameter text differs, so the expected lines differ only in their last word.
        /// </summary>
        private static HierarchicallyEntityBaseMessage Message(string text)
        {
            var message = new HierarchicallyEntityBaseMessage(Severity.Warning, DialogFormat.OkOnly, 101, 1, 1000, "Entities");
            message.AddParameter(text);
            return message;
        }

        /// <summary>
        /// Runs the action with the console captured; returns the lines the message handler wrote.
        /// </summary>
        private static string[] Console(Action action)
        {
            // The writer in use is kept so it can be put back afterwards.
            TextWriter previous = System.Console.Out;
            var output = new StringWriter();
            System.Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a throwing action still leaves the real console in place
                // for later tests.
                System.Console.SetOut(previous);
            }
            // Empty entries are dropped, so trailing newlines add no lines, and an action that
            // prints nothing gives an empty array.
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void TopLevelMessageIsSubmittedWithItsChildrenAndDisplayed()
        {
            var container = new EntityMessageContainer();
            container.AddMessage(Message("child1"));
            container.AddMessage(Message("child2"));
            // The two messages added earlier are expected to end up under "top": afterwards the
            // container holds one message, and child1 and child2 print indented beneath it.
            container.InsertTopLevelMessage(Message("top"));

            string[] lines = Console(() => container.SubmitDisplayFirstMessages(false));

            Assert.Single(container.Messages);
            // Six lines: the three submitted lines (children indented two more spaces), then the
            // three lines of the displayed dialog, the last ending with its button label.
            Assert.Equal(6, lines.Length);
            Assert.EndsWith("#1000   Entities::1000: top", lines[0]);
            Assert.EndsWith("#1000     Entities::1000: child1", lines[1]);
            Assert.EndsWith("#1000     Entities::1000: child2", lines[2]);
            Assert.Equal(new[] { "Entities: Entities::1000: top", "  Entities::1000: child1", "  Entities::1000: child2 [OK]" }, lines.Skip(3));
            // The call with false is expected to leave ShowPropertiesContextMenuItem true.
            Assert.True(EnvironmentManager.ShowPropertiesContextMenuItem);
        }

        [Fact]
        public void SubmitAllLeavesLaterMessagesOutsideTheParentsContext()
        {
            var parent = Message("parent");
            // The child is attached before the parent enters the container, while "after" is added
            // as a sibling.
            parent.AddChild(Message("inner"));
            var container = new EntityMessageContainer();
            container.AddMessage(parent);
            container.AddMessage(Message("after"));

            string[] lines = Console(container.SubmitAllMessages);

            // The lines are parent, inner indented under it, then "after" back at top-level
            // indentation.
            Assert.Equal(3, lines.Length);
            Assert.EndsWith("#1000     Entities::1000: inner", lines[1]);
            Assert.EndsWith("#1000   Entities::1000: after", lines[2]);
            // After submission, no forwarder context may stay open.
            Assert.Null(MessageForwarder.CurrentContext);
        }

        [Fact]
        public void NullEntriesAreSkippedAndTheFirstRealMessageIsDisplayed()
        {
            var container = new EntityMessageContainer();
            // AddMessage accepts null, and the display call must skip it and show "second".
            container.AddMessage(null);
            container.AddMessage(Message("second"));

            string[] lines = Console(() => container.SubmitDisplayFirstMessages());

            Assert.Equal("Entities: Entities::1000: second [OK]", lines.Last());
        }

        [Fact]
        public void EmptyContainerDisplaysNothingAndLeavesTheFlag()
        {
            // The flag is static. It is set false here and put back to true in finally, so tests
            // that expect true are not affected.
            EnvironmentManager.ShowPropertiesContextMenuItem = false;
            try
            {
                // With nothing to display, passing true must print nothing and leave the flag
                // false.
                string[] lines = Console(() => new EntityMessageContainer().SubmitDisplayFirstMessages(true));
                Assert.Empty(lines);
                Assert.False(EnvironmentManager.ShowPropertiesContextMenuItem);
            }
            finally
            {
                EnvironmentManager.ShowPropertiesContextMenuItem = true;
            }
        }

        [Fact]
        public void InsertingIntoAnEmptyContainerGivesAMessageWithoutChildren()
        {
            var container = new EntityMessageContainer();
            var top = Message("top");
            container.InsertTopLevelMessage(top);

            // With no earlier messages, the inserted message is stored as it is and gets no
            // children.
            Assert.Same(top, container.Messages.Single());
            Assert.Empty(top.ChildMessages);
        }

        [Fact]
        public void AddingANullChildThrows()
        {
            // Unlike the container's AddMessage, AddChild rejects null with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Message("top").AddChild(null));
        }
    }
}
