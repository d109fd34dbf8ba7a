/*
 * Resolves a requested type into an object using the registered bindings. Each request follows the
 * type's binding, or a transient self-binding if none exists. When no arguments are given, it
 * first returns an instance from the binding's container. Otherwise it chooses a constructor that
 * takes the caller's arguments in order and whose other parameters all have bindings, fills those
 * parameters by resolving them recursively, invokes it and stores the result in the container.
 * Constructor choices are cached per concrete type and argument-type list until a binding is
 * added. A stack of types under resolution detects circular dependencies.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Linq;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// This class resolves types based on registered bindings.
    /// </summary>
    internal sealed class SoInjectionFactory
    {
        /// <summary>
        /// Lock and lazily created single instance shared by all callers of GetCurrent.
        /// </summary>
        static readonly object _factoryLock = new object();
        static SoInjectionFactory _factory;

        /// <summary>
        /// For performance-reasons we'll have to cache constructormapping per type map.
        /// </summary>
        Dictionary<Typemap, ConstructorParameterMapping> _constructorCache;

        /// <summary>
        /// One constructor parameter: its type, the value to pass, and whether that value is
        /// already known.
        /// </summary>
        class TypeValuePair
        {
            public Type Type { get; set; }
            public object Value { get; set; }
            public bool HasValue { get; set; }

            /// <summary>
            /// The index of this type/value in the corresponding arguments.
            /// </summary>
            public int ValueIndex { get; set; }

            public TypeValuePair()
            {
                // -1 marks a parameter that is not filled from the caller's arguments and has to
                // be resolved by injection.
                this.ValueIndex = -1;
            }

            /// <summary>
            /// Keeps the type and argument position but drops the value, so a cached template can
            /// be refilled for a new call without carrying over the previous call's objects.
            /// </summary>
            public TypeValuePair CreateReusableCopy()
            {
                return new TypeValuePair
                {
                    Type = this.Type,
                    Value = null,
                    HasValue = false,
                    ValueIndex = this.ValueIndex
                };
            }
        }

        /// <summary>
        /// A chosen constructor together with one TypeValuePair per parameter, in declaration
        /// order.
        /// </summary>
        class ConstructorParameterMapping
        {
            public ConstructorInfo ConstructorInfo { get; set; }
            public TypeValuePair[] ParameterValues { get; set; }

            /// <summary>
            /// This method will return a copy of itself, with an empty array of values.
            /// These new instances can be reused.
            /// </summary>
            /// <returns></returns>
            public ConstructorParameterMapping CreateReusableCopy()
            {
                return new ConstructorParameterMapping
                {
                    ConstructorInfo = this.ConstructorInfo,
                    ParameterValues = this.ParameterValues.Select(pv => pv.CreateReusableCopy()).ToArray()
                };
            }
        }

        /// <summary>
        /// Cache key made of the concrete type to construct and the caller's argument types, in
        /// order.
        /// </summary>
        class Typemap
        {
            public Type ConstructorType { get; set; }
            public Type[] ArgumentTypes { get; set; }

            public override bool Equals(object obj)
            {
                var t = this;
                var t2 = obj as Typemap;
                if (t2 == null)
                    return false;

                // Type objects are compared by reference, element by element, so only an identical
                // type list in the same order matches.
                if (t.ConstructorType != t2.ConstructorType)
                    return false;

                if (t.ArgumentTypes.Length != t2.ArgumentTypes.Length)
                    return false;

                for (int i = 0; i < t.ArgumentTypes.Length; i++)
                {
                    var t1Arg = t.ArgumentTypes[i];
                    var t2Arg = t2.ArgumentTypes[i];

                    if (t1Arg != t2Arg)
                        return false;
                }

                return true;
            }

            public override int GetHashCode()
            {
                // Hashes a joined string such as "NS.Foo|System.String|System.Int32" for Foo with
                // (string, int), so maps that are Equal produce the same hash.
                var sb = new StringBuilder();
                sb.Append(this.ConstructorType.FullName);
                foreach (var a in this.ArgumentTypes)
                {
                    sb.Append("|");
                    sb.Append(a.FullName);
                }

                return sb.ToString().GetHashCode();
            }
        }

        [DebuggerHidden]
        public static SoInjectionFactory GetCurrent()
        {
            lock (_factoryLock)
            {
                _factory = _factory ?? new SoInjectionFactory();
                return _factory;
            }
        }

        public ClassFactoryBindingCollection Bindings { get; private set; }

        SoInjectionFactory()
        {
            this.Bindings = new ClassFactoryBindingCollection(this);
            this._constructorCache = new Dictionary<Typemap, ConstructorParameterMapping>();
        }

        public object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var resolvingTypes = new Stack<Type>();
            // Instance containers are used only for argument-less requests; a call with arguments
            // always constructs a new object and never stores it.
            bool useInstanceRepository = constructorArgumentTypes.Length == 0;

            return CreateFromType(type, constructorArgumentTypes, constructorArguments, resolvingTypes, useInstanceRepository);
        }

        public object CreateNewFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var resolvingTypes = new Stack<Type>();
            // Disables the container only for the requested type; its injected dependencies are
            // still resolved with container use enabled.
            bool useInstanceRepository = false;

            return CreateFromType(type, constructorArgumentTypes, constructorArguments, resolvingTypes, useInstanceRepository);
        }

        internal void ResetConstructorCache()
        {
            lock (_constructorCache)
            {
                _constructorCache.Clear();
            }
        }

        /// <summary>
        /// Core resolution. resolvingTypes holds the requested types along the current dependency
        /// chain, and every normal return pops what this call pushed.
        /// </summary>
        object CreateFromType(Type type, Type[] constructorArgumentTypes, object[] constructorArguments, Stack<Type> resolvingTypes, bool useInstanceRepository)
        {
            if (type == null)
            {
                var argEx = new ArgumentNullException("type", "Type cannot be null.");
                throw new Exception("Type parameter cannot be null.", argEx);
            }

            // Example: A needs B and B needs A gives a stack of A then B, and the nested request
            // for A throws here.
            if (resolvingTypes.Contains(type))
            {
                throw new Exception("Circular injection-reference when resolving type " + type.ToString() + ".");
            }

            resolvingTypes.Push(type);

            // Overwrite type if binding-type is registered

            ClassFactoryBinding binding = null;
            bool hasBinding = this.Bindings.TryGetBinding(type, out binding);

            // If type is not registered, we still try to resolve it with a default binding to the type itself.
            if (!hasBinding)
            {
                // An unregistered type is tried with a transient self-binding that is not stored.
                binding = new ClassFactoryBinding(type);
            }

            // No explicit binding found for type, and the type is an interface... So cant instanciate this
            if (!binding.IsExplicit && binding.Type.IsInterface)
            {
                if (hasBinding)
                {
                    throw new Exception(string.Format("Invalid binding for type {0} to interface-type {1}",
                        type.FullName, binding.Type.FullName));
                }
                resolvingTypes.Pop();
                return null;
            }

            var container = binding.InstanceContainer;
            IInstanceContainer instanceContainer = null;
            
            if(useInstanceRepository)
            {
                // The binding's container name is looked up here, so a name unknown to
                // InstanceContainerManager throws.
                instanceContainer = InstanceContainerManager.GetCurrent().GetContainer(container);
                if (instanceContainer != null)
                {
                    object instance = null;
                    // The key is the concrete binding.Type, so two interfaces bound to the same
                    // class in the Process container share one instance.
                    if (instanceContainer.TryGetInstance(binding.Type, out instance))
                    {
                        resolvingTypes.Pop();
                        return instance;
                    }
                }
            }           

            // Get cached constructmapping or map in on the fly, first time with this combination
            var ctpm = GetConstructorParameterMapping(binding, constructorArgumentTypes, constructorArguments);

            // If no assignable constructor was found, return null
            if (ctpm == null)
            {
                resolvingTypes.Pop();
                return null;
            }

            // Resolve constructor parameters ("function-injection")

            foreach (var pv in ctpm.ParameterValues)
            {
                // Skip already provided params
                if (!pv.HasValue)
                {
                    // Dependencies get no arguments and may come from containers, so they can be
                    // shared objects even when the outer object is new.
                    var constructorArguments2 = new object[0];
                    var constructorArgumentTypes2 = new Type[0];

                    // A dependency whose own resolution finds no constructor comes back null and
                    // is passed to the constructor as null.
                    var val = CreateFromType(pv.Type, constructorArgumentTypes2, constructorArguments2, resolvingTypes, true);

                    // On a first resolution the mapping is the cached template itself, so these
                    // values land in the cache; later hits clear them through CreateReusableCopy.
                    pv.Value = val;
                    pv.HasValue = true;
                }
            }

            // Construct instance
            var constructorArgs = ctpm.ParameterValues.Select(i => i.Value).ToArray();
            // Exceptions thrown by the constructor surface wrapped in a TargetInvocationException.
            var instance2 = ctpm.ConstructorInfo.Invoke(constructorArgs);
            
            // Only set when the container lookup ran; the Transient container ignores the call, so
            // only stateful containers keep the new object.
            if(instanceContainer != null)
                instanceContainer.SetInstance(binding.Type, instance2);

            resolvingTypes.Pop();
            return instance2;
        }

        /// <summary>
        /// Returns a mapping for binding.Type with the caller's arguments already placed, or null.
        /// The whole lookup and computation runs under the cache lock.
        /// </summary>
        private ConstructorParameterMapping GetConstructorParameterMapping(ClassFactoryBinding binding, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            lock (_constructorCache)
            {
                // Check and return cached constructormap for type and given constructorargument types

                var typeMap = new Typemap { ConstructorType = binding.Type, ArgumentTypes = constructorArgumentTypes };
                ConstructorParameterMapping mapping = null;
                
                if (_constructorCache.TryGetValue(typeMap, out mapping))
                {
                    // If no constructor was found
                    if (mapping == null)
                    {
                        // A cached null records that no constructor fitted, so the search is not
                        // repeated.
                        return null;
                    }

                    // We need a copy of the mapping:
                    mapping = mapping.CreateReusableCopy();

                    // Map values to paramterassignments
                    foreach (var pval in mapping.ParameterValues)
                    {
                        // Cached pairs keep only the argument positions, so the current call's
                        // values are placed by ValueIndex.
                        if (pval.ValueIndex != -1)
                        {
                            pval.Value = constructorArguments[pval.ValueIndex];
                            pval.HasValue = true;
                        }
                    }

                    return mapping;
                }

                ConstructorInfo[] constructors = null;

                if (binding.Constructor != null)
                {
                    // An explicitly configured constructor limits the search to that single
                    // constructor.
                    constructors = new[] { binding.Constructor };
                }
                else
                {
                    constructors = GetConstructors(binding.Type);
                }

                var ctpMapping = new List<ConstructorParameterMapping>();
                foreach (var ctor in constructors)
                {
                    // Get types and order of constructor
                    var ctorParamTypes = ctor.GetParameters().Select(p => p.ParameterType).ToArray();

                    // Null means this constructor cannot take the supplied arguments in their
                    // given order.
                    var pvalMap = GetAssignableMap(ctorParamTypes, constructorArgumentTypes, constructorArguments);
                    if (pvalMap != null)
                    {
                        var ctpm = new ConstructorParameterMapping { ConstructorInfo = ctor, ParameterValues = pvalMap };

                        ctpMapping.Add(ctpm);
                    }
                }

                /// No applicabel mapping found:
                if (ctpMapping.Count == 0)
                {
                    // Both failure branches cache null under the type map until the next binding
                    // change clears the cache.
                    _constructorCache[typeMap] = null;
                    return null;
                }

                //Check if we have constructors where we can resolve the rest of the paramters
                var bindableCtpMapping = new List<ConstructorParameterMapping>();
                // Example: a constructor (ILog, string) called with ("x") leaves ILog unfilled, so
                // it qualifies only if ILog has a registered binding.
                foreach (var cm in ctpMapping)
                {
                    var unresolvedTypes = cm.ParameterValues.Where(tvp => !tvp.HasValue).Select(tvp => tvp.Type);
                    bool fullyResolvable = true;
                    foreach (var ut in unresolvedTypes)
                    {
                        if (!this.Bindings.HasBinding(ut))
                        {
                            fullyResolvable = false;
                            break;
                        }
                    }

                    if (fullyResolvable)
                    {
                        bindableCtpMapping.Add(cm);
                    }
                }

                if (bindableCtpMapping.Count == 0)
                {
                    _constructorCache[typeMap] = null;
                    return null;
                }

                // Picks the constructor with the most parameters. OrderByDescending is stable, so
                // among equal counts the first in reflection order wins.
                mapping = bindableCtpMapping.Select(ctp => new
                {
                    ctp,
                    injectables = ctp.ParameterValues.Length
                }).OrderByDescending(c => c.injectables).Select(c => c.ctp).FirstOrDefault();

                // This object is both cached and returned, which is why later hits work on copies.
                _constructorCache[typeMap] = mapping;

                return mapping;
            }
        }

        /// <summary>
        /// Returns the public constructors, unless any constructor, public or not, carries
        /// SoInjectConstructorAttribute; in that case only the attributed ones are returned.
        /// </summary>
        private static ConstructorInfo[] GetConstructors(Type type)
        {
            /// Set up constructor collections
            var constructors = new List<ConstructorInfo>();
            var customConstructors = new List<ConstructorInfo>();

            /// Collect constructors
            foreach (var ctor in type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (ctor.IsPublic)
                {
                    constructors.Add(ctor);
                }

                var attrs = ctor.GetCustomAttributes(typeof(SoInjectConstructorAttribute), true);
                if (attrs != null && attrs.Length > 0)
                {
                    customConstructors.Add(ctor);
                }
            }

            if (customConstructors.Count > 0)
            {
                return customConstructors.ToArray();
            }

            return constructors.ToArray();
        }

        /// <summary>
        /// Searches the required types list for the provided types, while going only one way (required -> provided).
        /// Returns the resutling map as TypeValuePairs.
        /// </summary>
        /// <param name="requiredTypes"></param>
        /// <param name="providedTypes"></param>
        /// <returns></returns>
        private static TypeValuePair[] GetAssignableMap(Type[] requiredTypes, Type[] providedTypes, object[] providedValues)
        {
            //Invalid of we have more values than params on constructor
            if (providedTypes.Length > requiredTypes.Length)
            {
                // More arguments than parameters can never all be placed.
                return null;
            }

            var list = new List<TypeValuePair>();

            // Greedy walk: each parameter takes the next unplaced argument if it is assignable
            // from it, and otherwise is left for injection.
            var currentProvidedTypeIndex = 0;
            for (var i = 0; i < requiredTypes.Length; i++)
            {
                var requiredType = requiredTypes[i];
                var tvp = new TypeValuePair { Type = requiredType };

                if (currentProvidedTypeIndex < providedTypes.Length)
                {
                    var providedType = providedTypes[currentProvidedTypeIndex];
                    // Example: parameters (string, ILog, int) with arguments (string, int) give
                    // [arg0, unfilled, arg1]. Parameters (object, string) with (string) let object
                    // take the string, leaving the string parameter unfilled.
                    if (requiredType.IsAssignableFrom(providedType))
                    {
                        tvp.Value = providedValues[currentProvidedTypeIndex];
                        tvp.HasValue = true;
                        tvp.ValueIndex = currentProvidedTypeIndex;
                        currentProvidedTypeIndex++;
                    }
                }

                list.Add(tvp);
            }

            // Succeeds only when every argument was placed. Parameters (string, int) with
            // arguments (int, string) place just one of two and return null.
            if (currentProvidedTypeIndex == providedTypes.Length)
            {
                return list.ToArray();
            }

            return null;
        }
    }
}
