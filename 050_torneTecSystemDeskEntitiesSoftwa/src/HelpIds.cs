// Help ids the dialogs pass to HelpManager.CreateHelpContext(help file, topic file, anchor). The numbers other
// dialogs of the part pass literally are taken over: 101 is the suite's help file, 730 the dialogs' topic file,
// 130 the common (epilogue/references) topic file with anchor 361 for the Advanced page. Anchors no dialog gives
// literally are numbered here.
namespace torneTec.SystemDesk.Entities.SoftwareSystems
{
    /// <summary>Help anchors of the software-system dialogs.</summary>
    public enum CONTEXT
    {
        ModeDeclarationGroups = 412,
        ModeDeclarationValues = 413
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>The help file of the suite.</summary>
    public static class SystemDeskHelpCategory
    {
        public const int SystemDesk = 101;
    }

    /// <summary>The help file a dialog's help opens.</summary>
    public enum HelpTarget
    {
        DialogFoundation = 101
    }

    /// <summary>The help files (module headers) of the calibration interface dialog.</summary>
    public enum ModuleContextIDs
    {
        ENTITIES_PAGISW_DIA = 101
    }

    /// <summary>The topic files: the dialogs' one and the common references one.</summary>
    public enum HelpFiles
    {
        SWS_Dia_ganzerInhalt = 730,
        SWS_DiaEnt_ReferenzenAllgemein = 130
    }

    /// <summary>The anchors of the calibration interface dialog's tabs and of the common references page.</summary>
    public enum Topics
    {
        PAGISW_GeneralTab = 450,
        PAGISW_EpcCalibElTab = 451,
        Q_x_SmlErlaeuterungAllgemein = 361
    }

    /// <summary>The help ids of the component part dialogs.</summary>
    public static class HelpIdConstants
    {
        public enum HelpId
        {
            DisplayConfig = 101,
            DisplayConfigSetupHelp = 730,
            DisplayConfigFolderHelp = 130,
            DialogCompositionComponentPartGeneral = 448,
            DialogCompositionComponentPartReference = 361
        }
    }
}
