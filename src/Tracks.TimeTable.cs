using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks
{
    // Dieser Teilcode beinhalet die TimeTable (Fahrzeugbewegungen)

    public partial class Tracks
    {

        #region Time Table Handling

        public object TimeTable_Lesen(XElement _XE, int _Item)
        {
            XAttribute Attrib;
            string cName;
            int AnzahlTTItems;
            var RetTT = new Daten_TimeTable();

            AnzahlTTItems = Conversions.ToInteger(_XE.Elements("TimeTable").Attributes("TimeTableItems").Select(x => x.Value).FirstOrDefault());

            cName = "VehicleId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.VehicleID = Conversions.ToInteger(Attrib.Value.ToString());
            cName = "TableId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TableID = Conversions.ToInteger(Attrib.Value.ToString());
            cName = "TTName_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTName = Attrib.Value.ToString();

            cName = "TTId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTId = Conversions.ToInteger(Attrib.Value.ToString());
            cName = "TTName_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTName = Attrib.Value.ToString();

            cName = "TTCount_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            int TTDetails = Conversions.ToInteger(Attrib.Value.ToString());
            int toEnd = TTDetails - 1;
            for (int c = 0; c <= toEnd; c++)
            {
                var DetailsItem = new Daten_TT_Details();                         // Jeder Detail Eintrag
                cName = "TTTime_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Time = Conversions.ToInteger(Attrib.Value.ToString());
                cName = "TTSignal_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Signal = Conversions.ToInteger(Attrib.Value.ToString());
                cName = "TTEffect_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Effect = Conversions.ToInteger(Attrib.Value.ToString());
                cName = "TTRoute_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Route = Conversions.ToInteger(Attrib.Value.ToString());

                // Ermitteln der Werte zuf Position im TimeTable Fenster
                float myhr = (float)Conversion.Fix(DetailsItem.Time / 3600.0);
                float mymin = (float)(DetailsItem.Time - (myhr * 3600));
                float min = (float)Conversion.Fix(mymin / 60f);
                float sec = (float)(DetailsItem.Time - (myhr * 3600) - (min * 60));
                DetailsItem.Stunde = (int)System.Math.Round(myhr); // als int
                DetailsItem.Minute = (int)System.Math.Round(min);  // als int
                DetailsItem.Sekunde = (int)System.Math.Round(sec); // als int

                DetailsItem.PosX = (int)System.Math.Round((myhr * 60) + 60);
                DetailsItem.PosY = (int)System.Math.Round((min * 60) + 60 + sec);
                // Ermitteln der Farw anhand Anzahl der Time-Item's
                object R = FarbeFestlegen(255,20,50,Rot,Gruen,Blau);
                Rot = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 0 }, null));
                Gruen = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 1 }, null));
                Blau = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 2 }, null));

                DetailsItem.Rot = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 0 }, null));
                DetailsItem.Gruen = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 1 }, null));
                DetailsItem.Blau = Conversions.ToInteger(NewLateBinding.LateIndexGet(R, new object[] { 2 }, null));

                DetailsItem.Markiert = false;
                DetailsItem.ZuLoeschen = false;
                DetailsItem.BereitsGespeichert = true;
                DetailsItem.Geloescht = false;

                RetTT.TTDetails.Add(DetailsItem);
            }

            RetTT.BereitsGespeichert = true;
            RetTT.Geloescht = false;
            RetTT.ZuLoeschen = false;

            return RetTT;
        }

        public object FarbeFestlegen(int _GrenzeRot,int _GrenzeGruen, int _GrenzeBlau,int _Rot, int _Gruen, int _Blau)
        {
            var R = new List<int>();
            _Blau = _Blau + 1;
            if (_Blau == _GrenzeBlau)
            {
                _Blau = 0;
                _Gruen = _Gruen + 1;
            }
            if (_Gruen == _GrenzeGruen)
            {
                _Gruen = 0;
                _Rot = _Rot + 1;
            }
            R.Add(_Rot);
            R.Add(_Gruen);
            R.Add(_Blau);
            return R;
        }

        #endregion
    }
}
