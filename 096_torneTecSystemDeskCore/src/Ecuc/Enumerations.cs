// Part of the modelling tool's core services that the ECU configuration component (part 005) calls.

using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Core.Enumerations
{
    /// <summary>How a user transaction is recorded and shown.</summary>
    [Flags]
    public enum UserTransactionType
    {
        None = 0,
        Default = 1,
        ReadOnly = 2,
        AlterModel = 4,
        Atomic = 8,
        Critical = 16,
        Interactive = 32,
        NonInteractive = 64,
        SimpleTransaction = 128,
        UndoableAndRedoable = 256,
        UndoableOnly = 512,
        RemoveData = 1024,
        AllowAllCommands = 2048,
        DragDrop = 4096,
        EntityModification = 8192,
        Information = 16384,
        Modification = 32768,
        Modifying = 65536,
        Regular = 131072,
        Small = 262144,
        Write = 524288,
    }

    /// <summary>What a message parameter links to.</summary>
    public enum LinkType
    {
        None,
        Entity,
        URL,
    }
}
