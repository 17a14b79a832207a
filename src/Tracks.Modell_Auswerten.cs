using System;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;

namespace Tracks
{
    public partial class Tracks
    {        
        private static object Aufruf_MitRef(object Ziel, string Methode, object[] Parameter)
        {
            bool[] Zurueck = new bool[Parameter.Length];
            for (int n = 0; n < Zurueck.Length; n++)
            {
                Zurueck[n] = true;
            }
            return NewLateBinding.LateGet(Ziel, null, Methode, Parameter, null, null, Zurueck);
        }

        public object Modell_Auswerten(object Woher, string Dateiname, int WarteZeit)
        {
            int ElementIDX;
            string Ziel_Dateiname;

            Daten_Modell_RM Modell = new Daten_Modell_RM();
            bool bFehler,ok;
            if (!File.Exists(Dateiname) )
            {
                Ziel_Dateiname = Dateiname.ToUpper();
                Ziel_Dateiname = Ziel_Dateiname.Replace("RESOURCEN", "RESOURCEN.UNP");
                Dateiname = Ziel_Dateiname;

                if (!File.Exists(Dateiname))
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("Entpacken Sie zunächst Ihre Resourcen im Menü Extras-Resourcen Extraktor",Microsoft.VisualBasic.MsgBoxStyle.Information ,"Hinweis");
                    return null;
                }
            }
            //Datei öffnen und ersten Mesh Eintrag herausfinden
            Woher.GetType().InvokeMember("filename", System.Reflection.BindingFlags.SetProperty, null,Woher, new object[] { Dateiname });

            //Drehen ausschalten                   
            Woher.GetType().InvokeMember("EnableAutoRotate", System.Reflection.BindingFlags.InvokeMethod, null, Woher, new object[] {0});
            // WarteZeit in Millisekunden: so lange wird auf die Gleis-ID des Modells gewartet, danach null
            DateTime Ende = DateTime.Now.AddMilliseconds(WarteZeit);

             while (1 == 1)


