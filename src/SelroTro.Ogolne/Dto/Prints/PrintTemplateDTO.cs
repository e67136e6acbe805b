namespace SelroTro.Ogolne.Dto.Prints
{
    /// <summary>
    /// Szablon wydruku; Config to ustawienia pól w JSON.
    /// </summary>
    public class PrintTemplateDTO
    {
        public string Config { get; set; }
    }
}
