/*
 * A setup step that receives an array of assemblies to work over.
 */
using System.Reflection;

namespace SelroTro.ProfiBiznes.Bootstrapping
{
    public interface IBootstrapperModule
    {
        void Setup(Assembly[] assemblies);
    }
}
