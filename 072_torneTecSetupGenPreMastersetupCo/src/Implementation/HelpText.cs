/*
 * Supplies the fixed title of the help and the shared usage header that lists the switches
 * Setup.exe accepts. Only a request for the header is logged, at debug level.
 */
using System;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;

namespace torneTec.SetupGen.PreMastersetup.Core.Implementation
{
    /// <summary>
    /// The help text that every setup variant shows first; each variant adds its own commands.
    /// </summary>
    public class HelpText : IHelpText
    {
        private readonly IPreMsLogger logger;

        public HelpText(IPreMsLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// A constant title, returned without logging.
        /// </summary>
        public string GetHelpTitle()
        {
            return "torneTec Setup - Help";
        }

        public string GetHelpHeaderText()
        {
            logger.Debug("Help text requested");
            // Environment.NewLine gives the platform's line break. A blank line separates the
            // usage line from the switch list, and the text ends with a break so variants can
            // append their commands directly.
            var nl = Environment.NewLine;
            return "Usage: Setup.exe [--help] [--nogui] [--install|--modify|--repair|--uninstall] [--ignorependingreboot]" + nl + nl
                   + "--help                 Shows this help." + nl
                   + "--nogui                Writes messages to the log only." + nl
                   + "--install              Installs unattended." + nl
                   + "--modify               Modifies the installation unattended." + nl
                   + "--repair               Repairs the installation unattended." + nl
                   + "--uninstall            Uninstalls unattended." + nl
                   + "--ignorependingreboot  Goes on although a restart of the computer is pending." + nl
                   + "Further switches are handed on to the torneTec Master Setup." + nl;
        }
    }
}
