namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// Visibility of a package below its parent package in the feature tree.
    /// </summary>
    public interface IPackageVisibility
    {
        string ParentPackageName { get; }

        string ChildPackageName { get; }

        bool IsRequired { get; }

        bool IsOptional { get; }
    }
}
