namespace SelroTro.MotoDB.Kontrahent.MigrationHelpers
{
    /// <summary>
    /// Kontrahent, którego adresu nie przeniesiono, i powód.
    /// </summary>
    public class AddressMigrationLog
    {
        public int KontrId { get; set; }
        public string Kontrahent { get; set; }
        public string Powod { get; set; }
    }
}
