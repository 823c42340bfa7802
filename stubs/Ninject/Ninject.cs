// Stand-in for the Ninject package, which the registry here does not serve.
using System;
using System.Collections.Generic;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel
    {
        T Get<T>();
    }

    public class StandardKernel : IKernel
    {
        internal readonly Dictionary<Type, Type> Bindings = new Dictionary<Type, Type>();

        public StandardKernel(NinjectModule module)
        {
            module.Kernel = this;
            module.Load();
        }

        public T Get<T>()
        {
            // Only explicitly bound types with parameterless constructors resolve here; real
            // Ninject injects constructor arguments and self-binds unbound concrete classes.
            return (T)Activator.CreateInstance(Bindings[typeof(T)]);
        }
    }
}

namespace Ninject.Modules
{
    public abstract class NinjectModule : IDisposable
    {
        internal StandardKernel Kernel;

        public bool IsDisposed { get; private set; }

        public abstract void Load();

        protected Binding<T> Bind<T>()
        {
            return new Binding<T>(Kernel);
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    public class Binding<T>
    {
        private readonly StandardKernel Kernel;

        internal Binding(StandardKernel kernel)
        {
            Kernel = kernel;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            Kernel.Bindings[typeof(T)] = typeof(TImplementation);
        }
    }
}
