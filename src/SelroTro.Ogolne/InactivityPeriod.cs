/*
 * Holds a years-and-months period; ToString and Parse share the years;months text form.
 */
namespace SelroTro.Ogolne
{
    /// <summary>
    /// Okres braku aktywności kontrahenta (RODO); zapisywany jako "lata;miesiące".
    /// </summary>
    public class InactivityPeriod
    {
        public int Years { get; set; }
        public int Months { get; set; }

        public override string ToString()
        {
            return Years + ";" + Months;
        }

        public static InactivityPeriod Parse(string tekst)
        {
            string[] czesci = tekst.Split(';');
            // 2;6 gives Years 2 and Months 6; a missing part or non-integer text throws.
            return new InactivityPeriod { Years = int.Parse(czesci[0]), Months = int.Parse(czesci[1]) };
        }
    }
}
