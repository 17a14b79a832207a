using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Tracks.Tests
{
    // Gleisobjekte, Kameras, Optionen und die übrigen Abschnitte der Anlage
    public class AnlageTests
    {
        private readonly Tracks T = new Tracks();

        [Fact]
        public void GO_Schreiben_legt_Kopie_an_die_GO_Einlesen_verschoben_liest()
        {
            var XE = Anlage.Laden();
            Assert.Equal(2, (int)T.GO_Zaehlen(XE, 0));
            Assert.Equal("1", T.IM_Nr_holen(XE, 2));
            var Immo = (Daten_GO_Immobilie)T.GO_Einlesen(XE, 0, 0);
            Assert.Equal(3, Immo.kollektorID);
            Assert.Equal(2, Immo.Modell.Count);
            Assert.Equal(10.5, Anlage.MitKultur("en-US", () => (Daten_GO_Immobilie)T.GO_Einlesen(XE, 0, 0)).PosX);

            T.GO_Schreiben(XE, Immo, 100, 50, 1);

            Assert.Equal(3, (int)T.GO_Zaehlen(XE, 0));
            var Kopie = (Daten_GO_Immobilie)T.GO_Einlesen(XE, 0, 2);
            Assert.Equal(@"\Gleisobjekte\DKW.3dm", Kopie.gsbname);
            Assert.Equal(110.5, Kopie.PosX);
            Assert.Equal(70, Kopie.PosY);
            Assert.Equal(42, Kopie.Key_Id);
            Assert.Equal(1, Kopie.DKWType);
            Assert.Equal(3, Kopie.kollektorID);
            Assert.Equal(2, Kopie.Modell.Count);
        }

        [Fact]
        public void KL_Schreiben_legt_verschobenen_Kollektor_an()
        {
            var XE = Anlage.Laden();
            var Kollektor = (Daten_Kollektor)T.Kollektor_Lesen(XE, 0);
            Assert.Equal(100.5, Anlage.MitKultur("en-US", () => (Daten_Kollektor)T.Kollektor_Lesen(XE, 0)).PosX);

            T.KL_Schreiben(XE, Kollektor, 10, 20);

            var Neu = (Daten_Kollektor)T.Kollektor_Lesen(XE, 1);
            Assert.Equal(3, Neu.ID);
            Assert.Equal(new[] { "7/1", "8/1", "9/2" }, Neu.Gleis.Select(G => G.gleisID + "/" + G.gleissystemID));
            Assert.Equal(new[] { 110.5, 220, 1 }, new[] { Neu.PosX, Neu.PosY, Neu.PosZ });
            Assert.Equal(1, Neu.DirX);
        }

        [Fact]
        public void IM_Nr_holen_ohne_passende_Gebaeudesammlung_gibt_null()
        {
            Assert.Null(T.IM_Nr_holen(Anlage.Laden(), 9));
        }

        [Fact]
        public void _3D_Kamera_Neu_und_Loeschen()
        {
            var XE = Anlage.Laden();
            var Liste = new List<Daten_3DKamera> { new Daten_3DKamera(), new Daten_3DKamera { id = 2, name = "Strecke", MarkedZOfs = "0", Beschreibung = "Blick", FOV = 45.5f, Gleisort_gleisID = 5, Gleisort2_gleisID = 6 } };
            Assert.Equal(1, (int)T._3D_Kamera_Zaehlen(XE));

            Assert.True((bool)T._3D_Kamera_Neu(XE, Liste, 1));

            Assert.Equal(2, (int)T._3D_Kamera_Zaehlen(XE));
            var Kamera = XE.Element("Kamera3D").Elements("Kammera").ElementAt(1);
            Assert.Equal("Strecke", (string)Kamera.Attribute("name"));
            Assert.Equal("45.5", (string)Kamera.Attribute("FOV"));
            Assert.Equal("5", (string)Kamera.Element("Gleisort").Attribute("gleisID"));
            Assert.Equal("6", (string)Kamera.Element("Gleisort2").Attribute("gleisID"));

            Assert.True(T._3D_Kamera_Loeschen(XE, 0));
            Assert.Equal("Strecke", (string)XE.Element("Kamera3D").Element("Kammera").Attribute("name"));
            Assert.False(T._3D_Kamera_Loeschen(XE, 5));
        }

        [Fact]
        public void _3D_Kamera_Schreiben_ueberschreibt_Kamera_mit_beiden_Gleisorten()
        {
            var XE = Anlage.Laden();
            var Liste = new List<Daten_3DKamera> { new Daten_3DKamera(), new Daten_3DKamera { id = 2, name = "Strecke", MarkedZOfs = "0", Beschreibung = "Blick", Gleisort_gleisID = 5, Gleisort2_gleisID = 6 } };
            T._3D_Kamera_Neu(XE, Liste, 1);
            Liste[1].name = "Tunnel";
            Liste[1].SubDist = 2.5f;
            Liste[1].Gleisort_parameter = 30;
            Liste[1].Gleisort2_gleisID = 9;
            Liste[1].Gleisort2_parameter = 40;
            Liste[1].Beschreibung = "Blick, links";

            Assert.True((bool)T._3D_Kamera_Schreiben(XE, Liste, 1));

            var Kamera = XE.Element("Kamera3D").Elements("Kammera").ElementAt(1);
            Assert.Equal("Tunnel", (string)Kamera.Attribute("name"));
            Assert.Equal("2.5", (string)Kamera.Attribute("SubDist"));
            Assert.Equal("Blick, links", (string)Kamera.Attribute("Beschreibung"));
            Assert.Equal(new[] { "5", "30" }, new[] { (string)Kamera.Element("Gleisort").Attribute("gleisID"), (string)Kamera.Element("Gleisort").Attribute("parameter") });
            Assert.Equal(new[] { "9", "40" }, new[] { (string)Kamera.Element("Gleisort2").Attribute("gleisID"), (string)Kamera.Element("Gleisort2").Attribute("parameter") });
        }

        [Fact]
        public void Kamera_Lesen()
        {
            var Kamera = (Daten_Kamera)T.Kamera_Lesen(Anlage.Laden(), 0);

            Assert.Equal("Blick", Kamera.name);
            Assert.Equal(2, Kamera.FocalIdx);
            Assert.Equal(12.5, Kamera.PosX);
            Assert.Equal(-3, Kamera.PosY);
            Assert.Equal("OK", Kamera.Status);
            Assert.Equal(12.5, Anlage.MitKultur("en-US", () => (Daten_Kamera)T.Kamera_Lesen(Anlage.Laden(), 0)).PosX);
        }

        [Fact]
        public void Options_Route_und_Sound_Lesen()
        {
            var XE = Anlage.Laden();
            var Optionen = (Daten_Options)T.Options_Lesen(XE, 0);
            Assert.Equal(new[] { "Alle", "Güterzug" }, Optionen.Routes.Select(R => R.Name));
            Assert.Equal(7, Optionen.Sounds.Single().ID);

            Assert.Equal(2, (int)T.Route_Zaehlen(XE));
            var Route = (Daten_Routen_Sound)T.Route_Lesen(XE, 1);
            Assert.Equal(2, Route.ID);
            Assert.Equal("Güterzug", Route.Name);
            Assert.Equal(1, (int)T.Sounds_Zaehlen(XE));
            var Sound = (Daten_Routen_Sound)T.Sound_Lesen(XE, 0);
            Assert.Equal(7, Sound.ID);
            Assert.Equal("Pfiff", Sound.Name);
        }

        [Fact]
        public void Settings_Lesen()
        {
            var Settings = (Daten_Settings)T.Settings_Lesen(Anlage.Laden());

            Assert.Equal(1, Settings.TrainElect);
            Assert.Equal("12.5", Settings.ActCamera_POSX);
            Assert.Equal("5", Settings.THotKey_A);
            Assert.Equal("", Settings.THotKey_B);
        }

        [Fact]
        public void Gueter_Lesen()
        {
            var Gut = (Daten_Gueter)T.Gueter_Lesen(Anlage.Laden(), 0);

            Assert.Equal(@"\Gueter\Kiste.gsb", Gut.gsbname);
            Assert.Equal(12.5, Gut.PosX);
            Assert.Equal(1.25, Gut.PosZ);
            Assert.Equal(1, Gut.DirX);
            Assert.Equal(12.5, Anlage.MitKultur("en-US", () => (Daten_Gueter)T.Gueter_Lesen(Anlage.Laden(), 0)).PosX);
        }

        [Fact]
        public void Weather_Lesen()
        {
            var Wetter = (Daten_Weather)T.Weather_Lesen(Anlage.Laden());

            Assert.Equal("1", Wetter.bRain);
            Assert.Equal("40", Wetter.iRain);
            Assert.Equal("255", Wetter.Skycolor1);
        }

        [Fact]
        public void AnimRoll_Lesen()
        {
            var Rollmaterial = (Daten_AnimRoll)T.AnimRoll_Lesen(Anlage.Laden(), 0);

            Assert.Equal(@"\Rollmaterial\Lok.3dm", Rollmaterial.gsbname);
            Assert.Equal(5, Rollmaterial.gleisID);
            Assert.Equal(30, Rollmaterial.parameter);
        }

        [Fact]
        public void Schandlaft_Lesen_mit_Atlas()
        {
            var Landschaft = (Daten_Schandlaft)T.Schandlaft_Lesen(Anlage.Laden());

            Assert.Equal("Horizont.bmp", Landschaft.HorizonFile);
            Assert.Equal("800", Landschaft.extY);
            Assert.Equal(new[] { "11", "12" }, Landschaft.Atlas.Select(A => A.TexId));
            Assert.Equal("0.5", Landschaft.Atlas[1].tuE);
        }

        [Fact]
        public void LUA_Lesen()
        {
            var Lua = (Daten_EEPLua)T.LUA_Lesen(Anlage.Laden());

            Assert.Equal("1", Lua.LUAS);
            Assert.Equal(@"LUA\Anlage.lua", Lua.LUAPath);
        }

        [Fact]
        public void TimeTable_Lesen_mit_Zeiten_Position_und_Farben()
        {
            var XE = Anlage.Laden();
            Assert.Equal(1, (int)T.TimeTable_Zaehlen(XE));

            var Fahrplan = (Daten_TimeTable)T.TimeTable_Lesen(XE, 0);

            Assert.Equal(4, Fahrplan.VehicleID);
            Assert.Equal(9, Fahrplan.TTId);
            Assert.Equal("Fahrplan", Fahrplan.TTName);
            var Erster = Fahrplan.TTDetails[0];
            Assert.Equal(new[] { 1, 2, 5 }, new[] { Erster.Stunde, Erster.Minute, Erster.Sekunde });
            Assert.Equal(new[] { 120, 185 }, new[] { Erster.PosX, Erster.PosY });
            Assert.Equal(new[] { 250, 0, 1 }, new[] { Erster.Rot, Erster.Gruen, Erster.Blau });
            Assert.Equal(new[] { 250, 0, 2 }, new[] { Fahrplan.TTDetails[1].Rot, Fahrplan.TTDetails[1].Gruen, Fahrplan.TTDetails[1].Blau });
        }

        [Fact]
        public void FarbeFestlegen_traegt_an_den_Grenzen_weiter()
        {
            Assert.Equal(new List<int> { 251, 0, 0 }, (List<int>)T.FarbeFestlegen(255, 20, 50, 250, 19, 49));
        }

        [Fact]
        public void FarbWerteErmitteln_zaehlt_hoch_und_traegt_an_den_Grenzwerten_weiter()
        {
            int[] Ursprung = { 0, 1, 2 };
            int[] Grenze = { 20, 5, 9 };

            Assert.Equal(new[] { 10, 5, 4 }, (int[])T.FarbWerteErmitteln(new[] { 10, 5, 3 }, Ursprung, Grenze));
            Assert.Equal(new[] { 11, 1, 2 }, (int[])T.FarbWerteErmitteln(new[] { 10, 5, 9 }, Ursprung, Grenze));
        }

        [Fact]
        public void ListeStileErstellen_oeffnet_die_Modelldatenbank()
        {
            string Ordner = Directory.CreateTempSubdirectory("Tracks-").FullName;
            string EEPpfad = Directory.CreateDirectory(Path.Combine(Ordner, "EEP", "categories")).Parent.FullName;

            var Stile = (List<Daten_Stile>)T.ListeStileErstellen(EEPpfad);

            Assert.Empty(Stile);
            Assert.ThrowsAny<Exception>(() => T.ListeStileErstellen(Path.Combine(Ordner, "fehlt", "EEP")));
            Directory.Delete(Ordner, true);
        }
    }
}
