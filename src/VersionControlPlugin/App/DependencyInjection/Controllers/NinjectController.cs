/*
 * Holds a Ninject kernel built from a module, and lets callers rebuild it from the stored module
 * or replace it with one built from another module.
 */
using System;
using Ninject;
using Ninject.Modules;

namespace App.DependencyInjection.Controllers
{
    public class NinjectController : IDisposable
    {
        private readonly NinjectModule Module;

        public IKernel Kernel { get; private set; }

        public NinjectController(NinjectModule module)
        {
            Module = module;
            // Builds the kernel here, so Kernel is set once construction finishes.
            ResetModule();
        }

        public void ResetModule()
        {
            Kernel = new StandardKernel(Module);
        }
        /// <summary>
        /// The stored Module field stays the same, so a later ResetModule returns to the
        /// constructor's module.
        /// </summary>
        public void SetModule(NinjectModule ninjectModule)
        {
            Kernel = new StandardKernel(ninjectModule);
        }

        public void Dispose()
        {
            Dispose(true /* because being disposed explicitly */);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so the module is left alone during finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Module?.Dispose();
            }
        }

        ~NinjectController()
        {
            Dispose(false /* because not being disposed explicitly */);
        }
    }
}
