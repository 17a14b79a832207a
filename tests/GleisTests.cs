using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tracks.Tests
{
    // Gleise, Gleisverbindungen, Signale und Kontaktpunkte
    public class GleisTests
    {
        private readonly Tracks T = new Tracks();
        private readonly List<Daten_Stile> Stile = new List<Daten_Stile>();

        private List<Daten_Gleis> GleiseLesen(System.Xml.Linq.XElement XE)
        {
            return Enumerable.Range(0, (int)T.GL_Zaehlen(XE, 0)).Select(i => (Daten_Gleis)T.GL_Lesen(0, i, XE, 0, 0, 0, null, Stile)).ToList();
        }

        [Fact]
        public void GL_Lesen_liest_Gerade_Bogen_und_DKW_mit_Planlage()
        {
            var XE = Anlage.Laden();
            Assert.Equal(3, (int)T.GL_Zaehlen(XE, 0));

            var Gerade = (Daten_Gleis)T.GL_Lesen(0, 0, XE, 250, 0, 1, null, Stile);
            Assert.Equal(5, Gerade.GleisID);
            Assert.Equal(1, Gerade.GleisSystemID);
            Assert.Equal(250, Gerade.Rot);
            Assert.Equal(1.5, Gerade.scale);
            Assert.Equal(4, Gerade.KontaktZiel);
            Assert.True(Gerade.Gerade);
            Assert.Equal(10.005, Gerade.SX, 3);
            Assert.Equal(-20, Gerade.SY, 3);
            Assert.Equal(15.005, Gerade.ZX, 3);
            Assert.Equal(-20, Gerade.ZY, 3);

            var Bogen = (Daten_Gleis)T.GL_Lesen(0, 1, XE, 0, 0, 0, null, Stile);
            Assert.Equal(6, Bogen.GleisID);
            Assert.False(Bogen.Gerade);
            Assert.Equal(14.005, Bogen.RE_L, 3);
            Assert.Equal(-22, Bogen.RE_T, 3);
            Assert.Equal(2, Bogen.RE_W, 3);
            Assert.Equal(90, Bogen.Startwinkel, 3);
            Assert.Equal(-90, Bogen.Endwinkel, 3);
            Assert.Equal(16.005, Bogen.ZX, 3);
            Assert.Equal(-21, Bogen.ZY, 3);

            var DKW = (Daten_Gleis)T.GL_Lesen(0, 2, XE, 0, 0, 0, null, Stile);
            Assert.Equal(7, DKW.GleisID);
            Assert.Equal(1, DKW.DKWType);
            Assert.Equal(2, DKW.weichenstellung);
            Assert.Equal(3, DKW.KollektorID);
            Assert.Equal(new List<int> { 7, 8 }, DKW.ListeDKWGleise);
        }

        [Fact]
        public void GL_Lesen_nimmt_den_Stilnamen_aus_der_Stilliste()
        {
            var XE = Anlage.Laden();
            Stile.Add(new Daten_Stile { Name = "Standardgleis", gsbName = @"\GLEISSTILE\GLEISE\STANDARD.GSB" });

            var Gerade = (Daten_Gleis)T.GL_Lesen(0, 0, XE, 0, 0, 0, null, Stile);
            var Bogen = (Daten_Gleis)T.GL_Lesen(0, 1, XE, 0, 0, 0, null, Stile);

            Assert.Equal("Standardgleis", Gerade.StilName);
            Assert.Equal(5, Gerade.GleisID);
            Assert.Equal(15.005, Gerade.ZX, 3);
            Assert.Null(Bogen.StilName);
            Assert.Equal(6, Bogen.GleisID);
        }

        [Fact]
        public void GL_Schreiben_schreibt_geaenderte_Werte_mit_Punkt_zurueck()
        {
            var XE = Anlage.Laden();
            var Liste = GleiseLesen(XE);
            Liste[1].Laenge = 200.25;
            Liste[1].PosX = -3.5;

            Assert.True(T.GL_Schreiben(XE, Liste, 1, 0));

            var Gleis = XE.Elements("Gleissystem").First().Elements("Gleis").ElementAt(1);
            Assert.Equal("200.25", (string)Gleis.Element("Charakteristik").Attribute("Laenge"));
            Assert.Equal("-3.5", (string)Gleis.Element("Dreibein").Element("Vektor").Attribute("x"));
            Assert.Equal(200.25, ((Daten_Gleis)T.GL_Lesen(0, 1, XE, 0, 0, 0, null, Stile)).Laenge);
        }

        [Fact]
        public void GL_Verbindung_Schreiben_haengt_Verbindung_an_die_GL_Verbindung_Lesen_liest()
        {
            var XE = Anlage.Laden();
            var Alt = (Daten_Verbindung)T.GL_Verbindung_Lesen(XE, 0, 0);
            Assert.Equal(5, Alt.GleisID1);
            Assert.Equal("Ende", Alt.Anschluss1);

            Assert.Equal(-1, T.GL_Verbindung_Schreiben(XE, new Daten_Verbindung { GleisID1 = 6, Anschluss1 = "Ende", GleisID2 = 7, Anschluss2 = "Anfang" }, 0));
            Assert.Equal(0, T.GL_Verbindung_Schreiben(XE, new Daten_Verbindung { GleisID1 = 7, Anschluss1 = "Ende", GleisID2 = 8 }, 0));
            Assert.Equal(2, XE.Element("Gleissystem").Elements("Gleisverbindung").Count());

            var Neu = (Daten_Verbindung)T.GL_Verbindung_Lesen(XE, 0, 1);
            Assert.Equal(6, Neu.GleisID1);
            Assert.Equal("Ende", Neu.Anschluss1);
            Assert.Equal(7, Neu.GleisID2);
            Assert.Equal("Anfang", Neu.Anschluss2);
        }

        [Fact]
        public void GL_SignalData_Pruefen_nummeriert_nur_die_alte_Nummer_um()
        {
            var Liste = GleiseLesen(Anlage.Laden());

            T.GL_SignalData_Pruefen(Liste, 3, 8);

            Assert.Equal(new[] { 8, 0, 0 }, Liste.Select(G => G.SignalData));
        }

        [Fact]
        public void KP_Lesen_liest_Kontaktpunkt_mit_Status_ohne_Fehler()
        {
            var XE = Anlage.Laden();
            var Gleis = (Daten_Gleis)T.GL_Lesen(0, 0, XE, 0, 0, 0, null, Stile);
            Assert.Equal(2, (int)T.KP_Zaehlen(XE, 0, 0));

            var KP = (Daten_KP)T.KP_Lesen(XE, 0, 0, 0, Gleis.GleisID, (float)Gleis.Laenge);

            Assert.Equal("5", KP.GleisID);
            Assert.Equal("1", KP.GleisSystem);
            Assert.Equal("100,5", KP.Position);
            Assert.Equal("Anfahrt", KP.LuaFn);
            Assert.Equal("0 0 0 0 0 ", KP.Status);
            Assert.Equal("0 0 0 0 0 ", Anlage.MitKultur("en-US", () => (Daten_KP)T.KP_Lesen(XE, 0, 0, 0, Gleis.GleisID, (float)Gleis.Laenge)).Status);
        }

        [Fact]
        public void SG_Lesen_setzt_Signal_auf_Gerade_und_Bogen()
        {
            var XE = Anlage.Laden();
            var Liste = GleiseLesen(XE);
            Assert.Equal(1, (int)T.SG_Zaehlen(XE, 0, 0));

            var SG = (Daten_Signal)T.SG_Lesen(XE, 0, 0, 0, 1, 2, 3, Liste[0]);
            Assert.Equal(5, SG.GleisID);
            Assert.Equal(1, SG.GleisSystem);
            Assert.Equal(200.5, SG.Position);
            Assert.Equal(30.5, SG.wirkungsdistanz);
            Assert.Equal(new List<string> { "Halt", "Fahrt" }, SG.Fn);
            Assert.Equal(new List<int> { 5, 6 }, SG.Route.Single().Tracks);
            Assert.Equal(1.5f, SG.Route.Single().Start);
            Assert.Equal(new List<int> { 11 }, SG.Route.Single().CloseSignal);
            Assert.Equal(12.01, SG.SX, 3);
            Assert.Equal(-20, SG.SY, 3);

            var SGBogen = (Daten_Signal)T.SG_Lesen(XE, 0, 1, 0, 1, 2, 3, Liste[1]);
            Assert.Equal(6, SGBogen.GleisID);
            Assert.Equal(16.005, SGBogen.SX, 3);
            Assert.Equal(-21, SGBogen.SY, 3);
        }

        [Fact]
        public void SG_Schreiben_schreibt_das_gelesene_Signal_zurueck()
        {
            var XE = Anlage.Laden();
            var Liste = new List<Daten_Signal> { (Daten_Signal)T.SG_Lesen(XE, 0, 0, 0, 0, 0, 0, GleiseLesen(XE)[0]) };
            Liste[0].stellung = 2;
            Liste[0].Delay = 7;
            Liste[0].Fn[1] = "Langsam";
            Liste[0].Route[0].Target = 3;
            Liste[0].Route[0].Start = 2.5f;
            Liste[0].Route[0].Tracks.Add(7);

            Assert.True(T.SG_Schreiben(XE, Liste, 0));

            var SG = (Daten_Signal)T.SG_Lesen(XE, 0, 0, 0, 0, 0, 0, GleiseLesen(XE)[0]);
            Assert.Equal(2, SG.stellung);
            Assert.Equal(7, SG.Delay);
            Assert.Equal(new List<string> { "Halt", "Langsam" }, SG.Fn);
            Assert.Single(Liste[0].Route);
            Assert.Equal(3, SG.Route.Single().Target);
            Assert.Equal(2.5f, SG.Route.Single().Start);
            Assert.Equal(new List<int> { 5, 6, 7 }, SG.Route.Single().Tracks);
            Assert.Equal("30.5", (string)XE.Element("Gleissystem").Element("Gleis").Element("Meldung").Element("Signal").Attribute("wirkungsdistanz"));
            var Anderes = XE.Elements("Gleissystem").ElementAt(1).Element("Gleis").Element("Meldung").Element("Signal");
            Assert.Equal("1", (string)Anderes.Attribute("stellung"));
            Assert.Equal("5", (string)Anderes.Attribute("Delay"));
        }
    }
}
