#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace Tracks
{
	//class Tracks
	public partial class Tracks
	{
		public object GL_Verbindung_Lesen(XElement _XE, int _GleisSystemID, int _Index)
		{
			Daten_Verbindung _Verbindung = new Daten_Verbindung();
			_Verbindung.GleisID1 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung").ElementAtOrDefault(_Index).Attribute("GleisID1"));
            _Verbindung.Anschluss1 = (string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung").ElementAtOrDefault(_Index).Attribute("Anschluss1");
            _Verbindung.GleisID2 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung").ElementAtOrDefault(_Index).Attribute("GleisID2"));
            _Verbindung.Anschluss2 = (string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung").ElementAtOrDefault(_Index).Attribute("Anschluss2");
return _Verbindung;
		}

		public int GL_Verbindung_Schreiben(XElement _XE, object _Liste, int _GleisSystemID)
		{
			bool _Return = false;
			dynamic _Daten = _Liste;
			int _Count = -1;
			try {
				_Count = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung").Count();
				(_XE.Elements("Gleissystem")).ElementAtOrDefault(_GleisSystemID).Add(new XElement("Gleisverbindung"));
				((_XE.Elements("Gleissystem")).ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung")).ElementAtOrDefault(_Count).Add(new XAttribute("GleisID1", _Daten.GleisID1));
                ((_XE.Elements("Gleissystem")).ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung")).ElementAtOrDefault(_Count).Add(new XAttribute("Anschluss1", _Daten.Anschluss1));
                ((_XE.Elements("Gleissystem")).ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung")).ElementAtOrDefault(_Count).Add(new XAttribute("GleisID2", _Daten.GleisID2));
                ((_XE.Elements("Gleissystem")).ElementAtOrDefault(_GleisSystemID).Elements("Gleisverbindung")).ElementAtOrDefault(_Count).Add(new XAttribute("Anschluss2", _Daten.Anschluss2));
				_Return = true;
			} catch (Exception e) {
				_Return = false;
				_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID)?.Elements("Gleisverbindung").ElementAtOrDefault(_Count)?.Remove();
			}
return _Return ? -1 : 0;
		}

		public void GL_SignalData_Pruefen(object _Liste, int AlteNummer, int NeueNummer)
		{
			foreach (dynamic _Item in (System.Collections.IEnumerable)_Liste) {
				if (_Item.SignalData == AlteNummer) {
					_Item.SignalData = NeueNummer;
				}
			}
		}

		public object GO_Zaehlen(XElement _XE, int _Index_GO)
		{
			var count = _XE.Elements("Gebaeudesammlung").ElementAtOrDefault(_Index_GO).Elements("Immobile").Count();
			return count;
		}

	}

}
