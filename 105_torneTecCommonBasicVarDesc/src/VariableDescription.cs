using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.BasicVarDesc
{
    /// <summary>
    /// Name and description of a variable description.
    /// </summary>
    public interface IVDInformation
    {
        string Name { get; set; }
        string Description { get; set; }
    }

    /// <summary>
    /// One variable description (the contents of one imported file).
    /// </summary>
    public interface IVDVariableDescription
    {
        IVDInformation Information { get; }
        /// <summary>The variables of this description, in import order.</summary>
        IList<IVDVariable> Variables { get; }
        /// <summary>The collection holding this description, null once deleted.</summary>
        IVDVariableDescriptions Parent { get; }
        /// <summary>Removes the description from the collection holding it.</summary>
        void Delete();
    }

    /// <summary>
    /// A collection of variable descriptions.
    /// </summary>
    public interface IVDVariableDescriptions : IEnumerable
    {
        int Count { get; }
        VariableDescription Item(object index);
        VariableDescription Add(string name);
        void Remove(VariableDescription variableDescription);
        void Clear();
    }

    /// <summary>
    /// A variable of a description.
    /// </summary>
    public interface IVDVariable
    {
        string Name { get; set; }
        string Description { get; set; }
        IVDVariableDescription VariableDescription { get; }
    }

    [CoClass(typeof(VariableDescriptionClass))]
    public interface VariableDescription : IVDVariableDescription
    {
    }

    [CoClass(typeof(VariableDescriptionsClass))]
    public interface VariableDescriptions : IVDVariableDescriptions
    {
    }

    internal class VDInformation : IVDInformation
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class VariableDescriptionClass : VariableDescription
    {
        private readonly VDInformation information = new VDInformation();
        private readonly List<IVDVariable> variables = new List<IVDVariable>();

        public IVDInformation Information => information;
        public IList<IVDVariable> Variables => variables;
        public IVDVariableDescriptions Parent { get; internal set; }

        public void Delete()
        {
            Parent?.Remove(this);
        }
    }

    public class VariableDescriptionsClass : VariableDescriptions
    {
        private readonly List<VariableDescription> items = new List<VariableDescription>();

        public int Count => items.Count;

        /// <summary>
        /// Index is a zero-based position or the name of a description.
        /// </summary>
        public VariableDescription Item(object index)
        {
            if (index is string name)
            {
                VariableDescription found = items.Find(vd => vd.Information.Name == name);
                if (found == null)
                {
                    throw new ArgumentException("No variable description named '" + name + "'.", nameof(index));
                }
                return found;
            }
            return items[Convert.ToInt32(index)];
        }

        public VariableDescription Add(string name)
        {
            VariableDescriptionClass vd = new VariableDescriptionClass { Parent = this };
            vd.Information.Name = name;
            items.Add(vd);
            return vd;
        }

        public void Remove(VariableDescription variableDescription)
        {
            if (items.Remove(variableDescription) && variableDescription is VariableDescriptionClass vd)
            {
                vd.Parent = null;
            }
        }

        public void Clear()
        {
            foreach (VariableDescription vd in items.ToArray())
            {
                Remove(vd);
            }
        }

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>
    /// A plain variable of a description.
    /// </summary>
    public class VariableClass : IVDVariable
    {
        public VariableClass(IVDVariableDescription variableDescription, string name)
        {
            VariableDescription = variableDescription;
            Name = name;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public IVDVariableDescription VariableDescription { get; }
    }
}
