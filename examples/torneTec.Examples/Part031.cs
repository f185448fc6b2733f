using System;
using torneTec.Common.UndoService;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the caller's part for 031: records one task per description given on the command line on
    /// the active stack, then undoes one and prints what the manager reports.
    /// </summary>
    public static class Part031
    {
        private class PrintCommand : IUndoCommand
        {
            private readonly string name;
            public PrintCommand(string name) { this.name = name; }
            public void Undo() { Console.WriteLine("undo " + name); }
            public void Redo() { Console.WriteLine("redo " + name); }
            public void OnNextAdd() { }
        }

        public static int Run(string[] args)
        {
            var manager = new UndoManager();
            IUndoStack stack = manager.CreateStack();
            stack.IsActive = true;
            foreach (var description in args.Length > 0 ? args : new[] { "rename" })
            {
                stack.StartRecording(description);
                stack.Add(new PrintCommand(description));
                stack.StopRecording();
            }
            manager.Undo(1);
            Console.WriteLine($"undo stack {manager.UndoStackSize}, redo stack {manager.RedoStackSize}, redo \"{manager.CurrentRedoDescription}\", maximal size {manager.MaximalStackSize}");
            return 0;
        }
    }
}
