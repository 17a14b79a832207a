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
			Daten_Options Options = new Daten_Options();
			Options.RouteItems = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Options")).ElementAtOrDefault(0), XName.Get("RouteItems"));
			Options.SoundItems = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Options")).ElementAtOrDefault(0), XName.Get("SoundItems"));
			var Ende = Conversions.ToDouble(Options.RouteItems) - 1;
			for (var Idx_Route = 0.0; Idx_Route <= Ende; Idx_Route++)
			{
				RT_Details Route = new RT_Details();
				var IdSchluessel = "RouteId_" + Conversions.ToString(Idx_Route);
				System.Xml.Linq.XAttribute IdAttribut = XE.Elements(XName.Get("Options")).ElementAtOrDefault(0).Attribute(IdSchluessel);
				Route.ID = Conversions.ToInteger(IdAttribut.Value);
				var NameSchluessel = "RouteName_" + Conversions.ToString(Idx_Route);
				System.Xml.Linq.XAttribute NameAttribut = XE.Elements(XName.Get("Options")).ElementAtOrDefault(0).Attribute(NameSchluessel);
				Route.Name = NameAttribut.Value;
				Options.Routes.Add(Route);
			}
			Ende = Conversions.ToDouble(Options.SoundItems) - 1;
			for (var Idx_Sound = 0.0; Idx_Sound <= Ende; Idx_Sound++)
			{
				RT_Details Sound = new RT_Details();
				var IdSchluessel = "SndId_" + Conversions.ToString(Idx_Sound);
				System.Xml.Linq.XAttribute IdAttribut = XE.Elements(XName.Get("Options")).ElementAtOrDefault(0).Attribute(IdSchluessel);
				Sound.ID = Conversions.ToInteger(IdAttribut.Value);
				var NameSchluessel = "SndName_" + Conversions.ToString(Idx_Sound);
				System.Xml.Linq.XAttribute NameAttribut = XE.Elements(XName.Get("Options")).ElementAtOrDefault(0).Attribute(NameSchluessel);
				Sound.Name = NameAttribut.Value;
				Options.Sounds.Add(Sound);
			}
			return Options;
		}

		public object Settings_Lesen(System.Xml.Linq.XElement XE)
		{
			Daten_Settings Settings = new Daten_Settings();
			Settings.TrainElect = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("TrainElect")));
			Settings.AutoSwitch = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("AutoSwitch")));
			Settings.ActCamera_POSX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_POSX"));
			Settings.ActCamera_POSY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_POSY"));
			Settings.ActCamera_POSZ = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_POSZ"));
			Settings.ActCamera_DIRX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_DIRX"));
			Settings.ActCamera_DIRY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_DIRY"));
			Settings.ActCamera_DIRZ = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_DIRZ"));
			Settings.ActCamera_BINX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_BINX"));
			Settings.ActCamera_BINY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_BINY"));
			Settings.ActCamera_BINZ = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_BINZ"));
			Settings.ActCamera_NORX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_NORX"));
			Settings.ActCamera_NORY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_NORY"));
			Settings.ActCamera_NORZ = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_NORZ"));
			Settings.ActCamera_Mode = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_Mode"));
			Settings.ActCamera_No = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_No"));
			Settings.ActCamera_Persp = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_Persp"));
			Settings.ActCamera_Timer = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActCamera_Timer"));
			Settings.ActZugId = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActZugId"));
			Settings.ActRollIdx = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("ActRollIdx"));
			Settings.Plan2DZoom = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("Plan2DZoom"));
			Settings.Plan2DPosX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("Plan2DPosX"));
			Settings.Plan2DPosY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("Plan2DPosY"));
			Settings.GREAT_CL = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("GREAT_CL"));
			Settings.THotKey_A = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_A"));
			Settings.THotKey_B = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_B"));
			Settings.THotKey_C = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_C"));
			Settings.THotKey_D = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_D"));
			Settings.THotKey_E = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_E"));
			Settings.THotKey_F = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_F"));
			Settings.THotKey_G = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_G"));
			Settings.THotKey_H = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_H"));
			Settings.THotKey_I = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_I"));
			Settings.THotKey_J = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_J"));
			Settings.THotKey_K = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_K"));
			Settings.THotKey_L = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_L"));
			Settings.THotKey_M = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_M"));
			Settings.THotKey_N = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_N"));
			Settings.THotKey_O = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_O"));
			Settings.THotKey_P = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_P"));
			Settings.THotKey_Q = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_Q"));
			Settings.THotKey_R = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_R"));
			Settings.THotKey_S = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_S"));
			Settings.THotKey_T = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_T"));
			Settings.THotKey_U = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_U"));
			Settings.THotKey_V = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_V"));
			Settings.THotKey_W = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_W"));
			Settings.THotKey_X = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_X"));
			Settings.THotKey_Y = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_Y"));
			Settings.THotKey_Z = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Settings")), XName.Get("THotKey_Z"));
			return Settings;
		}

		public object Gueter_Lesen(System.Xml.Linq.XElement XE,int Index_1)
		{
			Daten_Gueter Gueter = new Daten_Gueter();
			char Dezimal = string.Format("{0:0.0}", 0)[1];
			Gueter.gsbname = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1), XName.Get("gsbname"));
			Gueter.PosX = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(0), XName.Get("x")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.PosY = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(0), XName.Get("y")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.PosZ = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(0), XName.Get("z")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.DirX = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(1), XName.Get("x")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.DirY = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(1), XName.Get("y")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.DirZ = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(1), XName.Get("z")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.NorX = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(2), XName.Get("x")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.NorY = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(2), XName.Get("y")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.NorZ = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(2), XName.Get("z")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.BinX = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(3), XName.Get("x")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.BinY = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(3), XName.Get("y")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			Gueter.BinZ = Conversions.ToDouble(Strings.Replace(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Goods")).Elements(XName.Get("Good")).ElementAtOrDefault(Index_1).Elements(XName.Get("Dreibein")).Elements(XName.Get("Vektor")).ElementAtOrDefault(3), XName.Get("z")), ".", Conversions.ToString(Dezimal), 1, -1, CompareMethod.Binary));
			return Gueter;
		}


	}
}
