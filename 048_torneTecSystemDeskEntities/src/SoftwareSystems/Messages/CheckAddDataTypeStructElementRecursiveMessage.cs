namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core ;

    /// <summary>
    /// Message for element cannot be added because the element's type or a type transitively contained by the element's type is the same as this struct' type.
    /// </summary>
    public class CheckAddDataTypeStructElementRecursiveMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new CheckAddDataTypeStructElementRecursiveMessage.
        /// </summary>
        public CheckAddDataTypeStructElementRecursiveMessage()
            : base(Severity.Error)
        {
            // The module numbers and message code together identify this error: recursive struct
            // element, code 1203.
            this.ModuleName = "SoftwareSystems" ;
            this.MainModuleNumber = 101 ;
            this.SubModuleNumber = 720 ;
            this.MessageCode = 1203 ;
            this.DialogFormat = DialogFormat.English;
        }
    }
}