            {                
                Thread.Sleep(100);
                ElementIDX = -1;

                try
                {
                    Modell = new Daten_Modell_RM();
                    //Track Information
                    object[] TrackParameter = new object[] { ElementIDX };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetTrackId", TrackParameter));
                    ElementIDX = Convert.ToInt32(TrackParameter[0]);
                    Modell.TrackID = ElementIDX;
                    

                    Thread.Sleep(10);
                    if (ElementIDX == -1)
                    {
                        if (DateTime.Now >= Ende) return null;
                        continue;
                                                
                    }
                    //Modell auswerten
                    Modell.isCabin = Convert.ToBoolean(Woher.GetType().InvokeMember("IsCabin", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    Modell.isSmoke = Convert.ToBoolean(Woher.GetType().InvokeMember("IsSmoke", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    Modell.isDust = Convert.ToBoolean(Woher.GetType().InvokeMember("IsDust", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    Modell.isFire = Convert.ToBoolean(Woher.GetType().InvokeMember("IsFire", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    Modell.isLight = Convert.ToBoolean(Woher.GetType().InvokeMember("IsImmoLight", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    bool isBeladbar = false;
                    bool isBefahrbar = false;
                    object[] LadeParameter = new object[] { isBeladbar, isBefahrbar };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "IsVehicleLoad", LadeParameter));
                    isBeladbar = Convert.ToBoolean(LadeParameter[0]);
                    isBefahrbar = Convert.ToBoolean(LadeParameter[1]);
                    
                    Modell.isBeladbar = isBeladbar;
                    Modell.isBefahrbar = isBefahrbar;
                    bool isZugeinfluss = false;
                    bool isWindeinfluss = false;
                    object[] WindParameter = new object[] { isWindeinfluss, isZugeinfluss };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "IsWind", WindParameter));
                    isWindeinfluss = Convert.ToBoolean(WindParameter[0]);
                    isZugeinfluss = Convert.ToBoolean(WindParameter[1]);
                    
                    Modell.isWindeinfluss = isWindeinfluss;
                    Modell.isZugeinfluss = isZugeinfluss;
                    int LodA, LodB, LodC, LodD, LodE, LodF;
                    LodA = 0; LodB = 0; LodC = 0; LodD = 0; LodE = 0; LodF = 0;
                    object[] LodParameter = new object[] { LodA, LodB, LodC, LodD, LodE, LodF };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetLODInfo", LodParameter));
                    LodA = Convert.ToInt32(LodParameter[0]);
                    LodB = Convert.ToInt32(LodParameter[1]);
                    LodC = Convert.ToInt32(LodParameter[2]);
                    LodD = Convert.ToInt32(LodParameter[3]);
                    LodE = Convert.ToInt32(LodParameter[4]);
                    LodF = Convert.ToInt32(LodParameter[5]);
                    int l0, l1, l2, l3, l4 = 0;
                    l0 = LodC; l1 = LodD; l2 = LodE; l3 = LodF; l4 = 0;
                    int Anzahl = 0;
                    if (LodC == 0)
                    {
                        l0 = LodB;
                    }
                    if ((l0 != l1) & (l1 != 0)) { Anzahl = checked(Anzahl + 1);}
                    else { l1 = 0; l2 = 0; l3 = 0; }

                    if (l1 != l2) { Anzahl = checked(Anzahl + 1); }
                    else { l2 = 0; l3 = 0; }

                    if (l2 != l3)
                    { 
                        Anzahl = checked(Anzahl + 1);
                        l4 = checked((LodB - l0 - l1 - l2 - l3));
                    }
                    else { l3 = 0; }



                    Daten_LOD Lod = new Daten_LOD();
                    Lod.AnzahlLod = Anzahl;
                    Lod.Lod0 = l0;
                    Lod.Lod1 = l1;
                    Lod.Lod2 = l2;                    
                    Lod.Lod3 = l3;
                    Lod.Lod4 = l4;
                    Modell.Lod.Add(Lod);


                    bool isUserTex1, isUserTex2, isUserTex3;
                    isUserTex1 = false; isUserTex2 = false; isUserTex3 = false;
                    object[] TexturParameter = new object[] { isUserTex1, isUserTex2, isUserTex3 };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetUserTextureInfo", TexturParameter));
                    isUserTex1 = Convert.ToBoolean(TexturParameter[0]);
                    isUserTex2 = Convert.ToBoolean(TexturParameter[1]);
                    isUserTex3 = Convert.ToBoolean(TexturParameter[2]);
                    
                    Modell.UserTexture.Add(isUserTex1);
                    Modell.UserTexture.Add(isUserTex2);
                    Modell.UserTexture.Add(isUserTex3);

                    bool isAxisSnd, isVehicleSnd, isDebrisSnd, isWaterSnd;
                    isAxisSnd = false; isVehicleSnd = false; isDebrisSnd = false; isWaterSnd = false;
                    object[] SoundParameter = new object[] { isAxisSnd, isVehicleSnd, isDebrisSnd, isWaterSnd };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "IsSound", SoundParameter));
                    isAxisSnd = Convert.ToBoolean(SoundParameter[0]);
                    isVehicleSnd = Convert.ToBoolean(SoundParameter[1]);
                    isDebrisSnd = Convert.ToBoolean(SoundParameter[2]);
                    isWaterSnd = Convert.ToBoolean(SoundParameter[3]);
                    
                    Daten_Sound Sound = new Daten_Sound();
                    Sound.AxisSnd = isAxisSnd;
                    Sound.VehicleSnd = isVehicleSnd;
                    Sound.DebrisSnd = isDebrisSnd;
                    Sound.WaterSnd = isWaterSnd;
                    Modell.Sound.Add(Sound);
                    //Leistung 
                    float fWeight, fBreaks, fMaxBreaks, fFrontBumper, fBackBumper;
                    fWeight = fBreaks = fMaxBreaks = fFrontBumper = fBackBumper = 0;
                    object[] FahrzeugParameter = new object[] { fWeight, fMaxBreaks, fBreaks, fFrontBumper, fBackBumper };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetVehicleInfo", FahrzeugParameter));
                    fWeight = Convert.ToSingle(FahrzeugParameter[0]);
                    fMaxBreaks = Convert.ToSingle(FahrzeugParameter[1]);
                    fBreaks = Convert.ToSingle(FahrzeugParameter[2]);
                    fFrontBumper = Convert.ToSingle(FahrzeugParameter[3]);
                    fBackBumper = Convert.ToSingle(FahrzeugParameter[4]);

                    float fPower, fRatioU1, fRatioU2, fRatioU3;
                    fPower = fRatioU1 = fRatioU2 = fRatioU3 = 0;
                    int iSkid = 0;
                    object[] MotorParameter = new object[] { fPower, fRatioU1, fRatioU2, fRatioU3, iSkid };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetVehicleEngineInfo", MotorParameter));
                    fPower = Convert.ToSingle(MotorParameter[0]);
                    fRatioU1 = Convert.ToSingle(MotorParameter[1]);
                    fRatioU2 = Convert.ToSingle(MotorParameter[2]);
                    fRatioU3 = Convert.ToSingle(MotorParameter[3]);
                    iSkid = Convert.ToInt32(MotorParameter[4]);

                    float fMaxSpeed;
                    fMaxSpeed = Convert.ToSingle(Woher.GetType().InvokeMember("GetMaxSpeed", System.Reflection.BindingFlags.InvokeMethod, null, Woher, null));
                    int GearCnt;
                    float fWheelRadius,fGear1, fGear2, fGear3, fGear4, fGear5, fGear6, fGear7, fGear8, fGear9, fGear10;
                    fWheelRadius = fGear1 = fGear2 = fGear3 = fGear4 = fGear5 = fGear6 = fGear7 = fGear8 = fGear9 = fGear10 = 0;
                    GearCnt = 0;

                    object[] GetriebeParameter = new object[] { GearCnt, fWheelRadius, fGear1, fGear2, fGear3, fGear4, fGear5, fGear6, fGear7, fGear8, fGear9, fGear10 };
                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetVehicleTransmissionInfo", GetriebeParameter));
                    GearCnt = Convert.ToInt32(GetriebeParameter[0]);
                    fWheelRadius = Convert.ToSingle(GetriebeParameter[1]);
                    fGear1 = Convert.ToSingle(GetriebeParameter[2]);
                    fGear2 = Convert.ToSingle(GetriebeParameter[3]);
                    fGear3 = Convert.ToSingle(GetriebeParameter[4]);
                    fGear4 = Convert.ToSingle(GetriebeParameter[5]);
                    fGear5 = Convert.ToSingle(GetriebeParameter[6]);
                    fGear6 = Convert.ToSingle(GetriebeParameter[7]);
                    fGear7 = Convert.ToSingle(GetriebeParameter[8]);
                    fGear8 = Convert.ToSingle(GetriebeParameter[9]);
                    fGear9 = Convert.ToSingle(GetriebeParameter[10]);
                    fGear10 = Convert.ToSingle(GetriebeParameter[11]);
                    
                    Daten_Leistung Leistung = new Daten_Leistung();
                    Leistung.fWeight = fWeight;
                    Leistung.fMaxBreaks = fMaxBreaks;
                    Leistung.fMaxSpeed = fMaxSpeed;
                    Leistung.fBreaks = fBreaks;
                    Leistung.fFrontBumper = fFrontBumper;
                    Leistung.fBackBumper = fBackBumper;
                    Leistung.fPower = fPower;
                    Leistung.fRatioU1 = fRatioU1;
                    Leistung.fRatioU2 = fRatioU2;
                    Leistung.fRatioU3 = fRatioU3;
                    Leistung.iSkid = iSkid;
                    Leistung.iGearCnt = GearCnt;
                    Leistung.fWheelRadius = fWheelRadius;
                    Leistung.fGear1 = fGear1;
                    Leistung.fGear2 = fGear2;
                    Leistung.fGear3 = fGear3;
                    Leistung.fGear4 = fGear4;
                    Leistung.fGear5 = fGear5;
                    Leistung.fGear6 = fGear6;
                    Leistung.fGear7 = fGear7;
                    Leistung.fGear8 = fGear8;
                    Leistung.fGear9 = fGear9;
                    Leistung.fGear10 = fGear10;
                    Modell.Leistung.Add(Leistung);
                    //Einlesen der Signale
                    string Datei = Dateiname.ToUpper();
                    if (Datei.Contains("\\SIGNALE\\"))
                    {

                        //Importieren der Achsen                         
                        string buffer; buffer = new string(' ', 1024);
                        int Laenge; Laenge = 0;
                        string ini; 
                        // Muss wegen unterschiedlicher Dateinamen in der Resourceninfo nochmit Filenamen ersetzt werden.
                        ini = Dateiname.ToUpper().Replace(".3DM", ".INI");

                        //Umschalter einbauen
                        int axisIDX; axisIDX = 1; Daten_Achsen Achse = new Daten_Achsen();
                        Daten_Achsen ExtraAchse;
                        Achse.AchsenName = "Umschalter"; Achse.AchsenNummer = 0; 

                        Modell.Achsen.Add(Achse);
                        string Sektion = "FileInfo";
                        string Schluessel = "Name_GER";
                        string Vorgabe = null;
                        Laenge = GetPrivateProfileString(ref Sektion, ref Schluessel, ref Vorgabe, ref buffer, buffer.Length, ref ini);

                        string Name = Microsoft.VisualBasic.Strings.Left(buffer, Laenge);
                        if (Name == "Ampel 3 (mehrbegriffig)" || Name == "Ampel 4 (mehrbegriffig)")
                        {
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt"; ExtraAchse.AchsenNummer = 1; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Halt"; ExtraAchse.AchsenNummer = 2; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Halt"; ExtraAchse.AchsenNummer = 3; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Max. Geschwingigkeit 50 km/h"; ExtraAchse.AchsenNummer = 4; Modell.Achsen.Add(ExtraAchse);
                        }
                        if (Name == "Tools_LW1_Gleisssignal" || Name == "Tools_LW1_Schalter" || Name == "Tools_LW1_Stabsignal" || Name == "Tools_LW1_Stabsignal_bl_ws")
                        {
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Halt"; ExtraAchse.AchsenNummer = 1; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt"; ExtraAchse.AchsenNummer = 2; Modell.Achsen.Add(ExtraAchse);
                        }
                        if (Name == "Tools_LW1_Stabanzeige")
                        {
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 1"; ExtraAchse.AchsenNummer = 1; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 2"; ExtraAchse.AchsenNummer = 2; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 3"; ExtraAchse.AchsenNummer = 3; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 4"; ExtraAchse.AchsenNummer = 4; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 5"; ExtraAchse.AchsenNummer = 5; Modell.Achsen.Add(ExtraAchse);
                            ExtraAchse = new Daten_Achsen(); ExtraAchse.AchsenName = "Fahrt 6"; ExtraAchse.AchsenNummer = 6; Modell.Achsen.Add(ExtraAchse);
                        }                        
                        //Alle EEP Daten suchen 
                        for (int i = 0; i <= 100; i++)
                        {                            
                            string Nr, FnSchluessel;                            
                             Achse = new Daten_Achsen();
                            Nr = Microsoft.VisualBasic.Strings.Format(i, "00");
                            FnSchluessel = "Pos" + Nr + "_Fn_Name_GER" ;
                            Sektion = "Model_SignalFunc";
                            Vorgabe = null;
                            Laenge = GetPrivateProfileString(ref Sektion, ref FnSchluessel, ref Vorgabe, ref buffer, buffer.Length, ref ini);
                            Name = Microsoft.VisualBasic.Strings.Left(buffer, Laenge);

                            if (Name != "") 
                            {
                                Achse.AchsenName = Name;
                                Achse.AchsenNummer = axisIDX;
                                axisIDX = checked(axisIDX + 1);
                                Modell.Achsen.Add(Achse);
                            }
                        }
                        if (Modell.Achsen.Count == 1) 
                        {
                            //Wenn überhaupt nix gefunden wurde = Gleissignal
                            Achse = new Daten_Achsen(); Achse.AchsenName = "Fahrt"; Achse.AchsenNummer = 1; Modell.Achsen.Add(Achse);
                            Achse = new Daten_Achsen(); Achse.AchsenName = "Halt"; Achse.AchsenNummer = 2; Modell.Achsen.Add(Achse);
                        }
                    }
                    else 
                    {
                                               
                        try
                        {
                            float AxisMin = 0, AxisMax = 0;
                            //Alle EEP Daten suchen 
                            for (int i = 0; i <= 550; i++)
                            {
                                Daten_Achsen Axis = new Daten_Achsen();
                                string AxisInfoArray = new string('#', 116);
                                string AxisNameInfoArray = new string('#', 116);
                                int AxisID = i;

                                object[] EepParameter = new object[] { i, AxisInfoArray, AxisID };
                                bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetEEPAxisInfo", EepParameter));
                                i = Convert.ToInt32(EepParameter[0]);
                                AxisInfoArray = Convert.ToString(EepParameter[1]);
                                AxisID = Convert.ToInt32(EepParameter[2]);
                                Thread.Sleep(20);

                                //Selbstdefinierte Achse
                                object[] AchsParameter = new object[] { AxisID, AxisNameInfoArray, AxisMin, AxisMax };
                                bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetAxisInfo", AchsParameter));
                                AxisID = Convert.ToInt32(AchsParameter[0]);
                                AxisNameInfoArray = Convert.ToString(AchsParameter[1]);
                                AxisMin = Convert.ToSingle(AchsParameter[2]);
                                AxisMax = Convert.ToSingle(AchsParameter[3]);
                                Thread.Sleep(20);

                                ok = false;
                                if (!AxisInfoArray.StartsWith("\0", StringComparison.Ordinal))
                                {
                                    AxisInfoArray = AxisInfoArray.Replace("\0#", "");
                                    AxisInfoArray = AxisInfoArray.Replace("#", "");
                                    Axis.AchsenNummer = AxisID;
                                    Axis.AchsenName = Strings.Replace(AxisInfoArray, "\0", "");
                                    Axis.fMax = AxisMax;
                                    Axis.FMin = AxisMin;
                                    Modell.Achsen.Add(Axis);
                                    ok = true;
                                }
                                if (!ok)
                                {
                                    object[] NamensParameter = new object[] { i, AxisNameInfoArray, AxisMin, AxisMax };
                                    bFehler = Convert.ToBoolean(Aufruf_MitRef(Woher, "GetAxisInfo", NamensParameter));
                                    i = Convert.ToInt32(NamensParameter[0]);
                                    AxisNameInfoArray = Convert.ToString(NamensParameter[1]);
                                    AxisMin = Convert.ToSingle(NamensParameter[2]);
                                    AxisMax = Convert.ToSingle(NamensParameter[3]);
                                    bool sinnvoll = false;
                                    if (!AxisNameInfoArray.StartsWith("\0", StringComparison.Ordinal) & !AxisNameInfoArray.StartsWith("_", StringComparison.Ordinal) & !AxisNameInfoArray.StartsWith("Basis", StringComparison.Ordinal))
                                        sinnvoll = true      ;                              
                                    if (sinnvoll){
                                        
                                        //diese Schlaufe filtert alle sinnvollen Achsen und sortiert Sie aus
                                        AxisNameInfoArray = AxisNameInfoArray.Replace("\0#", "");
                                        AxisNameInfoArray = AxisNameInfoArray.Replace("#", "");
                                        Axis.AchsenNummer = i;
                                        int len = AxisNameInfoArray.Length;
                                        string buffer = "";
                                        for (int j=1;j<=len;j++)
                                        {
                                            string Zeichen = Strings.Mid(AxisNameInfoArray, j, 1);
                                            int Zeichencode = Strings.Asc(Zeichen);
                                            if (Zeichencode == 0)
                                            {
                                                break ;
                                            }

                                            buffer = buffer + Zeichen;                                            
                                        }
                                        Axis.AchsenName = buffer;
 
                                        //ENDE der Filterung

                                        Axis.fMax = AxisMax;
                                        Axis.FMin = AxisMin;
                                        bool vorhanden = false;
                                                                                    
                                        for (int k = 0; k <= Modell.Achsen.Count - 1;k++)
                                        {
                                            if (Modell.Achsen[k].AchsenName == buffer)
                                                vorhanden = true;
                                        }
                                        if (!vorhanden)
                                            Modell.Achsen.Add(Axis);                                                                            

                                    }

                                }
                            }
                        }
                        catch ( Exception  ex)
                        {
                           
                        }

                        }
             
                
                    //geht sonst in Endlosschleife jede zehntelsekunde wird das modell ausgelesen.
                    break;
                }
                catch (Exception ex)

                {

                    System.Threading.Thread.Sleep(20);
                    if (DateTime.Now >= Ende) return null;
                    continue;

                }                
            }

           
            return Modell;
        }
    }
}
