using System.Collections.Generic;

namespace Tracks
{
    public class Daten_Gleis
    {
        public int GleisSystemID;
        public int SystemID;
        public int GleisID;
        public string clsid;
        public string data;
        public double scale;
        public double ElectSideS;
        public double ElectSideE;
        public int weichenstellung;
        public int SignalData;

        public int NextSigFn1;
        public int NextSigFn2;
        public int NextSigFn3;
        public int NextSigFn4;
        public int NextSigFn5;

        public int Mode;
        public int stil;
        public string gsbname;
        public int Key_ID;

        public int KontaktZiel;
        public double Anfangfuehrungsverdrehung;
        public double Kruemmung;
        public double Torsion;
        public double Fuehrungsverdrehung;
        public double Kurve;
        public double Laenge;
        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;
        public int DKWType;
        public int ImmoIDX;
        public int KollektorID;
        public List<int> ListeDKWGleise;

        public int Rot;
        public int Gruen;
        public int Blau;

        public int Status;
        public bool Loeschen;
        public int Anfang;
        public int Fahrt;
        public int Abzweig;
        public int KoAbzweig;
        public bool Markiert;
        public bool Gerade;
        public float SX, SY, ZX, ZY;
        public double RE_L, RE_T, RE_W, RE_H;
        public double Startwinkel;
        public double Endwinkel;
        public bool GBSGewaehlt;
        public string StilName;
        public bool Anzeigen;

        public Daten_Gleis()
        {
            ListeDKWGleise = new List<int>();
        }
    }
}
