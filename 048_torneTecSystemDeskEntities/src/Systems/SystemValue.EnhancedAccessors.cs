using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// The enhancer accessors of the system value that the generated halves name but do not
    /// hold: the package group setter (slot 15), the system value version (read directly, it
    /// has no slot of its own) and the instance forms the other generation's half calls.
    /// </summary>
    public sealed partial class SystemValue
    {
        /// <summary>Handlers of the event raised after an import reorganized the tree nodes.</summary>
        private EventHandler aoo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpackageGroup(SystemValue a, ObjectReference f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 15 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.packageGroup, f);
            }
            else
            {
                a.packageGroup = f;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetsystemValueVersion(SystemValue a)
        {
            return a.systemValueVersion;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsystemValueVersion(SystemValue a, ulong f)
        {
            a.systemValueVersion = f;
        }

        private string OpenAccessEnhancedGetplainImportData()
        {
            return OpenAccessEnhancedGetplainImportData(this);
        }

        private void OpenAccessEnhancedSetplainImportData(string value)
        {
            OpenAccessEnhancedSetplainImportData(this, value);
        }

        private ObjectReference OpenAccessEnhancedGetpackageGroup()
        {
            return OpenAccessEnhancedGetpackageGroup(this);
        }

        private void OpenAccessEnhancedSetpackageGroup(ObjectReference value)
        {
            OpenAccessEnhancedSetpackageGroup(this, value);
        }

        private OrderedEntityList<Experiment> OpenAccessEnhancedGetexperiments()
        {
            return OpenAccessEnhancedGetexperiments(this);
        }
    }
}
