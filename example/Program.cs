using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Tracks.Beispiel
{
    // Liest eine EEP-Anlagendatei und gibt ihre Gleise mit Signalen und Kontaktpunkten aus
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Aufruf: Beispiel <Anlagendatei.anl3>");
                return 1;
            }
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            XElement XE = XElement.Load(args[0]);
            Tracks T = new Tracks();
            List<Daten_Stile> Stile = new List<Daten_Stile>();

            for (int GS = 0; GS < XE.Elements("Gleissystem").Count(); GS++)
            {
                for (int i = 0; i < (int)T.GL_Zaehlen(XE, GS); i++)
                {
                    Daten_Gleis Gleis = (Daten_Gleis)T.GL_Lesen(GS, i, XE, 0, 0, 0, null, Stile);
                    Console.WriteLine($"Gleis {Gleis.GleisID} (Gleissystem {Gleis.GleisSystemID}): Länge {Gleis.Laenge:0.##}, {(Gleis.Gerade ? "gerade" : "gebogen")}, von ({Gleis.SX:0.###}; {Gleis.SY:0.###}) bis ({Gleis.ZX:0.###}; {Gleis.ZY:0.###})");
                    for (int s = 0; s < (int)T.SG_Zaehlen(XE, GS, i); s++)
                    {
                        Daten_Signal SG = (Daten_Signal)T.SG_Lesen(XE, GS, i, s, 0, 0, 0, Gleis);
                        Console.WriteLine($"  Signal {SG.name} bei {SG.Position:0.##}, Stellung {SG.stellung}, auf dem Plan ({SG.SX:0.###}; {SG.SY:0.###})");
                    }
                    for (int k = 0; k < (int)T.KP_Zaehlen(XE, GS, i); k++)
                    {
                        Daten_KP KP = (Daten_KP)T.KP_Lesen(XE, GS, i, k, Gleis.GleisID, (float)Gleis.Laenge);
                        Console.WriteLine($"  Kontaktpunkt {k + 1} bei {KP.Position}, Status {KP.Status}");
                    }
                }
            }
            return 0;
        }
    }
}
