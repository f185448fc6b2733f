/*
 * Defines a base for components that own a list of child components and a list of parts. Parts are
 * built during construction through CreateParts and CreateIncludedComponentPart, and consumers
 * find them again by class or interface through GetComponentPart. Most public lifecycle methods
 * run a derived hook first and then ask ComponentContainer.Default to move each non-null child to
 * one ComponentLifeCyclePhase value. ConnectProvided has no hook, and DisconnectComponents
 * recurses directly into the children instead of going through the container.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation
{
  public abstract class ComponentBase
  {
    private IList<ComponentBase> includedComponents = new List<ComponentBase>();
    private IList includedComponentParts = new ArrayList();

    /// <summary>
    /// CreateParts runs from the base constructor, so a derived override executes before the
    /// derived constructor body. The part list already exists at that point because field
    /// initializers run before the constructor body.
    /// </summary>
    protected ComponentBase()
    {
      CreateParts();
    }

    #region non abstract base class processing methods
    // is called from the consuming component while initializing provided parts
    // and declaring required parts 
    internal object GetComponentPart(Type providedType)
    {
      if (null == providedType)
      {
        return null;
      }
      foreach (object Item in includedComponentParts)
      {
        if (null != Item)
        {
          Type t = Item.GetType();
          // Class lookups use IsSubclassOf, so an item whose type is exactly providedType does not
          // match; only derived types do. The first match in creation order wins.
          if (providedType.IsClass)
          {
            if (t.IsSubclassOf(providedType))
            {
              return Item;
            }
            continue;
          }
          // A type that is neither a class nor an interface, such as a struct, matches no item, so
          // the method returns null.
          if (providedType.IsInterface)
          { 
            Type[] MyInterfaces = t.GetInterfaces();
            if ((null != MyInterfaces) && MyInterfaces.Contains(providedType))
            {
              return Item;
            }
            continue;
          }
        }
      }
      return null;
    }
    #endregion // non abstract base class processing methods

    #region abstract base class related methods

    protected abstract void ConnectRequiredInternal();
    protected abstract void CreateParts();

    #region obsolte methods

    /// <summary>
    /// The error flag on Obsolete makes any call fail to compile. If loading or creation throws,
    /// the Add is skipped and null is returned.
    /// </summary>
    [Obsolete("Use ComponentContainer instead", true)]
    protected ComponentBase CreateIncludedComponent(string assemblyFile, string typeName)
    {
      ComponentBase createdComponent = null;
      try
      {
        Assembly asm = System.Reflection.Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + assemblyFile);
        createdComponent = Activator.CreateInstance(asm.GetType(typeName)) as ComponentBase;
        includedComponents.Add(createdComponent);
      }
      catch (Exception)
      {
      }
      return createdComponent;
    }

    [Obsolete("Use ComponentContainer.Default.CreateOrGetExistingComponent instead", true)]
    protected T CreateIncludedComponent<T>() where T : ComponentBase, new()
    {
      T createdComponent = default(T);
      try
      {
        // Reuses an instance of T that the container already holds, and constructs a new one only
        // when none is found.
        createdComponent = ComponentContainer.Default.GetExistingInstance<T>(false) as T;
        if (null == createdComponent)
        {
          createdComponent = new T();
        }
      }
      catch (Exception ex)
      {
        throw new CreateIncludedComponentPartException("CreateIncludedComponent of " + GetType().Name + '\n' + ex.Message, ex);
      }
      includedComponents.Add(createdComponent);
      return createdComponent;
    }
    #endregion // obsolte methods

    protected T CreateIncludedComponentPart<T>() where T : new()
    {
      T part;
      try
      {
        // For value types default(T) is non-null, so the default value is returned, for example 0
        // for int. For reference types default(T) is null, so a new instance is created through
        // its parameterless constructor.
        part = default(T) != null ? default(T) : Activator.CreateInstance<T>();
      }
      catch (Exception ex)
      {
        throw new CreateIncludedComponentPartException
        (
          "CreateIncludedComponentPart of " + GetType().Name + '\n' +
          "Could not create part: " + ex.TargetSite.ReflectedType.ToString() + '\n' +
          "Exception message: " + ex.Message, ex
        );
      }
      // Parts are stored in creation order, which is the order GetComponentPart searches them.
      includedComponentParts.Add(part);
      return part;
    }

    // IMPORTANT: initialization of the provided parts should only declare 
    // but not use the required parts!!!
    public void InitializeComponents()
    {
      InitializeComponentsImpl();
      // Adds the components returned for this type's multi-ports, skipping nulls and ones already
      // listed, so no child is moved to a phase twice.
      IEnumerable<ComponentBase> connectorList = ComponentContainer.Default.CreateOrGetConsumedMultiPorts(this.GetType(), false);
      foreach (ComponentBase MultiPortPart in connectorList)
      {
        if (null != MultiPortPart)
        {
          if (!includedComponents.Contains(MultiPortPart))
          {
            includedComponents.Add(MultiPortPart);
          }
        }
      }
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.Initialized);
        }
      }
    }
    
    public void ConnectProvided()
    {
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.ProvidedConnected);
        }
      }
    }

    public void ConnectRequired()
    {
      ConnectRequiredInternal();
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.RequiredConnected);
        }
      }
    }

    public void PrepareToStart()
    {
      PrepareToStartImpl();
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.StartupPrepared);
        }
      }
    }

    public void StartupCompleted()
    {
      StartupCompletedImpl();
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.StartupCompleted);
        }
      }
    }

    public bool ShutDownRequest()
    {
      // The component's own hook decides first; if it refuses, no child is asked. Otherwise
      // children are asked in list order, and the first refusal stops the loop, so later children
      // are never asked and false is returned.
      bool result = ShutDownRequestImpl();
      if (result)
      {
        foreach (ComponentBase Item in includedComponents)
        {
          if (null != Item)
          {
            result = ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.ShutdownRequested);
            if (!result)
            {
              break;
            }
          }
        }
      }
      return result;
    }

    public void StartShutDown()
    {
      StartShutDownImpl();
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          ComponentContainer.Default.PrepareNextLifeCyclePhase(Item, ComponentLifeCyclePhase.ShutDown);
        }
      }
    }

    /// <summary>
    /// Recurses into each child before anything else, and no hook of this component runs here.
    /// </summary>
    public void DisconnectComponents()
    {
      foreach (ComponentBase Item in includedComponents)
      {
        if (null != Item)
        {
          Item.DisconnectComponents();
        }
      }
    }

    /// <summary>
    /// These default hooks do nothing, and ShutDownRequestImpl defaults to agreeing to shut down.
    /// </summary>
    protected virtual void InitializeComponentsImpl() { }
    protected virtual void PrepareToStartImpl() { }
    protected virtual void StartupCompletedImpl() { }
    protected virtual bool ShutDownRequestImpl()
    {
      return true;
    }
    protected virtual void StartShutDownImpl() { }

    #endregion // abstract base class related methods
  }
}
