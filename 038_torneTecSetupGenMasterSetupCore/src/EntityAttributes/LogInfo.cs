using System;

namespace torneTec.SetupGen.MasterSetup.Core.EntityAttributes
{
    /// <summary>
    /// Marks an entity property whose value is written to the setup log when the entity logs its state
    ///.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class LogInfo : Attribute
    {
    }
}
