namespace Tracks
{
    public class Daten_Gueter
    {
        public string gsbname;
        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;
    }

    public class Daten_Kamera
    {
        public string name;
        public string DOF;
        public int Dynamic;
        public int FocalIdx;
        public string FStopIdx;
        public string SubDist;
        public string DOFSubDist;
        public string DOFShiftNear;
        public string DOFShiftFar;
        public string FOV;
        public string TakeSwitch;
        public double PosX, PosY, PosZ;
        public double DirX, DirY, DirZ;
        public double NorX, NorY, NorZ;
        public double BinX, BinY, BinZ;
        public string Status;
    }

    public class Daten_Settings
    {
        public int TrainElect;
        public int AutoSwitch;
        public string ActCamera_POSX;
        public string ActCamera_POSY;
        public string ActCamera_POSZ;
        public string ActCamera_DIRX;
        public string ActCamera_DIRY;
        public string ActCamera_DIRZ;
        public string ActCamera_NORX;
        public string ActCamera_NORY;
        public string ActCamera_NORZ;
        public string ActCamera_BINX;
        public string ActCamera_BINY;
        public string ActCamera_BINZ;
        public string ActCamera_Mode;
        public string ActCamera_No;
        public string ActCamera_Persp;
        public string ActCamera_Timer;
        public string ActZugId;
        public string ActRollIdx;
        public string Plan2DZoom;
        public string Plan2DPosX;
        public string Plan2DPosY;
        public string GREAT_CL;
        public string THotKey_A;
        public string THotKey_B;
        public string THotKey_C;
        public string THotKey_D;
        public string THotKey_E;
        public string THotKey_F;
        public string THotKey_G;
        public string THotKey_H;
        public string THotKey_I;
        public string THotKey_J;
        public string THotKey_K;
        public string THotKey_L;
        public string THotKey_M;
        public string THotKey_N;
        public string THotKey_O;
        public string THotKey_P;
        public string THotKey_Q;
        public string THotKey_R;
        public string THotKey_S;
        public string THotKey_T;
        public string THotKey_U;
        public string THotKey_V;
        public string THotKey_W;
        public string THotKey_X;
        public string THotKey_Y;
        public string THotKey_Z;
           
        
    }

    public class Daten_Weather
    {
        public string bRandom;
        public string bClock;
        public string bDay;
        public string bNight;
        public string bRain;
        public string bWind;
        public string bSnow;
        public string bSun;
        public string bMoon;
        public string bClouds;
        public string iRain;
        public string iExtFog;
        public string iWind;
        public string iSnow;
        public string iSunMoonOrientation;
        public string iCloudsMlt;
        public string iSeason;
        public string iTimeSun;
        public string iTimeMoon;
        public string iTimeRandom;
        public string TimeH;
        public string TimeM;
        public string TimeS;

        public string TimeInSec;
        public string TimeStep;
        public string DirLight;
        public string Skycolor1;
        public string Skycolor2;
        public string Skycolor3;
        public string Skycolor4;
        public string Skycolor5;
        public string Skycolor6;
        public string Skycolor7;
        public string Skycolor8;
        public string BloomStart;
        public string BloomPower;
        public string EEP6FOV;
        public string AFSANL;
        public string TS1;
        public string TS2;
        public string TS3;
        public string TS4;
        public string TerrainLOD;
        public string TerrainNoise;
        public string LeftSideTraffic;


    }

    public class Daten_AnimRoll
    {
        public string gsbname;
        public string ITRadius;
        public string u1;
        public string u2;
        public int gleissystemID;
        public int gleisID;
        public int parameter;
        public int ausrichtung;
    }
}
