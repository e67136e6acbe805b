/*
 * Creates objects either from a generic type argument or from a runtime Type.
 */
using System;

namespace SelroTro.ProfiBiznes.Bootstrapping.Providers
{
    public interface IInstanceProvider
    {
        T CreateInstance<T>();
        object CreateInstance(Type t);
    }
}
