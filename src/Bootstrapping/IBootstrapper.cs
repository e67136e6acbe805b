/*
 * Collects modules by instance, by Type or by generic argument; each Add returns the bootstrapper,
 * so calls can chain before Setup.
 */
using System;

namespace SelroTro.ProfiBiznes.Bootstrapping
{
    public interface IBootstrapper
    {
        IBootstrapper Add(IBootstrapperModule instance);
        IBootstrapper Add(Type bootstrapperType);
        IBootstrapper Add<TBootstrapperModule>() where TBootstrapperModule : IBootstrapperModule;
        void Setup();
    }
}
