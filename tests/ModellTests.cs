using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tracks.Stubs;
using Xunit;

namespace Tracks.Tests
{
    // Modell_Auswerten über den Stand-in des Modellbetrachters (ein Lauf dauert wegen der Wartezeiten etwa 22 s)
    public class ModellTests
    {
        private const string Lok = """
GetTrackId=7
IsCabin=1
IsSmoke=1
IsVehicleLoad=1;0
IsWind=0;1
GetLODInfo=4;1050;600;300;100;0
GetUserTextureInfo=1;0;1
IsSound=1;1;0;0
GetVehicleInfo=84.5;120;60;1.2;1.3
GetVehicleEngineInfo=2200;1;0.5;0.25;1
GetMaxSpeed=160
GetVehicleTransmissionInfo=2;0.625;3.5;1.8
GetEEPAxisInfo=0;Tuer;2
GetAxisInfo=1;_Kupplung;0;1
GetAxisInfo=2;Tuer;0;100
GetAxisInfo=3;Basis Rahmen;0;1
GetAxisInfo=4;Stromabnehmer;-10;20
""";

        [Fact]
        public void Modell_Auswerten_liest_Fahrzeugmodell_mit_Lods_Leistung_und_Achsen()
        {
            string Ordner = Directory.CreateTempSubdirectory("Tracks-").FullName;
            string Datei = Path.Combine(Ordner, "Lok.3dm");
            File.WriteAllText(Datei, Lok);

            var Modell = (Daten_Modell_RM)new Tracks().Modell_Auswerten(new Modellbetrachter(), Datei, 0);
            Directory.Delete(Ordner, true);

            Assert.Equal(7, Modell.TrackID);
            Assert.True(Modell.isCabin);
            Assert.True(Modell.isSmoke);
            Assert.False(Modell.isFire);
            Assert.Equal(new[] { true, false, false, true }, new[] { Modell.isBeladbar, Modell.isBefahrbar, Modell.isWindeinfluss, Modell.isZugeinfluss });
            var Lod = Modell.Lod.Single();
            Assert.Equal(new[] { 3, 600, 300, 100, 0, 50 }, new[] { Lod.AnzahlLod, Lod.Lod0, Lod.Lod1, Lod.Lod2, Lod.Lod3, Lod.Lod4 });
            Assert.Equal(new[] { true, false, true }, Modell.UserTexture);
            var Sound = Modell.Sound.Single();
            Assert.Equal(new[] { true, true, false, false }, new[] { Sound.AxisSnd, Sound.VehicleSnd, Sound.DebrisSnd, Sound.WaterSnd });
            var Leistung = Modell.Leistung.Single();
            Assert.Equal(new[] { 84.5f, 120f, 60f, 1.2f, 1.3f }, new[] { Leistung.fWeight, Leistung.fMaxBreaks, Leistung.fBreaks, Leistung.fFrontBumper, Leistung.fBackBumper });
            Assert.Equal(new[] { 2200f, 1f, 0.5f, 0.25f, 160f }, new[] { Leistung.fPower, Leistung.fRatioU1, Leistung.fRatioU2, Leistung.fRatioU3, Leistung.fMaxSpeed });
            Assert.Equal(1, Leistung.iSkid);
            Assert.Equal(2, Leistung.iGearCnt);
            Assert.Equal(new[] { 0.625f, 3.5f, 1.8f, 0f }, new[] { Leistung.fWheelRadius, Leistung.fGear1, Leistung.fGear2, Leistung.fGear3 });
            Assert.Equal(new[] { "2 Tuer 0..100", "4 Stromabnehmer -10..20" }, Modell.Achsen.Select(A => A.AchsenNummer + " " + A.AchsenName + " " + A.FMin + ".." + A.fMax));
        }

        [Fact]
        public void Modell_Auswerten_gibt_ohne_Gleis_ID_nach_der_Wartezeit_auf()
        {
            string Ordner = Directory.CreateTempSubdirectory("Tracks-").FullName;
            string Datei = Path.Combine(Ordner, "Haus.3dm");
            File.WriteAllText(Datei, "GetTrackId=-1");

            var Lauf = Task.Run(() => new Tracks().Modell_Auswerten(new Modellbetrachter(), Datei, 500));

            Assert.True(Lauf.Wait(10000));
            Assert.Null(Lauf.Result);
            Directory.Delete(Ordner, true);
        }
    }
}
