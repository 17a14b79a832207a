using System.Collections.Generic;

namespace Tracks
{
    public class Daten_Schandlaft
    {
        public string HorizonFile;
        public string extX;
        public string extY;
        public string posX;
        public string posY;

        public string h_max;
        public string h_min;
        public string dichte;

        public string HoehenFile;
        public string FarbenFile;
        public string TexturenFile;

        public string TextureBinFile;
        public string TextureScaleFile;

        public string AtlasDFile;
        public string AtlasNFile;
        public string AtlasHFile;
        public string AtlasTexCount;
        public string AtlasMipMap;
        public string AtlasRatioX;
        public string AtlasRatioY;
        public string AtlasMinTexX;
        public string AtlasMinTexY;

        public List<Atlas> Atlas;

        public Daten_Schandlaft()
        {
            Atlas = new List<Atlas>();
        }
    }

    public class Atlas
    {
        public string Idx;
        public string TexId;
        public string tuB;
        public string tvB;
        public string tuE;
        public string tvE;
        public string flag;
    }

    public class Daten_EEPLua
    {
        public string LUAS;
        public string LUAPath;
    }


    public class Daten_Verbindung
    {
        public int GleisID1;
        public string Anschluss1;
        public int GleisID2;
        public string Anschluss2;
    }

    public class Daten_TimeTable
    {
        public int TableID;
        public int VehicleID;
        public int TTId;
        public string TTName;
        public List<Daten_TT_Details> TTDetails;
        public List<int> TTTime, TTSignal, TTEffect, TTRoute;
        public bool BereitsGespeichert;
        public bool ZuLoeschen;
        public bool Geloescht;

        public Daten_TimeTable()
        {
            TTDetails = new List<Daten_TT_Details>();
            TTTime = new List<int>();
            TTSignal = new List<int>();
            TTEffect = new List<int>();
            TTRoute = new List<int>();
        }
    }

    public class Daten_TT_Details
    {
        public int Time;
        public int Signal;
        public int Effect;
        public int Route;
        public int Stunde, Minute, Sekunde;
        public int PosX, PosY;
        public int Rot, Gruen, Blau;

        public bool ZuLoeschen;
        public bool BereitsGespeichert;
        public bool Geloescht;
        public bool Markiert;
    }

    public class Daten_Modell_RM
    {
        public bool isCabin;

        // Attributes
        public bool isSmoke;
        public bool isDust;
        public bool isFire;
        public bool isLight;
        public bool isBefahrbar;
        public bool isBeladbar;
        public bool isWindeinfluss;
        public bool isZugeinfluss;
        
        public List<Daten_LOD> Lod;
        public int TrackID;
        public List<bool> UserTexture;

        // Sounds
        public List<Daten_Sound> Sound;

        // Leistung
        public List<Daten_Leistung> Leistung;

        // Achsparameter
        public List<Daten_Achsen> Achsen;

        public Daten_Modell_RM()
        {
            Lod = new List<Daten_LOD>();
            UserTexture = new List<bool>();
            Sound = new List<Daten_Sound>();
            Leistung = new List<Daten_Leistung>();
            Achsen = new List<Daten_Achsen>();
        }
    }

    public class Daten_Leistung
    {
        public float fWeight;
        public float fMaxBreaks;
        public float fBreaks;
        public float fFrontBumper;
        public float fBackBumper;
        public float fPower;
        public float fRatioU1;
        public float fRatioU2;
        public float fRatioU3;
        public float fMaxSpeed;
        public float fWheelRadius;
        public float fGear1;
        public float fGear2;
        public float fGear3;
        public float fGear4;
        public float fGear5;
        public float fGear6;
        public float fGear7;
        public float fGear8;
        public float fGear9;
        public float fGear10;
        public int iSkid;
        public int iGearCnt;
    }

    public class Daten_Achsen
    {
        public int AchsenNummer;
        public string AchsenName;
        public float fMax;
        public float FMin;
    }

    public class Daten_Sound
    {
        public bool AxisSnd;
        public bool VehicleSnd;
        public bool DebrisSnd;
        public bool WaterSnd;
    }

    public class Daten_LOD
    {
        public int AnzahlLod;
        public int Lod0;
        public int Lod1;
        public int Lod2;
        public int Lod3;
        public int Lod4;
    }

    public class Daten_Routen_Sound
    {
        public int ID;
        public string Name;
    }

    public class Daten_Signal_Achsen
    {
        public string Name;
        public List<string> ListeAchsen;
        public bool Mehrbegriffig;
        public string NameDatei;
        public string NameDateiERW;
        public string NameResPfad;
        public string KompletterPfad;

        public List<Daten_Bemerkung> Bedeutung;
        public Daten_Signal_Achsen()
        {
            ListeAchsen = new List<string>();
            Bedeutung = new List<Daten_Bemerkung>();
        }   
    }

    public class Daten_Bemerkung
    {
        public string Name;
        public string Bedeutung;
    }

    public class Daten_Signalbegriffe
    {
        public List<Daten_Bemerkung> Bedeutung;

        public Daten_Signalbegriffe()
        {
           Bedeutung = new List<Daten_Bemerkung>();
        }

    }

    public class Daten_3DKamera
    {
        public float Geschwindigkeit;
        public float Duration;
        public int NextID;
        public int id;
        public string name;
        public float DOF;
        public float Dynamic;
        public float FocalIdx;
        public float FStopIdx;
        public float TakeSwitch;
        public float TrainID;
        public float SubDist;
        public float DOFSubDist;
        public float DOFShiftNear;
        public float DOFShiftFar;
        public string MarkedZOfs;
        public float Gyroscope;
        public float Select_;
        public float Interpolate;
        public float FOV;
        public float SleepB;
        public float SleepE;
        public float ITScale;
        public float ITSpeed;
        public float ITMode;
        public float ITTime;
        public float ITRepeat;
        public float ITColor;
        public string Beschreibung;
        public int Gleisort_GleissystemID;
        public int Gleisort_gleisID;
        public int Gleisort_parameter;
        public int Gleisort_ausrichtung;
        public int Gleisort2_GleissystemID;
        public int Gleisort2_gleisID;
        public int Gleisort2_parameter;
        public int Gleisort2_ausrichtung;
        public float Look1_x;
        public float Look1_y;
        public float Look1_z;
        public float Dir_x;
        public float Dir_y;
        public float Dir_z;
        public string Art;
        public int Status;
        public bool Loeschen;
    }

    public class Daten_Stile
    {
        public string Name;
        public string gsbName;
    }



}
