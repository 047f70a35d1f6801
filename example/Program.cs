using System;
using System.Globalization;

/// <summary>
/// The host: registers the two scenes, opens the main menu and plays the lines typed on standard
/// input until the input ends. An optional argument seeds Random.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Sahneler.Baslat(args.Length > 0 ? int.Parse(args[0]) : 0);
        string satir;
        while ((satir = Console.ReadLine()) != null)
        {
            Komutlar.Calistir(satir, Console.Out);
        }
    }
}
