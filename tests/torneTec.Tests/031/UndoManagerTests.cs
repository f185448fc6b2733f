using System;
using System.Collections.Generic;
using torneTec.Common.UndoService;
using Xunit;

namespace torneTec.Tests.P031
{
    public class UndoManagerTests
    {
        private class Command : IUndoCommand
        {
            public readonly List<string> Log;
            private readonly string name;
            public Command(List<string> log, string name) { Log = log; this.name = name; }
            public void Undo() { Log.Add("undo " + name); }
            public void Redo() { Log.Add("redo " + name); }
            public void OnNextAdd() { Log.Add("next " + name); }
        }

        private static void Record(IUndoStack stack, string description, params IUndoCommand[] commands)
        {
            stack.StartRecording(description);
            foreach (var command in commands) stack.Add(command);
            stack.StopRecording();
        }

        [Fact]
        public void UndoOnTheManagerActsOnTheActiveStack()
        {
            var log = new List<string>();
            var manager = new UndoManager();
            var stack = manager.CreateStack();
            stack.IsActive = true;
            Record(stack, "rename", new Command(log, "a"), new Command(log, "b"));
            manager.Undo(1);
            Assert.Equal(new[] { "next a", "undo b", "undo a" }, log);
            Assert.Equal(1, manager.RedoStackSize);
            Assert.Equal("rename", manager.CurrentRedoDescription);
            manager.Redo(1);
            Assert.Equal(new[] { "redo a", "redo b" }, log.GetRange(3, 2));
            Assert.Equal(0, manager.RedoStackSize);
        }

        [Fact]
        public void AGlobalTaskAcrossTwoStacksIsUndoneAndRedoneInOrder()
        {
            var log = new List<string>();
            var manager = new UndoManager();
            var first = manager.CreateStack();
            var second = manager.CreateStack();
            // A task recorded on the second stack that also changes the first is global.
            second.StartRecording("move");
            second.Add(new Command(log, "g2"));
            first.Add(new Command(log, "g1"));
            second.StopRecording();
            Record(first, "later", new Command(log, "a"));
            log.Clear();
            // Undoing the global task first undoes what the first stack did after it.
            second.Undo(1);
            Assert.Equal(new[] { "undo a", "undo g1", "undo g2" }, log);
            Assert.Equal(0, first.UndoStackSize);
            Assert.Equal(2, first.RedoStackSize);
            log.Clear();
            second.Redo(1);
            Assert.Equal(new[] { "redo g2", "redo g1" }, log);
            Assert.Equal(1, first.UndoStackSize);
            log.Clear();
            first.Redo(1);
            Assert.Equal(new[] { "redo a" }, log);
        }

        [Fact]
        public void ActivatingAStackRaisesTheManagersEvents()
        {
            var manager = new UndoManager();
            int changed = 0;
            manager.ActiveUndoStackChangedHandler += (s, e) => changed++;
            var stack = manager.CreateStack();
            stack.IsActive = true;
            stack.IsActive = true;
            Assert.Equal(1, changed);
            Assert.Same(stack, manager.ActiveCommands);
        }

        [Fact]
        public void SuspendedRecordingAddsNothing()
        {
            var log = new List<string>();
            var manager = new UndoManager();
            var stack = manager.CreateStack();
            stack.StartRecording("edit");
            stack.SuspendRecording();
            Assert.False(stack.IsRecording);
            stack.Add(new Command(log, "hidden"));
            stack.ResumeRecording();
            stack.Add(new Command(log, "kept"));
            stack.StopRecording();
            stack.Undo(1);
            Assert.Equal(new[] { "undo kept" }, log);
        }

        [Fact]
        public void StackSizeIsLimitedAndClearAllEmptiesEveryStack()
        {
            var manager = new UndoManager();
            var stack = manager.CreateStack();
            Assert.Equal(25, manager.MaximalStackSize);
            manager.MaximalStackSize = 2;
            for (int i = 0; i < 4; i++) Record(stack, "t" + i, new Command(new List<string>(), "c"));
            Assert.Equal(2, stack.UndoStackSize);
            Assert.Equal(new[] { "t3", "t2" }, stack.GetUndoDescriptions(5));
            Assert.Throws<ArgumentException>(() => manager.MaximalStackSize = 0);
            manager.ClearAll();
            Assert.Equal(0, stack.UndoStackSize);
        }

        [Fact]
        public void AStackSizeSetOnTheStackLimitsLaterRecordings()
        {
            var manager = new UndoManager();
            var stack = manager.CreateStack();
            stack.MaximalStackSize = 2;
            for (int i = 0; i < 4; i++) Record(stack, "t" + i, new Command(new List<string>(), "c"));
            Assert.Equal(2, stack.MaximalStackSize);
            Assert.Equal(2, stack.UndoStackSize);
        }

        [Fact]
        public void DisablingDuringRecordingIsRejected()
        {
            var manager = new UndoManager();
            var stack = manager.CreateStack();
            stack.StartRecording("x");
            Assert.Throws<InvalidOperationException>(() => manager.IsEnabled = false);
        }
    }
}
