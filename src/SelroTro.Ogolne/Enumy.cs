namespace SelroTro.Ogolne
{
    /// <summary>
    /// Tryb logowania do programu; zapisywany jako liczba w kluczu TrybLogowania.
    /// </summary>
    public enum TrybLogowania
    {
        MotoBase = 0,
        Windows = 1,
        MBWindows = 2
    }

    /// <summary>
    /// Edycja programu (appSettings PB_ID).
    /// </summary>
    public enum PB_ID
    {
        MA,
        Rynkowy
    }

    /// <summary>
    /// Rodzaje kontrahentów.
    /// </summary>
    public static class Kontr
    {
        public enum TypKontrahenta
        {
            Odbiorca = 1,
            Dostawca = 2,
            Urzad = 3
        }
    }
}

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Kierunek danych; zapisywany jako liczba w kluczu KierunekDanych.
    /// </summary>
    public enum ZwrotnicaRodzaj
    {
        zwInne = 0,
        zwSelroTro = 1
    }
}
