namespace torneTec.Common.ContentTypes.PlatformDescription.V1.Implementation
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using Foundation;

	/// <summary>
	/// Provides methods to create instances of all classes in the model V1.
	/// </summary>
	public class V1Factory
	{
		/// <summary>
		/// Creates an instance of the respective class. The class name must be known. If no class with the given class name can be found, an exception is thrown.
		/// </summary>
		/// <param name="className">The class name needed to identify the type to be created.</param>
		/// <param name="name">The value of the Name property(only used, if supported by this instance).</param>
		/// <returns>The created object.</returns>
		public virtual object CreateInstanceOf(string className, string name = null)
		{
			// Looks up a public method by the name Create plus the class name. For example,
			// "StringProperty" maps to CreateStringProperty.
			MethodInfo mi = this.GetType().GetMethod("Create" + className);
			if (mi == null)
			{
				throw new PlatformDescriptionArgumentOutOfRangeException("Cannot find a factory method for the class " + className);
			}
			// Every parameter defaults to null, so optional parameters are given null instead of
			// their declared default values.
			object[] parameters = new object[mi.GetParameters().Length];
			// The name is placed only in the first slot. A name passed to a parameterless method
			// is ignored.
			if(name != null && parameters.Length > 0)
			{
			   parameters[0] = name;
			}
			return mi.Invoke(this, parameters);
		}

		/// <summary>
		/// Creates an instance of the respective class. The class or interface must be known at compile time. If no type or no type that implements the given interface can be found, an exception is thrown.
		/// The type parameter must be either an interface or a class. 
		/// In case, the type parameter is an interface, the interface name must start with 'I'.
		/// </summary>
		/// <typeparam name="TT">The type parameter may be either a class or an interface that is implemented by the class. In case, the type parameter is an interface, the interface name must start with 'I'</typeparam>
		/// <param name="name">The value of the Name property(only used, if supported by this instance).</param>
		/// <returns>The created object.</returns>
		public virtual TT CreateInstanceOf<TT>(string name = null) where TT : class
		{
			Type typeOfT = typeof(TT);
			string className = null;
			if (typeOfT.IsInterface)
			{
				// Remove the first letter ('I') of the interface name to get the class name:
				className = typeOfT.Name.Substring(1);
			}
			else if (typeOfT.IsClass)
			{
				className = typeOfT.Name;
			}
			else
			{
				throw new PlatformDescriptionArgumentOutOfRangeException("The type parameter TT must be either an interface or a class. typeof(TT).Name = " + typeOfT.Name);
			}
			// The as-cast yields null when the created object is not a TT.
			return CreateInstanceOf(className, name) as TT;
		}

		/// <summary>
		/// Creates an instance of the root element. Depending on the schema version, the root element may be named 'PlatformDescription'.
		/// Depending on the schema version and the root element's data type, the object may implement the interfaces of IPlatformDescription.
		/// </summary>
		/// <returns>Returns the created object</returns>
		public virtual IPlatformDescription CreateRootElement()
		{
			return CreatePlatformDescription();
		}

		/// <summary>
		/// Creates an instance of the class 'AbstractDataType'
		/// </summary>
		public virtual IAbstractDataType CreateAbstractDataType()
		{
			return new AbstractDataType();
		}

		/// <summary>
		/// Creates an instance of the class 'BooleanProperty'
		/// </summary>
		public virtual IBooleanProperty CreateBooleanProperty()
		{
			return new BooleanProperty();
		}

		/// <summary>
		/// Creates an instance of the class 'FloatProperty'
		/// </summary>
		public virtual IFloatProperty CreateFloatProperty()
		{
			return new FloatProperty();
		}

		/// <summary>
		/// Creates an instance of the class 'IntegerProperty'
		/// </summary>
		public virtual IIntegerProperty CreateIntegerProperty()
		{
			return new IntegerProperty();
		}

		/// <summary>
		/// Creates an instance of the class 'PlatformDescription'
		/// </summary>
		public virtual IPlatformDescription CreatePlatformDescription()
		{
			return new PlatformDescription();
		}

		/// <summary>
		/// Creates an instance of the class 'RefProperty'
		/// </summary>
		public virtual IRefProperty CreateRefProperty()
		{
			return new RefProperty();
		}

		/// <summary>
		/// Creates an instance of the class 'SpecialDataGroup'
		/// </summary>
		/// <param name="name">The name of the object(optional).</param>
		public virtual ISpecialDataGroup CreateSpecialDataGroup(string name = null)
		{
			// Passes the name through, which may be null, so SpecialDataGroup is the only type
			// here whose instance can be created with a name.
			return new SpecialDataGroup(name);
		}

		/// <summary>
		/// Creates an instance of the class 'StringProperty'
		/// </summary>
		public virtual IStringProperty CreateStringProperty()
		{
			return new StringProperty();
		}

		/// <summary>
		/// Creates an instance of the class 'UriProperty'
		/// </summary>
		public virtual IUriProperty CreateUriProperty()
		{
			return new UriProperty();
		}
	}
}
