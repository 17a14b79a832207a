using System.Collections.Generic;

namespace Tracks
{
    public class Daten_Options
    {
        public string RouteItems;
        public string SoundItems;
        public List<RT_Details> Routes;
        public List<RT_Details> Sounds;

        public Daten_Options()
        {
            Routes = new List<RT_Details>();
            Sounds = new List<RT_Details>();
        }
    }

    public class RT_Details
    {
        public string Name;
        public int ID;
    }

    public class Daten_Kollektor
    {
        public int ID;
        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;

        public List<Kol> Gleis;

        public Daten_Kollektor()
        {
            Gleis = new List<Kol>();
        }
    }

    public class Kol
    {
        public int gleisID;
        public int gleissystemID;
    }

    public class Daten_Immobilien
    {
        public int GebaudesammlungID;
        public List<Immo> Immobilien;

        public Daten_Immobilien()
        {
            Immobilien = new List<Immo>();
        }
    }

    public class Immo
    {
        public string Modell;
        public string gsbname;
        public string Smoke;
        public string Fire;
        public string Light;
        public string ImmoIdx;
        public string kollektorID;

        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;
    }
}
