// Stand-in for notepad.exe, which FmUstawienia starts to show the address-migration log: a window
// with the text of the file named as the first argument.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal static class Program
{
    private static void Main(string[] args)
    {
        var okno = new Form { Text = Path.GetFileName(args[0]) + " - notepad (zastępnik)", ClientSize = new Size(640, 400) };
        okno.Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = File.ReadAllText(args[0]) });
        Application.Run(okno);
    }
}
