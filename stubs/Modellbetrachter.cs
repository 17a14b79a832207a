// Stand-in (stubs/) for EEP's model viewer control: the ActiveX renderer that the host program hands to
// Tracks.Modell_Auswerten as "Woher". It renders nothing. It holds only the members that Modell_Auswerten calls
// and answers them from the model file set in filename, read as text lines "Name=value;value…" (a text stand-in
// for the binary .3dm): one line per member name, values separated by ";", numbers with a decimal point,
// 1 for true; a value that is missing reads as 0. GetEEPAxisInfo and GetAxisInfo take one line per axis:
// "GetEEPAxisInfo=index;name;axis id" and "GetAxisInfo=index;name;min;max".
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Tracks.Stubs
{
    public class Modellbetrachter
    {
        private List<string[]> Zeilen = new List<string[]>();

        public string filename
        {
            set
            {
                Zeilen = File.ReadAllLines(value).Where(Z => Z.Contains('=')).Select(Z => Z.Split('=', 2)).Select(T => new[] { T[0].Trim() }.Concat(T[1].Split(';')).ToArray()).ToList();
            }
        }

        private string Wert(string Name, int Index)
        {
            string[] Zeile = Zeilen.FirstOrDefault(Z => Z[0] == Name);
            return Zeile != null && Index + 1 < Zeile.Length ? Zeile[Index + 1] : "0";
        }

        private int Ganz(string Name, int Index) => int.Parse(Wert(Name, Index), CultureInfo.InvariantCulture);
        private float Zahl(string Name, int Index) => float.Parse(Wert(Name, Index), CultureInfo.InvariantCulture);
        private bool Ja(string Name, int Index) => Wert(Name, Index) == "1";

        public void EnableAutoRotate(int An) { }

        public bool GetTrackId(ref int Id) { Id = Ganz("GetTrackId", 0); return true; }
        public bool IsCabin() => Ja("IsCabin", 0);
        public bool IsSmoke() => Ja("IsSmoke", 0);
        public bool IsDust() => Ja("IsDust", 0);
        public bool IsFire() => Ja("IsFire", 0);
        public bool IsImmoLight() => Ja("IsImmoLight", 0);
        public float GetMaxSpeed() => Zahl("GetMaxSpeed", 0);

        public bool IsVehicleLoad(ref bool A, ref bool B)
        {
            A = Ja("IsVehicleLoad", 0); B = Ja("IsVehicleLoad", 1);
            return true;
        }

        public bool IsWind(ref bool A, ref bool B)
        {
            A = Ja("IsWind", 0); B = Ja("IsWind", 1);
            return true;
        }

        public bool GetLODInfo(ref int A, ref int B, ref int C, ref int D, ref int E, ref int F)
        {
            A = Ganz("GetLODInfo", 0); B = Ganz("GetLODInfo", 1); C = Ganz("GetLODInfo", 2);
            D = Ganz("GetLODInfo", 3); E = Ganz("GetLODInfo", 4); F = Ganz("GetLODInfo", 5);
            return true;
        }

        public bool GetUserTextureInfo(ref bool A, ref bool B, ref bool C)
        {
            A = Ja("GetUserTextureInfo", 0); B = Ja("GetUserTextureInfo", 1); C = Ja("GetUserTextureInfo", 2);
            return true;
        }

        public bool IsSound(ref bool A, ref bool B, ref bool C, ref bool D)
        {
            A = Ja("IsSound", 0); B = Ja("IsSound", 1); C = Ja("IsSound", 2); D = Ja("IsSound", 3);
            return true;
        }

        public bool GetVehicleInfo(ref float A, ref float B, ref float C, ref float D, ref float E)
        {
            A = Zahl("GetVehicleInfo", 0); B = Zahl("GetVehicleInfo", 1); C = Zahl("GetVehicleInfo", 2);
            D = Zahl("GetVehicleInfo", 3); E = Zahl("GetVehicleInfo", 4);
            return true;
        }

        public bool GetVehicleEngineInfo(ref float A, ref float B, ref float C, ref float D, ref int Skid)
        {
            A = Zahl("GetVehicleEngineInfo", 0); B = Zahl("GetVehicleEngineInfo", 1); C = Zahl("GetVehicleEngineInfo", 2);
            D = Zahl("GetVehicleEngineInfo", 3); Skid = Ganz("GetVehicleEngineInfo", 4);
            return true;
        }

        public bool GetVehicleTransmissionInfo(ref int GearCnt, ref float WheelRadius, ref float G1, ref float G2, ref float G3, ref float G4, ref float G5, ref float G6, ref float G7, ref float G8, ref float G9, ref float G10)
        {
            const string N = "GetVehicleTransmissionInfo";
            GearCnt = Ganz(N, 0); WheelRadius = Zahl(N, 1);
            G1 = Zahl(N, 2); G2 = Zahl(N, 3); G3 = Zahl(N, 4); G4 = Zahl(N, 5); G5 = Zahl(N, 6);
            G6 = Zahl(N, 7); G7 = Zahl(N, 8); G8 = Zahl(N, 9); G9 = Zahl(N, 10); G10 = Zahl(N, 11);
            return true;
        }

        // Achse mit diesem Index; der Name kommt wie aus dem Puffer des Steuerelements NUL-terminiert, "\0" wenn keine da ist
        private string[] Achse(string Name, int Index) => Zeilen.FirstOrDefault(Z => Z[0] == Name && Z.Length > 2 && Z[1] == Index.ToString(CultureInfo.InvariantCulture));

        private static string InPuffer(string Puffer, string Text) => Text + "\0" + (Puffer.Length > Text.Length + 1 ? Puffer.Substring(Text.Length + 1) : "");

        public bool GetEEPAxisInfo(ref int Index, ref string Name, ref int AchsId)
        {
            string[] A = Achse("GetEEPAxisInfo", Index);
            if (A == null) { Name = "\0"; return false; }
            Name = InPuffer(Name, A[2]);
            AchsId = int.Parse(A[3], CultureInfo.InvariantCulture);
            return true;
        }

        public bool GetAxisInfo(ref int Index, ref string Name, ref float Min, ref float Max)
        {
            string[] A = Achse("GetAxisInfo", Index);
            if (A == null) { Name = "\0"; return false; }
            Name = InPuffer(Name, A[2]);
            Min = float.Parse(A[3], CultureInfo.InvariantCulture);
            Max = float.Parse(A[4], CultureInfo.InvariantCulture);
            return true;
        }
    }
}
