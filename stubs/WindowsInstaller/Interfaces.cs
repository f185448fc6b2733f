// Stand-in for the Windows Installer COM automation type library (interop names Installer, Database,
// View, Record and their enums). Only the members the setup code calls are here.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Microsoft.Deployment.WindowsInstaller")]

namespace WindowsInstaller
{
    public enum MsiOpenDatabaseMode
    {
        msiOpenDatabaseModeReadOnly = 0,
        msiOpenDatabaseModeTransact = 1,
        msiOpenDatabaseModeDirect = 2,
        msiOpenDatabaseModeCreate = 3,
        msiOpenDatabaseModeCreateDirect = 4,
        msiOpenDatabaseModePatchFile = 32
    }

    public enum MsiColumnInfo
    {
        msiColumnInfoNames = 0,
        msiColumnInfoTypes = 1
    }

    public enum MsiViewModify
    {
        msiViewModifySeek = -1,
        msiViewModifyRefresh = 0,
        msiViewModifyInsert = 1,
        msiViewModifyUpdate = 2,
        msiViewModifyAssign = 3,
        msiViewModifyReplace = 4,
        msiViewModifyMerge = 5,
        msiViewModifyDelete = 6,
        msiViewModifyInsertTemporary = 7,
        msiViewModifyValidate = 8,
        msiViewModifyValidateNew = 9,
        msiViewModifyValidateField = 10,
        msiViewModifyValidateDelete = 11
    }

    public enum MsiUILevel
    {
        msiUILevelNoChange = 0,
        msiUILevelDefault = 1,
        msiUILevelNone = 2,
        msiUILevelBasic = 3,
        msiUILevelReduced = 4,
        msiUILevelFull = 5,
        msiUILevelHideCancel = 32,
        msiUILevelProgressOnly = 64,
        msiUILevelEndDialog = 128,
        msiUILevelSourceResOnly = 256
    }

    public interface Installer
    {
        MsiUILevel UILevel { get; set; }
        Database OpenDatabase(string DatabasePath, object OpenMode);
        Record CreateRecord(int Count);
        RelatedProductsAccessor RelatedProducts { get; }
        ProductInfoAccessor ProductInfo { get; }
    }

    public interface Database
    {
        View OpenView(string Sql);
        void Commit();
    }

    public interface View
    {
        void Execute(Record Params);
        Record Fetch();
        void Modify(MsiViewModify Mode, Record Record);
        void Close();
        ColumnInfoAccessor ColumnInfo { get; }
    }

    public interface Record
    {
        int FieldCount { get; }
        string get_StringData(int Field);
        void set_StringData(int Field, string Value);
        int get_IntegerData(int Field);
        void set_IntegerData(int Field, int Value);
        bool get_IsNull(int Field);
    }

    /// <summary>
    /// The indexed ColumnInfo property of a view: names or types of its columns as a record.
    /// </summary>
    public sealed class ColumnInfoAccessor
    {
        private readonly System.Func<MsiColumnInfo, Record> get;

        public ColumnInfoAccessor(System.Func<MsiColumnInfo, Record> get)
        {
            this.get = get;
        }

        public Record this[MsiColumnInfo Info]
        {
            get { return get(Info); }
        }
    }
}
