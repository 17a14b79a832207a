using System.Collections.Generic;

namespace Tracks
{
    public class Daten_ZV
    {
        public int ZugId;
        public float Geschwindigkeit;
        public int autopilot;
        public float sollgeschwindigkeit;
        public float sollgeschwindigkeit_kp;
        public float wirkungsdistanz;
        public int kupplungvorn;
        public int kupplunghinten;
        public int Route;
        public int LastDir;
        public string clsid;
        public string name;
        public int LightStat;
        public int gleissystemID;
        public int GleisID;
        public float parameter;
        public int ausrichtung;

        public List<Daten_RM> Rollmaterial;

        public Daten_ZV()
        {
            Rollmaterial = new List<Daten_RM>();
        }
    }

    public class Daten_RM
    {
        public string clsid;
        public int ausrichtung;
        public float bremsung;
        public int Flags;
        public int Masse;
        public float Reibung;
        public float maxbremsung;
        public float vUeberhang;
        public float hUeberhang;
        public float TotalDist;
        public string name;
        public string typ;
        public float LightStat;
        public int Hook;
        public int RollIdx;
        public int ActCabin;
        public int ImmoIdx;
        public int zuStellung;
        public int Wartender;

        public List<Daten_Zugmaschine> Zugmaschine;
        public List<Daten_Achse> Modell;
        public List<Daten_AxisPreset> AxisPreset;

        public object ModellDetails;

        public Daten_RM()
        {
            Zugmaschine = new List<Daten_Zugmaschine>();
            Modell = new List<Daten_Achse>();
            AxisPreset = new List<Daten_AxisPreset>();
        }

    }

    public class Daten_AxisPreset
    {
        public List<float> e;

        public Daten_AxisPreset()
        {
            e = new List<float>();
        }
    }

    public class Daten_Achse
    {
        public float Parameter;
        public float Velocity;
    }

    public class Daten_Zugmaschine
    {
        public int leistung;
        public int gang;
        public List<Daten_Motor> Motor;
        public List<Daten_Getriebe> Getriebe;

        public Daten_Zugmaschine()
        {
            Motor = new List<Daten_Motor>();
            Getriebe = new List<Daten_Getriebe>();
        }
    }

    public class Daten_Motor
    {
        public int leistung;
        public int u1;
        public int u2;
        public int u3;
    }

    public class Daten_Getriebe
    {
        public int treibsatzradius;
        public List<Daten_Gang> gang;

        public Daten_Getriebe()
        {
            gang = new List<Daten_Gang>();
        }
    }

    public class Daten_Gang
    {
        public float uebersezung;
    }

    public class Daten_GO_Immobilie
    {
        public int GebaudesammlungID;
        public string gsbname;
        public string Smoke;
        public string Fire;
        public string Light;
        public int ImmoIdx;
        public int kollektorID;
        public int Key_Id;
        public int DKWType;
        public int weichenstellung;
        public string Progress;
        public string Duration;
        public List<Daten_BeweglichesTeil> BeweglichesTeil;
        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;
        public List<Daten_Modell> Modell;

        public int AlteID;
        public List<Daten_Modell_RM> Achsdetails;

        public Daten_GO_Immobilie()
        {
            BeweglichesTeil = new List<Daten_BeweglichesTeil>();
            Modell = new List<Daten_Modell>();
            Achsdetails = new List<Daten_Modell_RM>();
        }
    }

    public class Daten_Modell
    {
        public string Parameter;
        public string Velocity;
    }

    public class Daten_BeweglichesTeil
    {
        public string Parameter;
        public string Settings;
        public int count;
        public int teilid;
        public int kollektorID;
    }

}
