/*
 * Declares enumerations shared by the import code. ControlsID gives every member an explicit
 * number. The other enums number their members from zero in declaration order, so inserting or
 * reordering members changes the stored values.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    public enum AddonWindowLocation
    {
        None,
        Right,
        Bottom,
    };

    public enum ControlsID
    {
        ButtonOpen = 1,
        ButtonCancel = 2,

        ButtonHelp = 1038,

        GroupFolder = 1088,
        LabelFileType = 1089,
        LabelFileName = 1090,
        LabelLookIn = 1091,
        DefaultView = 1121,
        LeftToolBar = 1184,

        ComboFileName = 1148,
        ComboFileType = 1136,
        ComboFolder = 1137,

        CheckBoxReadOnly = 1040
    };

    internal enum AutosarVersion
    {
        Autosar2,
        Autosar2_1,
        Autosar3_0,
        VIL,
    };

    internal enum ConstantKind
    {
        Simple,
        Array,
        Record
    };
}
