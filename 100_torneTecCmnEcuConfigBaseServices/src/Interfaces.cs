using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.CmnEcuConfigBaseServices
{
    /// <summary>An element that holds containers and describes its properties.</summary>
    public interface IContainerHome
    {
        IEnumerable<ContainerPropertyInformation> GetPropertyInformation();
    }

    /// <summary>An element whose containers can be read by property information.</summary>
    public interface IContainerSource
    {
    }

    /// <summary>An element of the configuration whose edits are taken over or thrown away as a whole.</summary>
    public interface IApplyCancel
    {
    }

    /// <summary>A part of a module: the module itself or one of its containers.</summary>
    public interface IModulePart
    {
        string DefinitionReference { get; }
        string Description { get; set; }
    }

    /// <summary>An element that carries user attributes beside its definition.</summary>
    public interface IUserAttributeProvider
    {
    }

    /// <summary>Root of one module configuration.</summary>
    public partial interface IModule : IContainerHome, IModulePart
    {
        ModuleManager ModuleManager { get; }
        Type ImplementedInterface { get; }
    }

    /// <summary>One container of a module configuration, named by its short name.</summary>
    public interface IModuleContainer : IContainerHome
    {
        string Name { get; }
        IContainerHome Parent { get; }
        string DefinitionReference { get; }
        string Description { get; set; }
        void SetName(string name);
        bool CheckSetName(string name);
    }

    /// <summary>The containers of one sub-container definition with upper multiplicity above one.</summary>
    public interface IContainers : IEnumerable
    {
        int Count { get; }
        IModuleContainer CreateItem(string name);
        void Clear();
    }

    public interface IContainers<T> : IContainers, IEnumerable<T>
    {
        T this[int index] { get; }
        T this[string name] { get; }
        T Create(string name);
        bool Remove(T item);
    }

    /// <summary>The value of one parameter or reference with upper multiplicity one.</summary>
    public interface IParameter<T>
    {
        string Name { get; }
        T GetValue();
        void SetValue(T value);
    }

    /// <summary>The values of one parameter or reference with upper multiplicity above one.</summary>
    public interface IParameters<T> : IList<T>
    {
        string Name { get; }
    }
}
