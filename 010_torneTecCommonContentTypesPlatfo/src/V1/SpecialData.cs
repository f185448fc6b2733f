using System;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
   #region Interface declarations

   /// <summary>
   ///   Represents object with SpecialData tag
   /// </summary>
   public interface ISpecialData : IPlatformDescriptionObject
   {
      /// <summary>
      ///   Gets/sets the SpecialDataGroup
      /// </summary>
      ISpecialDataGroup SpecialDataGroup { get; set; }

      /// <summary>
      ///   Creates a SpecialDataGroup object
      /// </summary>
      ISpecialDataGroup CreateSpecialDataGroup();
   }

   /// <summary>
   ///   Represents a SpecialDataGroup element
   /// </summary>
   public interface ISpecialDataGroup : IPlatformDescriptionObject, IReferrable, ISpecialDataGroup_ChoiceItem
   {
      /// <summary>
      /// Gets the child data choices
      /// </summary>
      ISpecialDataGroup_ChoiceItemsCollection ChoiceItems { get; }
   }


   /// <summary>
   ///   Represents a SpecialDataGroup ChoiceItems collection
   /// </summary>
   public interface ISpecialDataGroup_ChoiceItemsCollection : IPlatformDescriptionObjectCollection<ISpecialDataGroup_ChoiceItem>
   {
	   /// <summary>
		///   Indexer to retrieve a data choice item by its name
		/// </summary>
		IPlatformDescriptionReferrableObject this[string name] { get; }
	   /// <summary>
	   /// Gets a subcollection
	   /// </summary>
	   /// <typeparam name="TSub"></typeparam>
	   /// <returns></returns>
	   IPlatformDescriptionObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class,ISpecialDataGroup_ChoiceItem;
	   /// <summary>
	   /// Creates a new Choice Item Object
	   /// </summary>
	   /// <typeparam name="TT"></typeparam>
	   /// <returns></returns>
	   TT AddNew<TT>() where TT: class,ISpecialDataGroup_ChoiceItem;
	   /// <summary>
	   /// Creates a new SpecialDataGroup
	   /// </summary>
	   /// <returns></returns>
	   ISpecialDataGroup AddNewSpecialDataGroup();
	   /// <summary>
	   /// Creates a new BooleanProperty
	   /// </summary>
	   /// <returns></returns>
	   IBooleanProperty AddNewBooleanProperty();
	   /// <summary>
	   /// Creates a new FloatProperty
	   /// </summary>
	   /// <returns></returns>
	   IFloatProperty AddNewFloatProperty();
	   /// <summary>
	   /// Creates a new IntegerProperty
	   /// </summary>
	   /// <returns></returns>
	   IIntegerProperty AddNewIntegerProperty();
	   /// <summary>
	   /// Creates a new RefProperty
	   /// </summary>
	   /// <returns></returns>
	   IRefProperty AddNewRefProperty();
		/// <summary>
		/// Creates a new StringProperty
		/// </summary>
		/// <returns></returns>
		IStringProperty AddNewStringProperty();
	   /// <summary>
	   /// Creates a new UriProperty
	   /// </summary>
	   /// <returns></returns>
	   IUriProperty AddNewUriProperty();
   }

   #endregion
}
