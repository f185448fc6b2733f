namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed when the InternalBehavior of the given component type already contains an RTEEvent for the event trigger which is associated with the given runnable.
    ///</summary>
    ///<date>2014-05-06 11:23:55</date>
    ///<number>1243</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>

    public

    class RteEventAlreadyTriggersRunnableMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="event_">The event which should be the alias for the given runnable.</param>
        /// <param name="runnable">The runnable for which an additional alias event is required.</param>

        public RteEventAlreadyTriggersRunnableMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement event_, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement runnable)
            : base(Severity.Error)
        {
            // This message alone sets ModuleName to Dialogs while keeping the SoftwareSystems
            // numbers 101 and 720 and code 1243. Lookups keyed on the module name will therefore
            // not find it under SoftwareSystems.
            base.ModuleName = "Dialogs";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1243;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor

			         string internalName, externalName, entityName;
            // Only the external and internal names are used here; entityName is filled in but
            // never added to the message. The same three out variables are reused for the runnable
            // below.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(event_, out internalName, out externalName, out entityName);

            // The event pair is added before the runnable pair, because the parameters are
            // positional. Each pair is the external name for display followed by the internal
            // name.
            base.AddParameter(externalName, internalName);

            torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(runnable, out internalName, out externalName, out entityName);

            // This call reuses the variables that were overwritten by the second lookup, so it has
            // to come after that lookup and never before it.
            base.AddParameter(externalName, internalName);

		}
	}
}
