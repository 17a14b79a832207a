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
            var RetTT = new Daten_TimeTable();

            cName = "VehicleId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.VehicleID = Conversions.ToInteger(Attrib.Value);
            cName = "TableId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TableID = Conversions.ToInteger(Attrib.Value);
            cName = "TTName_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTName = Attrib.Value;

            cName = "TTId_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTId = Conversions.ToInteger(Attrib.Value);
            cName = "TTName_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            RetTT.TTName = Attrib.Value;

            cName = "TTCount_" + Conversions.ToString(_Item);
            Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
            int AnzahlDetails = Conversions.ToInteger(Attrib.Value);
            int toEnd = AnzahlDetails - 1;
            for (int c = 0; c <= toEnd; c++)
            {
                var DetailsItem = new Daten_TT_Details();                         // Jeder Detail Eintrag
                cName = "TTTime_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Time = Conversions.ToInteger(Attrib.Value);
                cName = "TTSignal_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Signal = Conversions.ToInteger(Attrib.Value);
                cName = "TTEffect_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Effect = Conversions.ToInteger(Attrib.Value);
                cName = "TTRoute_" + Conversions.ToString(_Item) + "_" + Conversions.ToString(c);
                Attrib = _XE.Elements("TimeTable").ElementAtOrDefault(0).Attribute(cName);
                DetailsItem.Route = Conversions.ToInteger(Attrib.Value);

                // Ermitteln der Werte zuf Position im TimeTable Fenster
                float Stunden = (float)Conversion.Fix(DetailsItem.Time / 3600.0);
                float RestSekunden = DetailsItem.Time - (Stunden * 3600);
                float Minuten = (float)Conversion.Fix(RestSekunden / 60f);
                float Sekunden = DetailsItem.Time - (Stunden * 3600) - (Minuten * 60);
                DetailsItem.Stunde = (int)System.Math.Round(Stunden); // als int
                DetailsItem.Minute = (int)System.Math.Round(Minuten);  // als int
                DetailsItem.Sekunde = (int)System.Math.Round(Sekunden); // als int

                DetailsItem.PosX = (int)System.Math.Round((Stunden * 60) + 60);
                DetailsItem.PosY = (int)System.Math.Round((Minuten * 60) + 60 + Sekunden);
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
