using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks
{
	public partial class Tracks
	{
		public bool SG_Schreiben(XElement _XE, object _Liste, int _Index)
		{
			Daten_Signal SG;
			bool isDone = false;
			char dezimalTrennzeichen = string.Format("{0:0.0}", 0)[1];
			SG = (Daten_Signal)NewLateBinding.LateIndexGet(_Liste, new object[] { _Index }, null);
			try
			{
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("ParaOderAnti", SG.ParaOderAnti.ToString());
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("fireOnPara", SG.fireOnPara.ToString());
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("fireOnAnti", SG.fireOnAnti.ToString());
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("clsid", SG.clsid);
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("name", SG.name);
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("Key_Id", SG.Key_ID.ToString());
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("Hofs", SG.Hofs);
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("Vofs", SG.Vofs);
				_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).SetAttributeValue("Routes", SG.Routes.ToString());
				SetFirstValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("KontaktZiel"), SG.KontaktZiel.ToString());
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "stellung", SG.stellung.ToString());
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "wirkungsdistanz", Strings.Replace(SG.wirkungsdistanz.ToString(), dezimalTrennzeichen.ToString(), ".", 1, -1, CompareMethod.Binary));
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "StopAt", SG.StopAt.ToString());
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "Delay", SG.Delay.ToString());
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "ActDelay", SG.ActDelay.ToString());
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "SignalData", SG.SignalData);
				SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal"), "Count", SG.Count.ToString());
				int endFn = SG.Count;
				for (int i_SgFn = 1; i_SgFn <= endFn; i_SgFn++)
				{
					string sgFn = "Fn" + i_SgFn.ToString("00");
					_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Signal").ElementAtOrDefault(0).SetAttributeValue(sgFn, SG.Fn[i_SgFn - 1]);
				}

				int endRn = SG.Route.Count;
				for (int i_SgRn = 0; i_SgRn <= endRn - 1; i_SgRn++)
				{
					Daten_SG_Routen sgRoute = SG.Route[i_SgRn];
					_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).SetAttributeValue("Target", sgRoute.Target.ToString());
					_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).SetAttributeValue("Start", Strings.Replace(sgRoute.Start.ToString(), dezimalTrennzeichen.ToString(), ".", 1, -1, CompareMethod.Binary));
					_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).SetAttributeValue("Stop", Strings.Replace(sgRoute.StopS.ToString(), dezimalTrennzeichen.ToString(), ".", 1, -1, CompareMethod.Binary));
					_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).SetAttributeValue("Color", sgRoute.Color.ToString());
					int Anzahl = sgRoute.Tracks.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("Tracks").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_Tr = 0; i_Tr <= Anzahl - 1; i_Tr++)
					{
						string eName = "e" + Conversions.ToString(i_Tr);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("Tracks").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.Tracks[i_Tr].ToString());
					}

					Anzahl = sgRoute.TracksDir.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("TracksDir").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_TrDir = 0; i_TrDir <= Anzahl - 1; i_TrDir++)
					{
						string eName = "e" + Conversions.ToString(i_TrDir);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("TracksDir").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.TracksDir[i_TrDir].ToString());
					}

					Anzahl = sgRoute.OpenSignal.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("OpenSignal").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_OS = 0; i_OS <= Anzahl - 1; i_OS++)
					{
						string eName = "e" + Conversions.ToString(i_OS);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("OpenSignal").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.OpenSignal[i_OS].ToString());
					}

					Anzahl = sgRoute.OpenSignalStat.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("OpenSignalStat").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_OSS = 0; i_OSS <= Anzahl - 1; i_OSS++)
					{
						string eName = "e" + Conversions.ToString(i_OSS);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("OpenSignalStat").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.OpenSignalStat[i_OSS].ToString());
					}

					Anzahl = sgRoute.CloseSignal.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("CloseSignal").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_CS = 0; i_CS <= Anzahl - 1; i_CS++)
					{
						string eName = "e" + Conversions.ToString(i_CS);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("CloseSignal").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.CloseSignal[i_CS].ToString());
					}

					Anzahl = sgRoute.CloseSignalStat.Count;
					SetFirstAttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("CloseSignalStat").Elements("Table"), "Count", Anzahl.ToString());
					for (int i_CSS = 0; i_CSS <= Anzahl - 1; i_CSS++)
					{
						string eName = "e" + Conversions.ToString(i_CSS);
						_XE.Elements("Gleissystem").ElementAtOrDefault(SG.GleisSystem - 1).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").ElementAtOrDefault(SG.SgID).Elements("Route").ElementAtOrDefault(i_SgRn).Elements("CloseSignalStat").Elements("Table").ElementAtOrDefault(0).SetAttributeValue(eName, sgRoute.CloseSignalStat[i_CSS].ToString());
					}
				}
				isDone = true;
			}
			catch (Exception)
			{
				isDone = false;
			}

			return isDone;
		}

		private static void SetFirstAttributeValue(IEnumerable<XElement> source, string name, string value)
		{
			XElement first = source.FirstOrDefault();
			if (first != null)
			{
				first.SetAttributeValue(name, value);
			}
		}

		private static void SetFirstValue(IEnumerable<XElement> source, string value)
		{
			XElement first = source.FirstOrDefault();
			if (first != null)
			{
				first.Value = value;
			}
		}

		private static string GetFirstAttributeValue(IEnumerable<XElement> source, string name)
		{
			foreach (XElement element in source)
			{
				XAttribute attribute = element.Attribute(name);
				return attribute == null ? null : attribute.Value;
			}

			return null;
		}
	}
}
