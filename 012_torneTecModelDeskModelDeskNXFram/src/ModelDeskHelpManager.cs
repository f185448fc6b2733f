/*
 * Implements IHelpManager on top of IHelpDesk. Topic requests open a help file at a topic, and
 * keyword lookups run a search.
 */
using torneTec.Common.Help;
using torneTec.Common.HelpAccess;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess
{
    internal class ModelDeskHelpManager : IHelpManager
    {
        private readonly IHelpDesk helpDesk;

        public ModelDeskHelpManager(IHelpDesk helpDesk)
        {
            this.helpDesk = helpDesk;
        }

        /// <summary>
        /// The numeric ID is passed as its decimal text, so 1042 becomes "1042". The command and
        /// caller window are not used, and 0 is returned whatever the help desk does.
        /// </summary>
        public int DisplayHelp(string helpFile, int helpID, HelpCommands command, int hwndCaller)
        {
            this.helpDesk.Open(helpFile, helpID.ToString());

            return 0;
        }

        public int DisplayHelp(string helpFile, string helpID, HelpCommands command, int hwndCaller)
        {
            this.helpDesk.Open(helpFile, helpID);

            return 0;
        }

        /// <summary>
        /// Also returns 0 in every case and does not use hwndCaller.
        /// </summary>
        public int KeywordLookUp(string helpFile, string keyword, int hwndCaller)
        {
            this.helpDesk.Search(helpFile, keyword);

            return 0;
        }
    }
}
