/*
 * Supplies an array of assemblies through Get.
 */
using System.Reflection;

namespace SelroTro.ProfiBiznes.Bootstrapping.Providers
{
    public interface IAssembliesProvider
    {
        Assembly[] Get();
    }
}
