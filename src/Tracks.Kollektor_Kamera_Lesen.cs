using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using System.Xml.Linq;

namespace Tracks
{
    public partial class Tracks
    {
        public object Kollektor_Lesen(XElement XE, int Index_1)
        {
            // --- Variablen
            Daten_Kollektor Daten_Kollektor = new Daten_Kollektor();
            int AnzG;
            int Index_2;
            Kol Kol;
            char Dezimal = string.Format("{0:0.0}", 0)[1];

            Daten_Kollektor.ID = Conversions.ToInteger((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Attribute("id"));
            Daten_Kollektor.PosX = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.PosY = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.PosZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.DirX =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.DirY = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.DirZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.NorX =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.NorY = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.NorZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.BinX =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.BinY = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kollektor.BinZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));


            // --- Gleise lesen
            AnzG = XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Gleis").Count() - 1;
            for (Index_2 = 0; Index_2 <= AnzG; Index_2++)
            {
                Kol = new Kol();
                Kol.gleisID = Conversions.ToInteger((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Gleis").ElementAtOrDefault(Index_2).Attribute("gleisID"));
                Kol.gleissystemID = Conversions.ToInteger((string)XE.Elements("Kollektor").ElementAtOrDefault(Index_1).Elements("Gleis").ElementAtOrDefault(Index_2).Attribute("gleissystemID"));
                Daten_Kollektor.Gleis.Add(Kol);
            }

            return Daten_Kollektor;
        }

        public object Kamera_Lesen(XElement XE, int Index_1)
        {
            Daten_Kamera Daten_Kamera = new Daten_Kamera();
            char Dezimal = string.Format("{0:0.0}", 0)[1];
            Daten_Kamera.name = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("name");
            Daten_Kamera.DOF = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("DOF");
            Daten_Kamera.Dynamic = Conversions.ToInteger((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("Dynamic"));
            Daten_Kamera.FocalIdx = Conversions.ToInteger((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("FocalIdx"));
            Daten_Kamera.FStopIdx = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("FStopIdx");
            Daten_Kamera.SubDist = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("SubDist");
            Daten_Kamera.DOFSubDist = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("DOFSubDist");
            Daten_Kamera.DOFShiftNear = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("DOFShiftNear");
            Daten_Kamera.DOFShiftFar = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("DOFShiftFar");
            Daten_Kamera.FOV = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("FOV");
            Daten_Kamera.TakeSwitch = (string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Attribute("TakeSwitch");
            Daten_Kamera.PosX = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.PosY =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.PosZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.DirX =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.DirY =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.DirZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.NorX = Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.NorY =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.NorZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.BinX =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.BinY =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.BinZ =

            Conversions.ToDouble(Strings.Replace((string)XE.Elements("Kammerasammlung").Elements("Kammera").ElementAtOrDefault(Index_1).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
            Daten_Kamera.Status = "OK";

            return Daten_Kamera;
        }
    }
}
