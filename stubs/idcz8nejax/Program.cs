// Stand-in for the remote-help program idcz8nejax.exe that FmInfo starts: it only shows a window
// saying that a remote-help session would start now.
using System.Windows.Forms;

internal static class Program
{
    private static void Main()
    {
        MessageBox.Show("Tu rozpoczęłaby się sesja zdalnej pomocy.", "Zdalna pomoc (zastępnik idcz8nejax.exe)");
    }
}
