/*
 * Converts the list of print-field settings to and from JSON with JavaScriptSerializer, which
 * matches the Id and ShowOnDocument properties by name. Text produced by SerializeConfig reads
 * back through DeserializeConfig as the same list.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using ProfiBiznesRynkowy.PrintTemplates.Models;

namespace ProfiBiznesRynkowy.PrintTemplates.Models
{
    /// <summary>
    /// Ustawienie jednego pola wydruku.
    /// </summary>
    public class PrintTemplateField
    {
        public string Id { get; set; }
        public bool ShowOnDocument { get; set; }
    }
}

namespace ProfiBiznesRynkowy.PrintTemplates.Logic.Helpers
{
    /// <summary>
    /// Konfiguracja pól szablonu wydruku jako JSON.
    /// </summary>
    public static class PrintTemplateHelper
    {
        public static List<PrintTemplateField> DeserializeConfig(string config)
        {
            // The expected form is an array such as [{"Id":"a","ShowOnDocument":true}].
            return new JavaScriptSerializer().Deserialize<List<PrintTemplateField>>(config);
        }

        public static string SerializeConfig(List<PrintTemplateField> config)
        {
            return new JavaScriptSerializer().Serialize(config);
        }
    }
}
