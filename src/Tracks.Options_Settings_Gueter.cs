using System;
using System.Linq;
using System.Xml.Linq;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks
{
	public partial class Tracks
	{
		public object Options_Lesen(System.Xml.Linq.XElement XE,int Index_1)
		{
			Daten_Options Temp = new Daten_Options();
			var Temp_1 = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0)), XName.Get("RouteItems")));
			var Temp_4 = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0)), XName.Get("SoundItems")));
			Temp.RouteItems = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0)), XName.Get("RouteItems"))));
			Temp.SoundItems = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0)), XName.Get("SoundItems"))));
			var Temp_2 = 0.0;
			var Temp_3 = Conversions.ToDouble(Temp.RouteItems) - 1;			
			for (var Idx_Route = Temp_2; Idx_Route <= Temp_3; Idx_Route++)
			{
				RT_Details Temp_5 = new RT_Details();
				var Temp_b = "RouteId_" + Conversions.ToString(Idx_Route);
				System.Xml.Linq.XAttribute Temp_6 = (from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0).Attribute(Temp_b);
				Temp_5.ID = Conversions.ToInteger(Temp_6.Value);
				var Temp_c = "RouteName_" + Conversions.ToString(Idx_Route);
				System.Xml.Linq.XAttribute Temp_7 = (from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0).Attribute(Temp_c);
				Temp_5.Name = Temp_7.Value;
				Temp.Routes.Add(Temp_5);
			}
			Temp_2 = 0.0;
			Temp_3 = Conversions.ToDouble(Temp.SoundItems) - 1;
			for (var Idx_Sound = Temp_2; Idx_Sound <= Temp_3; Idx_Sound++)
			{
				RT_Details Temp_8 = new RT_Details();
				var Temp_d = "SndId_" + Conversions.ToString(Idx_Sound);
				System.Xml.Linq.XAttribute Temp_9 = (from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0).Attribute(Temp_d);
				Temp_8.ID = Conversions.ToInteger(Temp_9.Value);
				var Temp_e = "SndName_" + Conversions.ToString(Idx_Sound);
				System.Xml.Linq.XAttribute Temp_a = (from XEItem in XE.Elements(XName.Get("Options")) select XEItem).ElementAtOrDefault(0).Attribute(Temp_e);
				Temp_8.Name = Temp_a.Value;
				Temp.Sounds.Add(Temp_8);
			}
			return Temp;
		}

		public object Settings_Lesen(System.Xml.Linq.XElement XE)
		{
			Daten_Settings Temp = new Daten_Settings();
			Temp.TrainElect = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("TrainElect")));
			Temp.AutoSwitch = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("AutoSwitch")));
			Temp.ActCamera_POSX = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_POSX"))));
			Temp.ActCamera_POSY = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_POSY"))));
			Temp.ActCamera_POSZ = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_POSZ"))));
			Temp.ActCamera_DIRX = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_DIRX"))));
			Temp.ActCamera_DIRY = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_DIRY"))));
			Temp.ActCamera_DIRZ = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_DIRZ"))));
			Temp.ActCamera_BINX = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_BINX"))));
			Temp.ActCamera_BINY = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_BINY"))));
			Temp.ActCamera_BINZ = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_BINZ"))));
			Temp.ActCamera_NORX = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_NORX"))));
			Temp.ActCamera_NORY = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_NORY"))));
			Temp.ActCamera_NORZ = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_NORZ"))));
			Temp.ActCamera_Mode = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_Mode"))));
			Temp.ActCamera_No = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_No"))));
			Temp.ActCamera_Persp = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_Persp"))));
			Temp.ActCamera_Timer = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActCamera_Timer"))));
			Temp.ActZugId = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActZugId"))));
			Temp.ActRollIdx = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("ActRollIdx"))));
			Temp.Plan2DZoom = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("Plan2DZoom"))));
			Temp.Plan2DPosX = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("Plan2DPosX"))));
			Temp.Plan2DPosY = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("Plan2DPosY"))));
			Temp.GREAT_CL = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("GREAT_CL"))));
			Temp.THotKey_A = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_A"))));
			Temp.THotKey_B = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_B"))));
			Temp.THotKey_C = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_C"))));
			Temp.THotKey_D = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_D"))));
			Temp.THotKey_E = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_E"))));
			Temp.THotKey_F = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_F"))));
			Temp.THotKey_G = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_G"))));
			Temp.THotKey_H = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_H"))));
			Temp.THotKey_I = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_I"))));
			Temp.THotKey_J = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_J"))));
			Temp.THotKey_K = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_K"))));
			Temp.THotKey_L = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_L"))));
			Temp.THotKey_M = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_M"))));
			Temp.THotKey_N = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_N"))));
			Temp.THotKey_O = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_O"))));
			Temp.THotKey_P = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_P"))));
			Temp.THotKey_Q = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_Q"))));
			Temp.THotKey_R = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_R"))));
			Temp.THotKey_S = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_S"))));
			Temp.THotKey_T = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_T"))));
			Temp.THotKey_U = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_U"))));
			Temp.THotKey_V = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_V"))));
			Temp.THotKey_W = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_W"))));
			Temp.THotKey_X = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_X"))));
			Temp.THotKey_Y = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_Y"))));
			Temp.THotKey_Z = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in XE.Elements(XName.Get("Settings")) select XEItem)), XName.Get("THotKey_Z"))));
			return Temp;
		}

		public object Gueter_Lesen(System.Xml.Linq.XElement XE,int Index_1)
		{
			Daten_Gueter Temp = new Daten_Gueter();
			char Dezimal = string.Format("{0:0.0}", 0)[1];
			Temp.gsbname = ((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1)), XName.Get("gsbname"))));
			Temp.PosX = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(0)), XName.Get("x")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.PosY = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(0)), XName.Get("y")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.PosZ = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(0)), XName.Get("z")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.DirX = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(1)), XName.Get("x")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.DirY = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(1)), XName.Get("y")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.DirZ = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(1)), XName.Get("z")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.NorX = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(2)), XName.Get("x")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.NorY = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(2)), XName.Get("y")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.NorZ = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(2)), XName.Get("z")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.BinX = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(3)), XName.Get("x")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.BinY = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(3)), XName.Get("y")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Temp.BinZ = Conversions.ToDouble(Strings.Replace(((string) (global::Tracks.My.InternalXmlHelper.get_AttributeValue(((from XEItem in (from XEItem in (from XEItem in (from XEItem in XE.Elements(XName.Get("Goods")) select XEItem).Elements(XName.Get("Good")) select XEItem).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")) select XEItem).Elements(XName.Get("Vektor")) select XEItem).ElementAtOrDefault(3)), XName.Get("z")))), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			return Temp;
		}


	}
}
