/*
 * Gives the implementation dialogs list views and index-based add, get and remove operations over
 * an implementation entity. The list getters rebuild cached List instances from the entity on
 * every read, so each read reflects the entity's current contents. In the type-level wrapper, each
 * change goes through the entity and then raises OnPropertyChanged with the property name, so
 * grids bound to that name reread it. The value wrapper leaves changes to the entity's own add and
 * remove methods and raises nothing itself. All index lookups go through WrapperLists, and every
 * removal treats a null lookup result as nothing to remove.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// The grids of the implementation dialog (older model generation): the code descriptors, the compiler (the
    /// entity holds one, the grid shows it as a list of at most one) and the code dependencies split into file and
    /// library dependencies. The split lists keep their instance, so a grid bound to them sees each change.
    /// </summary>
    public partial class ImplementationEntityWrapper
    {
        /// <summary>
        /// Reused across reads instead of recreated; see CompilerDescription.
        /// </summary>
        private readonly List<CompilerDescription> compilers = new List<CompilerDescription>();

        private readonly List<FileDependency> fileDependencies = new List<FileDependency>();

        private readonly List<LibraryDependency> libraryDependencies = new List<LibraryDependency>();

        public ImplementationEntity.CodeDescriptorCollection CodeDescriptions
        {
            get { return EditableEntity.CodeDescriptors; }
        }

        public List<CompilerDescription> CompilerDescription
        {
            get
            {
                // Cleared and refilled on each read, so the result holds zero or one compiler. A
                // caller keeping the returned list sees it change on the next read of this
                // property.
                compilers.Clear();
                if (EditableEntity.Compiler != null)
                {
                    compilers.Add(EditableEntity.Compiler);
                }

                return compilers;
            }
        }

        public List<FileDependency> FileDependencies
        {
            get
            {
                fileDependencies.Clear();
                // Example: dependencies [file A, library B, another kind C] give FileDependencies
                // [A] and LibraryDependencies [B], while C appears in neither.
                foreach (CodeDependency dependency in EditableEntity.ImplementationDependency)
                {
                    FileDependency file = dependency as FileDependency;
                    // A dependency that is also a LibraryDependency is skipped here and listed
                    // only in LibraryDependencies, so no entry shows up in both grids.
                    if (file != null && !(file is LibraryDependency))
                    {
                        fileDependencies.Add(file);
                    }
                }

                return fileDependencies;
            }
        }

        public List<LibraryDependency> LibraryDependencies
        {
            get
            {
                libraryDependencies.Clear();
                foreach (CodeDependency dependency in EditableEntity.ImplementationDependency)
                {
                    LibraryDependency library = dependency as LibraryDependency;
                    if (library != null)
                    {
                        libraryDependencies.Add(library);
                    }
                }

                return libraryDependencies;
            }
        }

        public CodeDescriptor AddNewCodeDescriptor()
        {
            // The entity's collection creates and stores the descriptor; this method raises no
            // change of its own.
            return EditableEntity.CodeDescriptors.AddNew();
        }

        public CodeDescriptor GetCodeDescriptorAt(int index)
        {
            // Indexes the entity's collection directly, while the compiler and dependency lookups
            // index the rebuilt lists.
            return WrapperLists.ItemAt(EditableEntity.CodeDescriptors, index);
        }

        public bool RemoveCodeDescriptorAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.CodeDescriptors, index);
        }

        /// <summary>A new compiler description that takes the place of the implementation's compiler.</summary>
        public CompilerDescription AddNewCompilerDescription()
        {
            // If the entity rejects the new compiler, the method returns null and raises no
            // change. Otherwise the grid is told to reread the one-element list.
            CompilerDescription compiler = new CompilerDescription(EditableEntity);
            if (!EditableEntity.TrySetCompiler(compiler))
            {
                return null;
            }

            OnPropertyChanged("CompilerDescription");
            return compiler;
        }

        public CompilerDescription GetCompilerDescriptionAt(int index)
        {
            return WrapperLists.ItemAt(CompilerDescription, index);
        }

        public bool RemoveCompilerDescriptionAt(int index)
        {
            // Only index 0 with a compiler present passes the lookup, because the list holds at
            // most one item; index 1 gives null and returns false. Removal sets the entity's
            // compiler to null.
            if (GetCompilerDescriptionAt(index) == null || !EditableEntity.TrySetCompiler(null))
            {
                return false;
            }

            OnPropertyChanged("CompilerDescription");
            return true;
        }

        public FileDependency AddNewFileDependency()
        {
            // The generic helper returns the concrete type it was given, so callers get a
            // FileDependency or LibraryDependency back without a cast.
            return AddDependency(new FileDependency(EditableEntity), "FileDependencies");
        }

        public FileDependency GetFileDependencyAt(int index)
        {
            return WrapperLists.ItemAt(FileDependencies, index);
        }

        public bool RemoveFileDependencyAt(int index)
        {
            return RemoveDependency(GetFileDependencyAt(index), "FileDependencies");
        }

        public LibraryDependency AddNewLibraryDependency()
        {
            return AddDependency(new LibraryDependency(EditableEntity), "LibraryDependencies");
        }

        public LibraryDependency GetLibraryDependencyAt(int index)
        {
            return WrapperLists.ItemAt(LibraryDependencies, index);
        }

        public bool RemoveLibraryDependencyAt(int index)
        {
            return RemoveDependency(GetLibraryDependencyAt(index), "LibraryDependencies");
        }

        private T AddDependency<T>(T dependency, string listName) where T : CodeDependency
        {
            IEntityList<CodeDependency> dependencies = EditableEntity.ImplementationDependency;
            dependencies.Add(dependency);
            // The list name picks which grid is refreshed; both kinds go into the same entity
            // list.
            OnPropertyChanged(listName);
            return dependency;
        }

        private bool RemoveDependency(CodeDependency dependency, string listName)
        {
            // A null from the index lookup, or a failed removal, returns false before any change
            // is raised.
            if (dependency == null || !EditableEntity.ImplementationDependency.Remove(dependency))
            {
                return false;
            }

            OnPropertyChanged(listName);
            return true;
        }
    }

    /// <summary>The grids of the implementation value dialog, as in <see cref="ImplementationEntityWrapper"/>.</summary>
    public partial class ImplementationValueEntityWrapper
    {
        private readonly List<FileDependency> fileDependencies = new List<FileDependency>();

        private readonly List<LibraryDependency> libraryDependencies = new List<LibraryDependency>();

        public IEntityList<CodeDescriptor> CodeDescriptions
        {
            get { return EditableEntity.CodeDescriptors; }
        }

        /// <summary>
        /// The value entity keeps a list of compilers, so here the grid binds to it directly and no
        /// list is rebuilt.
        /// </summary>
        public IEntityList<CompilerDescription> CompilerDescription
        {
            get { return EditableEntity.Compilers; }
        }

        public List<FileDependency> FileDependencies
        {
            get
            {
                fileDependencies.Clear();
                foreach (CodeDependency dependency in EditableEntity.ImplementationDependency)
                {
                    FileDependency file = dependency as FileDependency;
                    if (file != null && !(file is LibraryDependency))
                    {
                        fileDependencies.Add(file);
                    }
                }

                return fileDependencies;
            }
        }

        public List<LibraryDependency> LibraryDependencies
        {
            get
            {
                libraryDependencies.Clear();
                foreach (CodeDependency dependency in EditableEntity.ImplementationDependency)
                {
                    LibraryDependency library = dependency as LibraryDependency;
                    if (library != null)
                    {
                        libraryDependencies.Add(library);
                    }
                }

                return libraryDependencies;
            }
        }

        public CodeDescriptor GetCodeDescriptorAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.CodeDescriptors, index);
        }

        public bool RemoveCodeDescriptorAt(int index)
        {
            CodeDescriptor item = GetCodeDescriptorAt(index);
            // The && stops before the entity call when the index lookup gave null; otherwise the
            // entity's removal result is returned unchanged.
            return item != null && EditableEntity.RemoveCodeDescriptor(item);
        }

        public CompilerDescription AddNewCompilerDescription()
        {
            // Creation is left to the entity; unlike the type wrapper, no property change is
            // raised here.
            return EditableEntity.AddNewCompiler();
        }

        public CompilerDescription GetCompilerDescriptionAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Compilers, index);
        }

        public bool RemoveCompilerDescriptionAt(int index)
        {
            CompilerDescription item = GetCompilerDescriptionAt(index);
            return item != null && EditableEntity.RemoveCompiler(item);
        }

        public FileDependency GetFileDependencyAt(int index)
        {
            return WrapperLists.ItemAt(FileDependencies, index);
        }

        public bool RemoveFileDependencyAt(int index)
        {
            FileDependency item = GetFileDependencyAt(index);
            return item != null && EditableEntity.RemoveCodeDependency(item);
        }

        public LibraryDependency GetLibraryDependencyAt(int index)
        {
            return WrapperLists.ItemAt(LibraryDependencies, index);
        }

        public bool RemoveLibraryDependencyAt(int index)
        {
            LibraryDependency item = GetLibraryDependencyAt(index);
            return item != null && EditableEntity.RemoveCodeDependency(item);
        }
    }
}
