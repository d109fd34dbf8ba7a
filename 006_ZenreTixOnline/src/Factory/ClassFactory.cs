/*
 * Central static entry point for creating objects and for registering how types resolve. Each
 * Create call first asks the type-factory collection built in the static constructor for a
 * TypeFactories entry for the requested type. If there is none, the request goes to the shared
 * SoInjectionFactory, which applies bindings. Bind puts a ClassFactoryBinding into that factory's
 * binding collection, replacing any earlier binding and clearing its constructor cache, and the
 * caller then configures the returned binding in place. Container names on bindings are looked up
 * in InstanceContainerManager, where Transient keeps nothing and Process keeps one instance per
 * type in a single static store.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections.Generic;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// Implementation of the Zenretix Classfactory.
    /// </summary>
    public static class ClassFactory
    {
        /// <summary>
        /// Per-type factory entries, built once by the static constructor; Create and CreateNew
        /// consult them before any binding.
        /// </summary>
        private static TypeFactoriesCollection _typeFactories;

        /// <summary>
        /// True only while the static constructor is building the type-factory collection; the
        /// finally block resets it whether or not initialisation succeeds.
        /// </summary>
        public static bool Initializing { get; private set; }

        /// <summary>
        /// Swaps the binding for one type for the lifetime of this object and restores the previous
        /// one on Dispose, so it is meant to wrap a using block.
        /// </summary>
        public class TemporaryBinding : IDisposable
        {
            private ClassFactoryBinding _oldBinding;
            private Type _forType;

            public TemporaryBinding(Type forType, Type useThisType, object instanceToBindTo = null)
            {
                _forType = forType;
                // Captures the current binding object before it is replaced; when the type had no
                // binding, _oldBinding stays null and Dispose takes the other branch.
                ClassFactory.TryGetBinding(forType, out _oldBinding);
                // Bind replaces any existing registration unconditionally, and To throws when
                // useThisType is not assignable to forType.
                var binding = ClassFactory.Bind(forType).To(useThisType);

                // With a supplied instance, the binding is switched to the Process container and
                // the instance is stored under useThisType. That is the concrete type
                // SoInjectionFactory uses as the lookup key, so argument-less creations of forType
                // return this object.
                if(instanceToBindTo != null)
                {
                    binding.WithInstanceContainer(ProcessInstanceContainer.Name);

                    var container = InstanceContainerManager.GetCurrent().GetContainer(ProcessInstanceContainer.Name);
                    container.SetInstance(useThisType, instanceToBindTo);
                } else if(_oldBinding != null)
                {
                    // Without an instance, the replacement keeps the previous binding's container,
                    // so the lifetime of created objects does not change during the swap.
                    binding.WithInstanceContainer(_oldBinding.InstanceContainer);
                }
            }

            public void Dispose()
            {
                if (_oldBinding != null)
                {
                    // Rebuilds a fresh binding from the saved type, container and constructor
                    // instead of re-adding the old object, and Bind forces it to replace the
                    // temporary one.
                    ClassFactory.Bind(_oldBinding.BindingType)
                        .To(_oldBinding.Type)
                        .WithInstanceContainer(_oldBinding.InstanceContainer)
                        .WithConstructor(_oldBinding.Constructor);
                } else
                {
                    // With no earlier binding, this registers a plain self-binding with the
                    // Transient container rather than removing the entry, so HasBinding(_forType)
                    // stays true afterwards.
                    ClassFactory.Bind(_forType);
                }
            }
        }

        public static TemporaryBinding TemporaryBind<ForType, UseThisType>()
        {
            return new TemporaryBinding(typeof(ForType), typeof(UseThisType));
        }

        public static TemporaryBinding TemporaryBind<ForType>(object instanceToBind)
        {
            // The concrete type is taken from the instance at runtime, so a null instanceToBind
            // throws a NullReferenceException here.
            return new TemporaryBinding(typeof(ForType), instanceToBind.GetType(), instanceToBind);
        }
        
        /// <summary>
        /// Runs once, on first use of any ClassFactory member, and wraps any initialisation failure
        /// in an outer exception that carries the original one as its inner exception.
        /// </summary>
        static ClassFactory()
        {
            ClassFactory.Initializing = true;
            try
            {
                _typeFactories = new TypeFactoriesCollection();
                _typeFactories.Init();
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to load assemblies from configfile", ex);
            }
            finally
            {
                ClassFactory.Initializing = false;
            }
        }
        
        /// <summary>
        /// Ensures the classfactory has been loaded.
        /// </summary>
        public static void Init()
        {
            // Calling this is enough to force the static constructor to run; the exception only
            // fires if the collection is still null after that.
            if(_typeFactories == null)
            {
                throw new Exception("Class factory is not loaded!");
            }
        }

        /// <summary>
        /// Empty argument arrays matter downstream: SoInjectionFactory only consults instance
        /// containers when no argument types are given.
        /// </summary>
        public static object Create(Type type)
        {
            Type[] types = new Type[0];
            object[] arguments = new object[0];

            return Create(type, types, arguments);
        }

        public static object Create(Type type, params object[] constructorArguments)
        {
            // Argument types come from the runtime type of each value, so a derived object is
            // matched against constructor parameters as its derived type.
            Type[] constructorArgumentTypes = GetConstructorArgumentTypes(constructorArguments);
            return Create(type, constructorArgumentTypes, constructorArguments);
        }

        private static Type[] GetConstructorArgumentTypes(object[] constructorArguments)
        {
            // Null and empty argument lists both become an empty type array, which later enables
            // instance-container lookup.
            if (constructorArguments == null || constructorArguments.Length == 0)
                return new Type[0];

            Type[] constructorArgumentTypes = new Type[constructorArguments.Length];

            for (int i = 0; i < constructorArguments.Length; i++)
            {
                // A null argument produces a null entry, since no runtime type can be read from
                // it.
                constructorArgumentTypes[i] = constructorArguments[i] == null ? null : constructorArguments[i].GetType();
            }

            return constructorArgumentTypes;
        }

        public static T Create<T>(params object[] constructorArguments) where T : class
        {
            // The as cast yields null both when creation fails and when the created object is not
            // a T.
            return Create(typeof(T), constructorArguments) as T;
        }

        /// <summary>
        /// Same routing as Create&lt;T&gt;, but the binding path goes through CreateNewFromType.
        /// That path never returns or stores a container instance for T itself, so even a Process
        /// binding gets a fresh object here.
        /// </summary>
        public static T CreateNew<T>(params object[] constructorArguments) where T : class
        {
            var constructorArgumentTypes = GetConstructorArgumentTypes(constructorArguments);
            
            TypeFactories factories = null;
            if (_typeFactories != null && _typeFactories.TryGetTypeFactories(typeof(T), out factories))
            {
                return factories.Create(typeof(T), constructorArgumentTypes, constructorArguments) as T;
            }

            return SoInjectionFactory.GetCurrent().CreateNewFromType(typeof(T), constructorArgumentTypes, constructorArguments) as T;
        }

        public static object Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            TypeFactories factories = null;
            // A registered type-factory entry takes precedence over any binding for the same type.
            if (_typeFactories != null && _typeFactories.TryGetTypeFactories(type, out factories))
            {
                return factories.Create(type, constructorArgumentTypes, constructorArguments);
            }
            
            return SoInjectionFactory.GetCurrent().CreateFromType(type, constructorArgumentTypes, constructorArguments);
        }

        public static ClassFactoryBinding Bind<T>()
        {
            return Bind(typeof(T));
        }

        /// <summary>
        /// AddBinding is called with forceOverride true, so this binding replaces any earlier one
        /// regardless of Priority. The object returned is the live registered binding, and later To
        /// or WithInstanceContainer calls change resolution directly.
        /// </summary>
        public static ClassFactoryBinding Bind(Type type)
        {
            var binding = new ClassFactoryBinding(type);
            SoInjectionFactory.GetCurrent().Bindings.AddBinding(binding, type, true);

            return binding;
        }

        public static bool HasBinding<T>()
        {
            return HasBinding(typeof(T));
        }

        public static bool HasBinding(Type type)
        {
            // Reflects only registrations made through the binding collection; the default
            // self-binding SoInjectionFactory uses for unregistered types is never stored.
            return SoInjectionFactory.GetCurrent().Bindings.HasBinding(type);
        }

        public static bool TryGetBinding<T>(out ClassFactoryBinding binding)
        {
            return TryGetBinding(typeof(T), out binding);
        }

        public static bool TryGetBinding(Type type, out ClassFactoryBinding binding)
        {
            return SoInjectionFactory.GetCurrent().Bindings.TryGetBinding(type, out binding);
        }
    }

    /// <summary>
    /// Describes how a requested type (BindingType) is resolved: which concrete Type to build,
    /// which named instance container holds its instances, and optionally a fixed constructor. The
    /// fluent methods lock on the binding and return it for chaining.
    /// </summary>
    public class ClassFactoryBinding
    {
        public Type BindingType { get; set; }
        public Type Type { get; set; }
        public string InstanceContainer { get; set; }
        /// <summary>
        /// When set, SoInjectionFactory does not reject a binding whose target Type is an
        /// interface.
        /// </summary>
        public bool IsExplicit { get; set; }
        /// <summary>
        /// When non-null, this is the only constructor SoInjectionFactory considers for the target
        /// type.
        /// </summary>
        public System.Reflection.ConstructorInfo Constructor { get; set; }

        /// <summary>
        /// Used only by non-forced AddBinding, where a lower value wins. For example, an existing
        /// priority of 5 is replaced by 3 but kept against 5 or 7.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Guards the rule that To may succeed only once per binding.
        /// </summary>
        bool _isAssignedType = false;

        /// <summary>
        /// A new binding resolves the type to itself, uses the Transient container and has priority
        /// 0.
        /// </summary>
        public ClassFactoryBinding(Type bindingType)
        {
            this.BindingType = bindingType;
            this.Type = bindingType;
            this.InstanceContainer = TransientInstanceContainer.Name;
            this.Priority = 0;
        }

        public ClassFactoryBinding To<T>()
        {
            return this.To(typeof(T));
        }

        public ClassFactoryBinding To(Type type)
        {
            // Cannot have multiple To-statment from one binding
            lock (this)
            {
                // A second To call throws even when it names the same type, e.g.
                // Bind<IFoo>().To<Foo>().To<Foo>().
                if (_isAssignedType)
                    throw new Exception("Cannot bind to more than one type!");

                // Check type assignability
                if (!BindingType.IsAssignableFrom(type))
                    throw new Exception(string.Format("Invalid binding-configuration: Type {0} cannot be assigned from type {1}.",
                        BindingType.FullName, type.FullName));

                // From here on, constructor lookup and container keys use this concrete type
                // instead of BindingType.
                this.Type = type;
                _isAssignedType = true;
            }

            return this;
        }

        public ClassFactoryBinding WithInstanceContainer(string InstanceContainerName)
        {
            lock (this)
            {
                this.InstanceContainer = InstanceContainerName;
                return this;
            }
        }

        public ClassFactoryBinding WithConstructor(System.Reflection.ConstructorInfo constructor)
        {
            lock (this)
            {
                this.Constructor = constructor;
                return this;
            }
        }

        public ClassFactoryBinding AsExplicitBinding()
        {
            lock (this)
            {
                this.IsExplicit = true;
                return this;
            }
        }
    }

    /// <summary>
    /// Holds at most one binding per requested type for one SoInjectionFactory, and clears that
    /// factory's constructor cache whenever a binding is offered.
    /// </summary>
    internal sealed class ClassFactoryBindingCollection
    {
        Dictionary<Type, ClassFactoryBinding> _bindings;
        SoInjectionFactory _factory;
        
        public ClassFactoryBindingCollection(SoInjectionFactory factory)
        {
            _factory = factory;
            _bindings = new Dictionary<Type, ClassFactoryBinding>();
        }

        public void AddBinding(ClassFactoryBinding binding, Type type)
        {
            AddBinding(binding, type, false);
        }

        public void AddBinding(ClassFactoryBinding binding, Type type, bool forceOverride)
        {
            lock (this)
            {
                // If not in collection, simply add
                if (!_bindings.ContainsKey(type))
                {
                    // The first binding for a type is stored regardless of its priority.
                    _bindings[type] = binding;
                }
                else
                {
                    // A forced override or a lower priority value replaces the current binding
                    var current = _bindings[type];
                    // Ties keep the existing binding, because only a strictly lower Priority value
                    // replaces it without force.
                    if (forceOverride || binding.Priority < current.Priority)
                    {
                        _bindings[type] = binding;
                    }
                }

                // Reset contstructor cache
                _factory.ResetConstructorCache();
            }
        }

        public bool HasBinding(Type type)
        {
            return _bindings.ContainsKey(type);
        }

        public bool TryGetBinding(Type type, out ClassFactoryBinding binding)
        {
            return _bindings.TryGetValue(type, out binding);
        }
    }

    /// <summary>
    /// Lazily created process-wide registry of named instance containers, holding Transient and
    /// Process from construction onward.
    /// </summary>
    public sealed class InstanceContainerManager : IDisposable
    {
        private static InstanceContainerManager _manager;
        private Dictionary<string, IInstanceContainer> _containers;
        private static readonly object _managerLock = new object();

        public static InstanceContainerManager GetCurrent()
        {
            lock (_managerLock)
            {
                // Creating the manager under the lock means concurrent first callers all receive
                // the same instance.
                _manager = _manager ?? new InstanceContainerManager();
                return _manager;
            }
        }

        InstanceContainerManager()
        {
            // Container names are compared case-insensitively, so "process" finds the Process
            // container.
            _containers = new Dictionary<string, IInstanceContainer>(StringComparer.InvariantCultureIgnoreCase);
            Init();
        }
        
        void Init()
        {
            _containers[TransientInstanceContainer.Name] = new TransientInstanceContainer();
            _containers[ProcessInstanceContainer.Name] = new ProcessInstanceContainer();
        }

        public IInstanceContainer GetContainer(string containerName)
        {
            // The dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so a binding with an unknown container name fails when an instance
            // lookup is attempted.
            return _containers[containerName];
        }

        public void Dispose()
        {
            if (_containers != null)
            {
                // Only containers that implement IDisposable are disposed; then the dictionary is
                // cleared and dropped.
                foreach (var container in _containers.Values)
                {
                    var disposable = container as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                _containers.Clear();
                _containers = null;
            }
        }
    }

    /// <summary>
    /// Keeps nothing: SetInstance discards the object and TryGetInstance always reports a miss, so
    /// every resolution through this container constructs a new object.
    /// </summary>
    public class TransientInstanceContainer : IInstanceContainer
    {
        public const string Name = "Transient";

        public void SetInstance(Type type, object instance)
        {
        }

        public bool TryGetInstance(Type type, out object instance)
        {
            instance = null;
            return false;
        }

        public void RemoveInstance(Type type)
        {
        }
    }

    /// <summary>
    /// Keeps at most one object per type key, guarding the dictionary with a lock on itself;
    /// SetInstance for an existing key overwrites the stored object.
    /// </summary>
    public class InstanceContainer : IInstanceContainer, IDisposable
    {
        public const string Name = "Unbound instance-container";

        protected Dictionary<Type, object> _instances;

        public InstanceContainer()
        {
            _instances = new Dictionary<Type, object>();
        }

        public virtual bool TryGetInstance(Type type, out object instance)
        {
            // A null type throws a general Exception that wraps an ArgumentNullException, rather
            // than the ArgumentNullException itself.
            Validate(type);

            lock (_instances)
            {
                return _instances.TryGetValue(type, out instance);
            }
        }

        public virtual bool TryGetInstance<TInstance>(out TInstance instance)
        {
            object outInstance;
            var res = TryGetInstance(typeof(TInstance), out outInstance);

            // On a miss outInstance is null, so this yields null for reference types but throws
            // when TInstance is a value type.
            instance = (TInstance)outInstance;
            return res;
        }

        public virtual void SetInstance(Type type, object instance)
        {
            Validate(type);
            Validate(instance);

            lock (_instances)
            {
                _instances[type] = instance;
            }
        }

        public virtual void SetInstance<TInstance>(TInstance instance)
        {
            // Stores under the compile-time type TInstance, e.g. SetInstance<IFoo>(foo) keys the
            // object by IFoo, not by its class.
            SetInstance(typeof(TInstance), instance);
        }

        public virtual void RemoveInstance(Type type)
        {
            Validate(type);
            lock (_instances)
            {
                if (type != null)
                {
                    _instances.Remove(type);
                }
            }
        }

        public virtual void RemoveInstance(object instance)
        {
            Validate(instance);
            if (instance != null)
            {
                // Removes by the object's runtime type, so an object stored under an interface key
                // such as IFoo is not removed this way.
                RemoveInstance(instance.GetType());
            }
        }

        public void Dispose()
        {
            // Disposes every stored IDisposable object, then discards the dictionary, so the
            // container cannot be used after this.
            if (_instances != null)
            {
                lock (_instances)
                {
                    foreach (var instance in _instances.Values)
                    {
                        if (instance is IDisposable)
                        {
                            ((IDisposable)instance).Dispose();
                        }
                    }

                    _instances.Clear();
                    _instances = null;
                }
            }
        }

        /// <summary>
        /// Both Validate overloads throw a general Exception carrying an ArgumentNullException as
        /// its inner exception.
        /// </summary>
        protected void Validate(Type type)
        {
            if (type == null)
            {
                var argEx = new ArgumentNullException("type", "type-argument cannot be null.");
                throw new Exception("Type-argument cannot be null.", argEx);
            }
        }

        protected void Validate(object instance)
        {
            if (instance == null)
            {
                var argEx = new ArgumentNullException("instance", "instance cannot be null.");
                throw new Exception("instance cannot be null.", argEx);
            }
        }
    }

    /// <summary>
    /// Forwards each operation to whichever container the subclass returns, asking again on every
    /// call.
    /// </summary>
    public abstract class ContextualInstanceContainerBase : IInstanceContainer
    {
        protected abstract IInstanceContainer GetContainer();

        public void SetInstance(Type type, object instance)
        {
            GetContainer().SetInstance(type, instance);
        }

        public bool TryGetInstance(Type type, out object instance)
        {
            return GetContainer().TryGetInstance(type, out instance);
        }

        public void RemoveInstance(Type type)
        {
            GetContainer().RemoveInstance(type);
        }
    }

    public class ProcessInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Process";

        /// <summary>
        /// Static, so every ProcessInstanceContainer object shares one store, and instances live
        /// until it is disposed or the process ends.
        /// </summary>
        protected static InstanceContainer _actualContainer = new InstanceContainer();

        protected override IInstanceContainer GetContainer()
        {
            return _actualContainer;
        }
    }
}
