namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using System;
    using torneTec.SystemDesk.Core;

    ///<summary>
    ///This message is displayed if the filter tries to create a PortApiOption but the same combination of port and interface is
    ///already contained in another PortApiOption.
    ///</summary>
    ///<date>2014-03-05 12:22:35</date>
    ///<number>1244</number>
    ///<module_number>720</module_number>
    ///<component_number>101</component_number>
    public

    class PortApiOptionExistsForInterfaceMessage : RawMessage
    {
        // meters: 1, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="ownerInternalBehavior">The owner of the InternalBehavior in which the option should be created.</param>
        /// <param name="linkToInteranlBehavior">Link to the owner of the InternalBehavior in which the option should be created.</param>
        /// <param name="interfacePart">The interface for which the combination already exists.</param>
        /// <param name="linkToInterface">Link to the interface in which the option already exists.</param>

        public PortApiOptionExistsForInterfaceMessage(String ownerInternalBehavior, String linkToInteranlBehavior, String interfacePart, String linkToInterface)
            : base(Severity.Error)
        {
            // Code 1244 adds its parameters as two pairs, each made of a display name followed by
            // its link. The order of the pairs is the owner first and then the interface, and the
            // message text relies on that order.
            base.ModuleName = "SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1244;
            base.DialogFormat = DialogFormat.XHTML;

            // Add each parameter here, that was passed to the constructor





          			base.AddParameter(ownerInternalBehavior, linkToInteranlBehavior);






          			// The second pair has to come after the owner pair, because the parameters are
          			// positional. Swapping the two calls would attach the interface name to the
          			// owner's place in the text.
          			base.AddParameter(interfacePart, linkToInterface);




		}
	}
}
