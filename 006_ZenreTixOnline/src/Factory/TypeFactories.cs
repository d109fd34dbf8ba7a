/*
 * Creates objects for one registered type by trying its list of alternative types in order,
 * returning the first one that constructs and falling back to the type itself. Each attempt goes
 * through SoInjectionFactory when that type has a binding. Otherwise it invokes a public
 * constructor whose parameter types exactly match the argument types and returns null when there
 * is no such constructor.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// Holds list of managed and non-managed types for a given generic type, and a method for instantiating the given type
    /// </summary>
    internal sealed class TypeFactories
    {
        private Type _type;
        private ArrayList _customTypes = new ArrayList();

        internal TypeFactories(Type type)
        {
            _type = type;
        }

        internal object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            object obj = null;
            // An entry only serves the type it was created for.
            if (_type != type)
                throw new Exception("Wrong Type");

            foreach (Type t in _customTypes)
            {
                // A null result moves on to the next alternative type, so list order decides which
                // type is used.
                obj = CreateFromType(t, constructorArgumentTypes, constructorArguments);
                if (obj != null)
                    return obj;
            }

            //Type has not been overloaded, fallback to type
            return CreateFromType(type, constructorArgumentTypes, constructorArguments);
        }

        internal static object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (SoInjectionFactory.GetCurrent().Bindings.HasBinding(type))
            {
                return SoInjectionFactory.GetCurrent().CreateFromType(type, constructorArgumentTypes, constructorArguments);
            }
            else
            {
                ConstructorInfo constructor = null;
                // Type.GetConstructor needs an exact public signature match, so derived or
                // interface-typed parameters are not matched from argument types.
                constructor = type.GetConstructor(constructorArgumentTypes);

                if (constructor != null)
                {
                    return constructor.Invoke(constructorArguments);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
