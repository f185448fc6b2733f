/*
 * Flags for project file access; 3 equals read plus write.
 */
using System;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    [Flags]
    internal enum ProjectFileStateEnum
    {
        Error = 0,
        CanReadFile = 1,
        CanWriteFile = 2,
        CanCreateFile = 3
    }
}
