using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// Puts the intermediate results of an import into the project.
    /// </summary>
    public abstract class DataDistributor
    {
        /// <summary>The results to distribute.</summary>
        protected IntermediateResults intermediateResults;

        /// <summary>The plug-in this distributor works for.</summary>
        protected ImportBase parent;

        protected DataDistributor(IntermediateResults results, ImportBase parent)
        {
            this.intermediateResults = results;
            this.parent = parent;
        }

        /// <summary>The results to distribute.</summary>
        public IntermediateResults Results
        {
            get { return this.intermediateResults; }
        }

        /// <summary>The plug-in this distributor works for.</summary>
        public ImportBase Parent
        {
            get { return this.parent; }
        }

        /// <summary>Puts the results into the project; true on success.</summary>
        public abstract bool Distribute();

        /// <summary>
        /// The package of the path below the project's root package, made (with the packages above
        /// it) where it is missing; null without a project.
        /// </summary>
        protected Package CreateOrGetPackage(Pathname path)
        {
            Project project = this.parent.ProjectRoot;
            if (project == null)
            {
                return null;
            }
            Package current = project.RootPackage;
            foreach (string name in path.NameList)
            {
                // An absolute path ("/Pkg/Sub") starts with an empty segment.
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                Package next = null;
                foreach (Package sub in current.SubPackages)
                {
                    if (sub.Name == name)
                    {
                        next = sub;
                        break;
                    }
                }
                if (next == null)
                {
                    next = new Package();
                    next.Name = name;
                    current.SubPackages.Add(next);
                }
                current = next;
            }
            return current;
        }
    }
}
