using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using System.Windows.Forms;
using DataType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;
#if DEBUG
#endif

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Conversion result for data types in the ApplicationData
    /// </summary>
    internal class DataTypeNode : LibraryNode
    {
        private bool baseTypeDefined;
        private bool explicitLimits;
        private DataDefPropContainer calMeasData;



        /// <summary>
        /// Constructs the conversion node for a data type
        /// </summary>
        /// <param name="entity">New data type</param>
        /// <param name="fileName">Source file</param>
        internal DataTypeNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
            baseTypeDefined = false;
            explicitLimits = false;
        }

        internal DataType ThisType
        {
            get
            {
                return Entity as DataType;
            }
        }

        public bool BaseTypeDefined
        {
            get
            {
                return baseTypeDefined;
            }
            set
            {
                baseTypeDefined = value;
            }
        }

        public bool ExplicitLimits
        {
            get
            {
                return explicitLimits;
            }
            set
            {
                explicitLimits = value;
            }
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            LibraryFolder valuesFolder = distributor.CreateOrGetFolder(TargetInProject, Name);

            int id;
            valuesFolder.TryAddDataType((DataType)Entity, out id);
        }

        internal DataDefPropContainer CalMeasData
        {
            get { return calMeasData; }
            set { calMeasData = value; }
        }

        internal override void Distribute(ArDistributor arDistributor)
        {
            arDistributor.Parent.DoProgressImport();
            if (SelectedForImport && Visible)
            {
                if (ReplacePartner != null)
                {
                    arDistributor.DeepUpdate(ReplacePartner, ThisEntity);
                }
                else
                {
                    AddEntityToProject(arDistributor);
                }
                arDistributor.HandlePackageAssignment(this);
                return;
            }
            ThisEntity.Delete();
        }
    }
}
