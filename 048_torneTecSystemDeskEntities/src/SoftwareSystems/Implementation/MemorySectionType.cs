/*
 * Enumerates memory section kinds with fixed numeric values, each member carrying a Description
 * attribute whose text equals its own name.
 */
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public enum MemorySectionType
    {
		/// <summary>
		/// Undefined is zero, so a default-initialized MemorySectionType holds this value.
		/// </summary>
		[Description("Undefined")]
        Undefined = 0,
        [Description("Code")]
        Code = 1,
        [Description("ConfigData")]
        ConfigData = 2,
        [Description("Const")]
        Const = 3,
        [Description("UserDefined")]
        UserDefined = 4,
        [Description("Var")]
        Var = 5,
        [Description("VarFast")]
        VarFast = 6,
        [Description("VarNoInit")]
        VarNoInit = 7,
        [Description("VarPowerOnInit")]
        VarPowerOnInit = 8,
        [Description("Calprm")]
        Calprm = 9,
    };
}
