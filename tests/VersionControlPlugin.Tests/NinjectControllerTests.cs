/*
 * Checks that a controller built with one module resolves A through that module's binding, follows
 * another module after SetModule, returns to the first after ResetModule, and disposes the first
 * module on Dispose.
 */
using App.DependencyInjection.Controllers;
using Ninject.Modules;
using Xunit;

public class NinjectControllerTests
{
    public class A { }
    /// <summary>
    /// B derives from A, so the runtime type that Get&lt;A&gt; returns shows which module is
    /// active.
    /// </summary>
    public class B : A { }

    public class ModuleA : NinjectModule
    {
        public override void Load()
        {
            Bind<A>().To<A>();
        }
    }

    public class ModuleB : NinjectModule
    {
        public override void Load()
        {
            Bind<A>().To<B>();
        }
    }

    [Fact]
    public void KernelFollowsSetAndResetModule()
    {
        var moduleA = new ModuleA();
        var controller = new NinjectController(moduleA);
        Assert.IsType<A>(controller.Kernel.Get<A>());
        controller.SetModule(new ModuleB());
        Assert.IsType<B>(controller.Kernel.Get<A>());
        controller.ResetModule();
        Assert.IsType<A>(controller.Kernel.Get<A>());
        controller.Dispose();
        Assert.True(moduleA.IsDisposed);
    }
}
