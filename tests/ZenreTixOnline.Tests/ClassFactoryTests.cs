/*
 * Tests ClassFactory, a static registry that maps a requested type to a class and builds it,
 * injecting dependencies. Each Bind call starts a new binding that replaces the earlier one for
 * that type, which is why IGreeter can be rebound three times. Calling To twice on the same
 * binding object throws. The tests cover a new object per Create, one shared object per instance
 * container, TemporaryBind restoring the earlier binding on dispose, and the errors raised for
 * bindings that cannot be used.
 */
using ZenreTix.Online.Factory;
using Xunit;

namespace ZenreTixOnline.Tests;

[SoInject] public class Clock { }
public interface IGreeter { Clock? Clock { get; } string? Name { get; } }
public class Greeter : IGreeter
{
    public Clock? Clock { get; }
    public string? Name { get; }
    public Greeter() { }
    [SoInjectConstructor] internal Greeter(Clock clock) { Clock = clock; }
    /// <summary>
    /// Create with no arguments still gets a Clock, and one string argument reaches this
    /// two-parameter form. The parameterless constructor is only used when WithConstructor pins it.
    /// </summary>
    [SoInjectConstructor] public Greeter(Clock clock, string name) { Clock = clock; Name = name; }
}
public interface IStore { }
public class DiskStore : IStore { }
public class MemoryStore : IStore { }
public interface IShape { }
public interface IUnbound { }
public class Square : IShape { }
[SoInject] public class Chicken { public Chicken(Egg egg) { } }
[SoInject] public class Egg { public Egg(Chicken chicken) { } }

public class ClassFactoryTests
{
    [Fact]
    public void BoundInterfaceIsCreatedWithItsInjectedDependency()
    {
        ClassFactory.Bind<IGreeter>().To<Greeter>();
        var first = ClassFactory.Create<IGreeter>();
        Assert.NotSame(first, ClassFactory.Create<IGreeter>());
        Assert.IsType<Clock>(first.Clock);
        Assert.Equal("Ann", ClassFactory.Create<IGreeter>("Ann").Name);

        // The process container keeps one instance, so Create returns it each time, while
        // CreateNew bypasses the container.
        ClassFactory.Bind<IGreeter>().To<Greeter>().WithInstanceContainer(ProcessInstanceContainer.Name);
        var shared = ClassFactory.Create<IGreeter>();
        Assert.Same(shared, ClassFactory.Create<IGreeter>());
        Assert.NotSame(shared, ClassFactory.CreateNew<IGreeter>());

        ClassFactory.Bind<IGreeter>().To<Greeter>().WithConstructor(typeof(Greeter).GetConstructor(Type.EmptyTypes));
        Assert.Null(ClassFactory.Create<IGreeter>().Clock);
    }

    [Fact]
    public void TemporaryBindingIsUndoneOnDispose()
    {
        ClassFactory.Bind<IStore>().To<DiskStore>();
        var memory = new MemoryStore();
        // Inside the using block the given object is returned. After Dispose the DiskStore binding
        // is back.
        using (ClassFactory.TemporaryBind<IStore>(memory))
            Assert.Same(memory, ClassFactory.Create<IStore>());
        Assert.IsType<DiskStore>(ClassFactory.Create<IStore>());
    }

    [Fact]
    public void BindToRejectsAWrongOrSecondTarget()
    {
        var binding = ClassFactory.Bind<IShape>();
        // string does not implement IShape, so To rejects it.
        Assert.Throws<Exception>(() => binding.To<string>());
        binding.To<Square>();
        Assert.Throws<Exception>(() => binding.To<Square>());
    }

    [Fact]
    public void CreateReportsUnusableBindings()
    {
        // A binding without a target makes Create throw, unless AsExplicitBinding turns the same
        // case into a null result.
        ClassFactory.Bind<IUnbound>();
        Assert.Throws<Exception>(() => ClassFactory.Create<IUnbound>());
        ClassFactory.Bind<IUnbound>().AsExplicitBinding();
        Assert.Null(ClassFactory.Create<IUnbound>());

        Assert.Throws<Exception>(() => ClassFactory.Create<Chicken>());

        // The unknown container name is only noticed at Create, as KeyNotFoundException.
        ClassFactory.Bind<Square>().WithInstanceContainer("Nowhere");
        Assert.Throws<KeyNotFoundException>(() => ClassFactory.Create<Square>());
    }
}
