using System;
using System.Xml.Linq;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

using Microsoft.VisualBasic;

namespace Tracks
{
public partial class Tracks
{
	public object SG_Lesen(XElement _XE, int _GleisSystem, int _Index, int _SG_Index, int _Rot, int _Gruen, int _Blau, object _GO)
	{

	Daten_Signal Data = new Daten_Signal();
	char DecimalSeperator = string.Format("{0:0.0}", 0)[1];
	try
	{

		Data.Rot = _Rot;
		Data.Gruen = _Gruen;
		Data.Blau = _Blau;
		Data.Anzeigen = true;
		Data.Markiert = false;

		Data.GleisID = Conversions.ToInteger(NewLateBinding.LateGet(_GO, null, "GleisID", new object[0] {}, null, null, null));
		Data.GleisSystem = checked(_GleisSystem + 1);

		Data.SgID = _SG_Index;

		Data.Position = Conversions.ToDouble(Strings.Replace(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("Position"), ".", Conversions.ToString(DecimalSeperator), 1, -1, CompareMethod.Binary));
		Data.ParaOderAnti = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("ParaOderAnti"));
		Data.fireOnPara = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("fireOnPara"));
		Data.fireOnAnti = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("fireOnAnti"));
		Data.clsid = (_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("clsid"));
		Data.name = (_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("name"));
		Data.Key_ID = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("Key_Id"));
		Data.Hofs = (_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("Hofs"));
		Data.Vofs = (_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("Vofs"));
		Data.Routes = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).AttributeValue("Routes"));
		Data.KontaktZiel = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("KontaktZiel").ElementValue());
		Data.stellung = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("stellung"));
		Data.wirkungsdistanz = Conversions.ToDouble(Strings.Replace(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("wirkungsdistanz"), ".", Conversions.ToString(DecimalSeperator), 1, -1, CompareMethod.Binary));
		Data.StopAt = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("StopAt"));
		Data.Delay = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("Delay"));
		Data.ActDelay = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("ActDelay"));
		Data.SignalData = (_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("SignalData"));
		Data.Count = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Signal").AttributeValue("Count"));
		
		
		for (int i = 1; i <= Data.Count; i++)
		{
			var s = "Fn" + Strings.Format(i, "00");
			Data.Fn.Add(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem)
				.Elements("Gleis").ElementAtOrDefault(_Index)
				.Elements("Meldung").ElementAtOrDefault(_SG_Index)
				.Elements("Signal")
				.ElementAtOrDefault(0)
				.Attribute(s)
				.Value);
		}
		int SignalRouteCount = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").Count();
		
		if (SignalRouteCount > 0)
		{
			for (int i = 0; i <= SignalRouteCount - 1; i++)
			{
				var _Data_SG_Route = new Daten_SG_Routen();

				_Data_SG_Route.Target = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).AttributeValue("Target"));
				_Data_SG_Route.Start = Conversions.ToSingle(Strings.Replace(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).AttributeValue("Start"), ".", Conversions.ToString(DecimalSeperator), 1, -1, CompareMethod.Binary));
				_Data_SG_Route.StopS = Conversions.ToSingle(Strings.Replace(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).AttributeValue("Stop"), ".", Conversions.ToString(DecimalSeperator), 1, -1, CompareMethod.Binary));
				_Data_SG_Route.Color = Conversions.ToSingle(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).AttributeValue("Color"));

				// count Tracks
				int Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("Tracks").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("Tracks").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.Tracks.Add(Conversions.ToInteger(Eintrag));
				}

				// count TracksDir
				Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("TracksDir").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("TracksDir").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.TracksDir.Add(Conversions.ToInteger(Eintrag));
				}

				// count OpenSignal
				Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("OpenSignal").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("OpenSignal").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.OpenSignal.Add(Conversions.ToInteger(Eintrag));
				}

				// count OpenSignalStat
				Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("OpenSignalStat").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("OpenSignalStat").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.OpenSignalStat.Add(Conversions.ToInteger(Eintrag));
				}

				// count CloseSignal
				Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("CloseSignal").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("CloseSignal").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.CloseSignal.Add(Conversions.ToInteger(Eintrag));
				}

				// count CloseSignalStat
				Anzahl = Conversions.ToInteger(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("CloseSignalStat").Elements("Table").AttributeValue("Count"));
				for (int j = 0; j <= Anzahl - 1; j++)
				{
					var s = "e" + Conversions.ToString(j);
					var Eintrag = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(_SG_Index).Elements("Route").ElementAtOrDefault(i).Elements("CloseSignalStat").ElementAtOrDefault(0).Elements("Table").ElementAtOrDefault(0).Attribute(s).Value;
					_Data_SG_Route.CloseSignalStat.Add(Conversions.ToInteger(Eintrag));
				}

				Data.Route.Add(_Data_SG_Route);
			}
		}

		// Position des Signals berechnen: PosX, PosY, Kruemmung und  DirX,DirY
		if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(NewLateBinding.LateGet(_GO, null, "Kruemmung", new object[0] {}, null, null, null), 0, false), (Data.Position == 0.0d))))
		{
			// kein Kreissegment
			Data.SX = Conversions.ToSingle(Operators.AddObject(Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirX", new object[0] {}, null, null, null), Data.Position), NewLateBinding.LateGet(_GO, null, "PosX", new object[0] {}, null, null, null)))/100.0f;
			Data.SY = (Conversions.ToSingle(Operators.AddObject(Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirY", new object[0] {}, null, null, null), Data.Position), NewLateBinding.LateGet(_GO, null, "PosY", new object[0] {}, null, null, null)))/100.0f) * -1.0f;
		}
		if (Conversions.ToBoolean(Operators.AndObject(Operators.NotObject(Operators.CompareObjectEqual(NewLateBinding.LateGet(_GO, null, "Kruemmung", new object[0] {}, null, null, null), 0, false)), (Data.Position != 0.0d))))
		{
			// Es handelt sich um ein Kreissegment
			// Winkel(arc), um den der Kreissegment geht
			var arc = Conversions.ToSingle(Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "Kruemmung", new object[0] {}, null, null, null), Data.Position));
			// Radius um Mittelpunkt - kann auch negativ werden
			var R = (float)(Data.Position / arc);

			// Sehnenlänge vom Gleisanfang zum Signal
			var L = (float)(2f * R * Math.Sin(arc / 2f));
			// x-Coordinate 
			var x = Conversions.ToSingle(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(Operators.SubtractObject(Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirX", new object[0] {}, null, null, null), Math.Cos(arc / 2f)), Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirY", new object[0] {}, null, null, null), Math.Sin(arc / 2f))), L), NewLateBinding.LateGet(_GO, null, "PosX", new object[0] {}, null, null, null)), 100));
			// y-Coordinate
			var y = Conversions.ToSingle(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(Operators.AddObject(Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirY", new object[0] {}, null, null, null), Math.Cos(arc / 2f)), Operators.MultiplyObject(NewLateBinding.LateGet(_GO, null, "DirX", new object[0] {}, null, null, null), Math.Sin(arc / 2f))), L), NewLateBinding.LateGet(_GO, null, "PosY", new object[0] {}, null, null, null)), 100));
			Data.SX = x;
			Data.SY = y * -1.0f;
		}
	}
	catch (Exception e)
	{
		Data.GleisID = 0;
	}
	return Data;
	}
}
}
