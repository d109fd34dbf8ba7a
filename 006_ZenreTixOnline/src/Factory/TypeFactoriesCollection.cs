using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// The type factories by requested type. No configuration names custom types here, so Init
    /// leaves the collection empty and every type goes to the binding-based resolver; Init also
    /// binds the classes marked [SoInject] in the loaded assemblies.
    /// </summary>
    internal sealed class TypeFactoriesCollection
    {
        private Dictionary<Type, TypeFactories> _factories = new Dictionary<Type, TypeFactories>();

        internal void Init()
        {
            var own = typeof(SoInjectAttribute).Assembly;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Only this assembly and those referencing it can carry the attribute.
                if (assembly != own && !assembly.GetReferencedAssemblies().Any(a => a.Name == own.GetName().Name))
                    continue;

                foreach (var type in assembly.GetTypes())
                {
                    var attrs = type.GetCustomAttributes(typeof(SoInjectAttribute), true);
                    if (attrs.Length == 0)
                        continue;

                    // The class is bound to itself and to each interface it implements; where
                    // classes compete for one type, the lower Priority wins.
                    var attr = (SoInjectAttribute)attrs[0];
                    foreach (var forType in new[] { type }.Concat(type.GetInterfaces()))
                    {
                        var binding = new ClassFactoryBinding(forType).To(type).WithInstanceContainer(attr.InstanceContainer);
                        binding.Priority = attr.Priority;
                        SoInjectionFactory.GetCurrent().Bindings.AddBinding(binding, forType);
                    }
                }
            }
        }

        internal bool TryGetTypeFactories(Type type, out TypeFactories factories)
        {
            return _factories.TryGetValue(type, out factories);
        }
    }
}
