using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace Temp
{
	/// <summary>
	/// This defines the default factory base type.  All factories will
	/// derive from this.  The implementation is very simple, just one
	/// static method that supports creating instances of arbitrary types.
	/// </summary>
	[Serializable]
	public class DefaultFactoryBase  
	{
		#region Binding helpers

		/// <summary>
		/// Only public instance members are searched; static and non-public constructors and
		/// properties are never used.
		/// </summary>
		private const BindingFlags _propertyBindingFlags =
			BindingFlags.Instance | BindingFlags.Public;

		private const BindingFlags _constructorBindingFlags =
			BindingFlags.CreateInstance | BindingFlags.Instance | BindingFlags.Public;

		#endregion

		#region Instance accessor

		private static DefaultFactoryBase _instance;

		/// <summary>Gets the default object factory instance.</summary>
		public static DefaultFactoryBase Instance
		{
			get
			{
				if ( _instance == null )
				{
					_instance = new DefaultFactoryBase();
				}
				return _instance;
			}
		}

		#endregion

		#region Name

		public static string Name
		{
			get { return "fuctory"; }
		}

		#endregion

		#region CreateInstance

        /// <summary>Creates an instance of a given type with given constructor arguments
        /// and sets given, named properties. This method handles creating, constructing and
        /// setting properties of objects, including nested objects. Given type must have a
        /// public constructor otherwise default constructor is used if exists.</summary>
        public static object CreateInstance(Type type, Type[] argTypes, object[] args, string[] argNames)
        {
            // type must not be null; null argTypes, args or argNames are treated as empty arrays.
            ArgumentHelper.AssertNotNull(type, "type");

            // Populate blank optional arguments
            if (argTypes == null)
            {
                argTypes = Type.EmptyTypes;
            }
            else
            {
                foreach (Type argType in argTypes)
                    ExceptionHelper.ThrowIf(argType == null, "CreateInstance.nullArgumentType", new object[] { "argTypes" });
            }

            if (argNames == null)
            {
                argNames = new string[0];
            }
            else
            {
                foreach (string argName in argNames)
                    ExceptionHelper.ThrowIf(argName == null, "CreateInstance.nullArgumentName", new object[] { "argNames" });
            }

            if (args == null)
                args = new object[0];

            // The three arrays run in parallel: entry i of each describes the same value, so their
            // lengths must match.
            ExceptionHelper.ThrowIf(argTypes.Length != args.Length, "CreateInstance.argumentTypesAndValuesMismatch", argTypes.Length, args.Length);
            ExceptionHelper.ThrowIf(args.Length != argNames.Length, "CreateInstance.argumentAndNamesMismatch", args.Length, argNames.Length); 
          
            object result = null;

            // try to find one with the given arguments first (binder will look for default constructors)
            Binder binder = Type.DefaultBinder;
            ConstructorInfo meth = null;
            bool useConstructorArgs = false;
            object state;
            // Binding first tries every public constructor against args; if one matches, all
            // values go to the constructor and no properties are set.
            if ( type.GetConstructors(_constructorBindingFlags).Length > 0 )
			{
                try
                {
                    // BindToMethod may reorder or convert args in place, which is why args is
                    // passed by ref.
                    meth = (ConstructorInfo)binder.BindToMethod(_constructorBindingFlags,
                        type.GetConstructors(_constructorBindingFlags), ref args, null, null, null, out state);
                    useConstructorArgs = true;
                }
                catch (MissingMethodException) { /* if no arguments match, we will get an exception */ }
			}

            // if no constructor success then try to find a default constructor
            if (meth == null)
            {
                // Falls back to the parameterless constructor; then each value is assigned to a
                // property instead.
                meth = type.GetConstructor(Type.EmptyTypes);
                ExceptionHelper.ThrowIf(meth == null, "CreateInstance.noAppropriateConstructor",
                    type.FullName, Name, GetArgList(argTypes));
            }

            // Invoke the constructor
            try
            {
                // Any exception from the constructor is rethrown with the type name and factory
                // name.
                result = meth.Invoke(useConstructorArgs ? args : new object[0]);
            }
            catch (Exception ex)
            {
                ExceptionHelper.Throw("CreateInstance.constructorInvokeFailed", ex, type.FullName, Name);
            }

            // Now set any non-constructor properties

            // Optimisation - don't bother trying to set properties if we specified them all on the constructor
            if (!useConstructorArgs)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    object arg = args[i];
                    string name = argNames[i];
                    // Looks the property up first by its exact name and type.
                    PropertyInfo prop = type.GetProperty(name, argTypes[i]);

                    if (prop == null) // Only get properties list if we absolutely have to
                    {
                        try
                        {
                            // Used only when the name lookup fails; it picks a public property by
                            // the value's runtime type, so a null arg throws here.
                            prop = binder.SelectProperty(_propertyBindingFlags, type.GetProperties(_propertyBindingFlags), arg.GetType(), Type.EmptyTypes, null);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelper.Throw("CreateInstance.problemFindingProperty", ex, arg.GetType().FullName, type.FullName);
                        }

                    }

                    ExceptionHelper.ThrowIf(prop == null, "CreateInstance.noAppropriateProperty", type.FullName, GetArgList(argTypes), GetPropertySignature(argTypes[i]), Name);

                    ExceptionHelper.ThrowIf(!prop.CanWrite, "CreateInstance.propertyNotWritable", prop.Name, type.FullName);
                    // The property must have a setter; read-only matches throw before assignment.
                    prop.SetValue(result, arg, null);
                }
            }

            return result;
        }

        private static string GetArgList(Type[] argTypes)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("(");
            foreach (Type argType in argTypes)
                builder.Append(argType).Append(", ");
            // Removes the trailing ", "; for two types the result looks like "(System.Int32,
            // System.String)", and with none it is "()".
            if (argTypes.Length > 0)
                builder.Remove(builder.Length - 2, 2);
            builder.Append(")");
            return builder.ToString();
        }

        private static string GetPropertySignature(Type type)
        {
            return "public " + type.Name + " PropertyName { get; set; }";
        }

        #endregion
	}
}
