namespace Tracks
{
    using System.Collections.Generic;

    public class Daten_Signal
    {
        public int GleisID;
        public int GleisSystem;
        public int SgID;
        public double Position;
        public int ParaOderAnti;
        public int fireOnAnti;
        public int fireOnPara;
        public string clsid, name;
        public int Key_ID;

        public int KontaktZiel;
        public int stellung;
        public double wirkungsdistanz;
        public int StopAt;
        public int Delay;
        public int ActDelay;
        public string SignalData;
        public int Count;
        public List<string> Fn;
        public string Hofs, Vofs;
        public int Routes;
        public List<Daten_SG_Routen> Route;
        public string Status;

        public int Rot;
        public int Gruen;
        public int Blau;
        public bool Markiert;
        public bool Anzeigen;
        public float SX;
        public float SY;
        public float SX1;
        public float SY1;

        public Daten_Signal()
        {
            Fn = new List<string>();
            Route = new List<Daten_SG_Routen>();
        }
    }


    public class Daten_SG_Routen
    {
        public int Target;
        public float Start;
        public float StopS;
        public float Color;
        public List<int> Tracks, TracksDir, OpenSignal, OpenSignalStat, CloseSignal, CloseSignalStat;
        public Daten_SG_Routen()
        {
            Tracks = new List<int>();
            TracksDir = new List<int>();
            OpenSignal = new List<int>();
            OpenSignalStat = new List<int>();
            CloseSignal = new List<int>();
            CloseSignalStat = new List<int>();
        }
    }
}
