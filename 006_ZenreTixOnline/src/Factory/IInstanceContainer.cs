using System;

namespace ZenreTix.Online.Factory
{
    /// <summary>
    /// Holds the instances a binding shares, keyed by the bound type.
    /// </summary>
    public interface IInstanceContainer
    {
        void SetInstance(Type type, object instance);
        bool TryGetInstance(Type type, out object instance);
        void RemoveInstance(Type type);
    }
}
