namespace Tracks
{
    public class Daten_KP
    {
        public string GleisID;
        public string GleisSystem;
        public string Position;
        public string ParaOderAnti;
        public string fireOnAnti;
        public string fireOnPara;
        public string Teiler;
        public string ActTeiler;
        public string TrainSide;
        public string Route;
        public string Route2;
        public string SetType;
        public string SetValue;
        public string Delay;
        public string ActDelay;
        public string TrainID;
        public string TrainID2;
        public string Light;
        public string LastTrainID;
        public string LastOfs;
        public string ConnectF;
        public string ConnectR;
        public string VolDist;
        public string zuStellung;
        public string Wartender;
        public string AxisPos;
        public string AxisFiler;
        public string NameFiler;
        public string TrainNewName;
        public string KontaktDist;
        public string TrainDist;
        public string LuaFn;
        public string Group;
        public string SignalData;
        public string KontaktZiel;
        public string Wechseln;
        public string clsid;
        public string Status;
    }
}
