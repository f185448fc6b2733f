/*
 * Presents a SoftwareComponentPart as bindable properties: icon, name, category, library type name
 * and description. The constructor keeps the part, rejects null and seeds a per-instance 16x16
 * image list with the part's ActualImage. WrapImage falls back to a LibraryFolder image when
 * nothing was added. NameGui writes through to both the part and the inherited columnValues store.
 * While the part reports a validation error for NameGui, it reads back the stored value.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using System.Drawing;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Projects;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    class WrapperComponents : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.EntityBaseWrapper
    {
        private const string nullObject = " The Object is null ";
        private SoftwareComponentPart softwareComponent;
        /// <summary>
        /// Holds at most one image, at index 0, which WrapImage returns. Each wrapper creates its
        /// own list.
        /// </summary>
        System.Windows.Forms.ImageList iConList = new System.Windows.Forms.ImageList();

        public WrapperComponents(SoftwareComponentPart entity)
            : base(entity)
        {
            softwareComponent = entity;
            if (null == softwareComponent)
            {
                throw new ArgumentNullException(nullObject);
            }

            // The list is new for every instance, so this branch runs on each construction.
            if (iConList.Images.Count == 0)
            {
                // Magenta pixels are drawn transparent, and added images are scaled to 16x16.
                iConList.TransparentColor = System.Drawing.Color.Magenta;
                iConList.ImageSize = new Size(16, 16);
                
                // Without an ActualImage the list stays empty, and WrapImage supplies a fallback
                // on its first read.
                if (softwareComponent.ActualImage != null)
                {
                    iConList.Images.Add(softwareComponent.ActualImage);
                }
            }

        }

        public System.Drawing.Image WrapImage
        {
            get
            {

                if (iConList.Images.Count > 0)
                {
                    return iConList.Images[0];
                }
                // The new LibraryFolder is used only for its ActualImage. That image is cached at
                // index 0, so later reads return early above.
                LibraryFolder excelFileTmp = new LibraryFolder();
                iConList.Images.Add(excelFileTmp.ActualImage);
                return iConList.Images[0];
            }
            
        }

        public string NameGui
        {
            get
            {
                string nametemp = string.Empty;
                // The IDataErrorInfo indexer returns the error text for a column, so a non-empty
                // text for NameGui means the part's current name failed validation.
                IDataErrorInfo idata = softwareComponent as IDataErrorInfo;
                if (idata != null && !string.IsNullOrEmpty(idata["NameGui"]))
                {
                    // In the error case the name comes from columnValues, which the setter below
                    // fills, rather than from the part.
                    nametemp = columnValues["NameGui"] as string;
                }
                else
                {
                    nametemp = softwareComponent.NameGui;
                }

                return nametemp;
            }
            set
            {
                // Writes to both places so the getter has a value to show when the part reports an
                // error.
                softwareComponent.NameGui = value;
                columnValues["NameGui"] = value;
            }
        }

        public string WrapCategory
        {
           get
           {
               return softwareComponent.ElementType;
           }
        }

        public string WrapLibraryElement
        {
            get
            {
                // The type name is returned only when all three checks pass: the part has an
                // entity type, its software component type resolves (messages go to a throwaway
                // container), and it is accessed as a LibraryReference. Every other case yields an
                // empty string.
                if (softwareComponent!= null && softwareComponent.CheckGetEntityType())
                {
                    EntityMessageContainer container = new EntityMessageContainer();
                    if ( softwareComponent.CheckGetSoftwareComponentEntityType(container))
                    {
                        if (softwareComponent.EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
                        {
                            SoftwareComponentType tempType = softwareComponent.SoftwareComponentEntityType as SoftwareComponentType;
                            return tempType.NameGui;
                        }
                    }
                }
                return String.Empty;
                
            }
        }


         public string WrapDescription
        {
            get
            {
                return softwareComponent.DescriptionGui;
            }
            set
            {
                softwareComponent.DescriptionGui = value;
            }
        }

                
        public SoftwareComponentPart WrapComponent
        {
            get
            {
                return softwareComponent;
            }
            // Only this field changes. The icon in iConList and the entity passed to the base
            // constructor stay those of the original part.
            set
            {
                softwareComponent = value;
            }
        }
        
    }
}
