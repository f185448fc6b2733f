using System;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.TestDatabase
{
  /// <summary>
  /// The test core model as the XML handlers see it: entities by ID, the model elements by name,
  /// transactions and the simulated call delays.
  /// </summary>
  public interface ITestCoreModel<T> : ITransaction
  {
    T Create(string Id);

    string ID(T t);

    void RemoveByID(string Id);

    void SuppressChangeNotifications();

    IProperty<string, IProperty<T, object>> SimpleProperties { get; }

    IProperty<string, IProperty<T, T>> ParentProperties { get; }

    IProperty<string, IForest<T>> Forests { get; }

    IProperty<string, ILevelledForest<T>> LevelledForests { get; }

    IProperty<string, IReadSet<T>> ReadSets { get; }

    TimeSpan CallDelay { get; }

    Functor<object, TimeSpan> DataDelayFunctor { get; }
  }

  /// <summary>
  /// Args of the event raised before an object is removed from the test core model.
  /// </summary>
  public abstract class TestCoreModelRemovingObjectEventArgs<T> : EventArgs
  {
    public abstract T Object { get; }

    public abstract string ObjectID { get; }
  }
}
