using System;
using System.Data.Sql;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Windows;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Numerics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace Tracks
{
    public partial class Tracks
    {
		public object GO_Einlesen(XElement _XE, int _Index_GO, int _Index_IM)
		{
			Daten_GO_Immobilie Daten_Go_Immo = new Daten_GO_Immobilie();
			char Dezimal = string.Format("{0:0.0}", 0)[1];
			Daten_Go_Immo.GebaudesammlungID = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Attribute("GebaudesammlungID"));
			Daten_Go_Immo.gsbname = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("gsbname");
			Daten_Go_Immo.Smoke = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Smoke");
			Daten_Go_Immo.Fire = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Fire");
			Daten_Go_Immo.Light = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Light");
			Daten_Go_Immo.ImmoIdx = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("ImmoIdx"));
			Daten_Go_Immo.kollektorID = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("kollektorID"));
			Daten_Go_Immo.Key_Id = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Key_Id"));
			Daten_Go_Immo.AlteID = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Key_Id"));
			Daten_Go_Immo.DKWType = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("DKWType"));
			Daten_Go_Immo.weichenstellung = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("weichenstellung"));
			Daten_Go_Immo.Progress = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Progress");
			Daten_Go_Immo.Duration = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Attribute("Duration");
			int cBT = _XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").Count();
			for (int BT_NR = 0; BT_NR <= cBT - 1; BT_NR++)
			{
				Daten_BeweglichesTeil Daten_Bt = new Daten_BeweglichesTeil();
				Daten_Bt.Parameter = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("Parameter");
				Daten_Bt.Settings = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("Settings");
				Daten_Bt.count = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("count"));
				Daten_Bt.teilid = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("teilid"));
				if (Daten_Go_Immo.kollektorID == 0)
				{
					Daten_Bt.kollektorID = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("kollektorID"));
					Daten_Go_Immo.kollektorID = Conversions.ToInteger((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("BeweglichesTeil").ElementAtOrDefault(BT_NR).Attribute("kollektorID"));
				}
				Daten_Go_Immo.BeweglichesTeil.Add(Daten_Bt);
			}

			Daten_Go_Immo.PosX = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.PosY = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.PosZ = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.DirX = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.DirY = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.DirZ = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.NorX = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.NorY = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.NorZ = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.BinX = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("x"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.BinY = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("y"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Daten_Go_Immo.BinZ = Conversions.ToDouble(Strings.Replace((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("z"), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			int cAchsmodell = _XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Modell").Elements("Achse").Count();
			for (int Achsmodell_NR = 0; Achsmodell_NR <= cAchsmodell - 1; Achsmodell_NR++)
			{
				Daten_Modell Daten_Mod = new Daten_Modell();
				Daten_Mod.Parameter = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Modell").Elements("Achse").ElementAtOrDefault(Achsmodell_NR).Attribute("Parameter");
				Daten_Mod.Velocity = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Modell").Elements("Achse").ElementAtOrDefault(Achsmodell_NR).Attribute("Velocity");
				Daten_Go_Immo.Modell.Add(Daten_Mod);

				if (Daten_Go_Immo.DKWType == 1 | Daten_Go_Immo.DKWType == 2)
				{
					Daten_Modell Daten_Mod2 = new Daten_Modell();
					Daten_Mod2.Parameter = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Modell").Elements("Achse").ElementAtOrDefault(Achsmodell_NR).Elements("Achse").ElementAtOrDefault(0).Attribute("Parameter");
					Daten_Mod2.Velocity = (string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").ElementAtOrDefault(_Index_IM).Elements("Modell").Elements("Achse").ElementAtOrDefault(Achsmodell_NR).Elements("Achse").ElementAtOrDefault(0).Attribute("Velocity");
					Daten_Go_Immo.Modell.Add(Daten_Mod2);
				}
			}

			if (Daten_Go_Immo.kollektorID == 0)
				FehlerText_Schreiben("Kein Kollektor in Gleisobjekt " + Daten_Go_Immo.gsbname);
			return Daten_Go_Immo;
		}
    }
}
