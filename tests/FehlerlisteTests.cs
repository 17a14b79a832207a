using System.IO;
using System.Linq;
using Xunit;

namespace Tracks.Tests
{
    // Prüfungen, die eine Zeile an Fehler.txt anhängen; eine Klasse, damit sie nacheinander laufen
    public class FehlerlisteTests
    {
        private readonly Tracks T = new Tracks();

        public FehlerlisteTests()
        {
            File.Delete("Fehler.txt");
        }

        [Fact]
        public void KP_Lesen_meldet_jede_verletzte_Grenze_mit_Code()
        {
            var XE = Anlage.Laden();
            var Kontakt = XE.Element("Gleissystem").Element("Gleis").Elements("Kontakt").ElementAt(1);
            Kontakt.SetAttributeValue("fireOnAnti", "-1");
            Kontakt.SetAttributeValue("fireOnPara", "5");

            var KP = (Daten_KP)T.KP_Lesen(XE, 0, 0, 1, 5, 500f);

            Assert.Equal("1 2 3 4 5 ", KP.Status);
            Assert.Equal(new[] { "GS 1 Nr 5 KP 2 CODE 1 2 3 4 5 " }, File.ReadAllLines("Fehler.txt"));
        }

        [Fact]
        public void GO_Einlesen_ohne_Kollektor_meldet_Gleisobjekt()
        {
            var Immo = (Daten_GO_Immobilie)T.GO_Einlesen(Anlage.Laden(), 0, 1);

            Assert.Equal(0, Immo.kollektorID);
            Assert.Equal(new[] { @"Kein Kollektor in Gleisobjekt \Gleisobjekte\Prellbock.3dm" }, File.ReadAllLines("Fehler.txt"));
        }
    }
}
