using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    //InvalidArrayType used as a dummy for invalid types that are only used as a stub to avoid null references
    class InvalidArrayType : DataType
    {
        public InvalidArrayType(ArPackage owner)
            : base("", owner)
        {
        }
    }
}
