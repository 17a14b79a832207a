using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks
{
	public partial class Tracks
	{

	    public object _3D_Kamera_Neu(XElement _XE,Object _Liste,Int32 _Index)
		{
	        bool _Result = false;
		    Daten_3DKamera tmp_Daten_3DKamera;
	        XElement tmp_XE;
	        XElement tmp_Kamera;
	        int tmp_Count = -1;
		    try {
tmp_Daten_3DKamera =(Daten_3DKamera)NewLateBinding.LateIndexGet(_Liste, new object[] { _Index }, null);
tmp_Count = _XE.Elements("Kamera3D").Elements("Kammera").Count();
tmp_Kamera = _XE.Elements("Kamera3D").ElementAtOrDefault(0);
tmp_Kamera.Add(new XElement("Kammera"));
tmp_Kamera = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count);
tmp_Kamera.Add(new XAttribute("Geschwindigkeit", tmp_Daten_3DKamera.Geschwindigkeit));
tmp_Kamera.Add(new XAttribute("Duration", tmp_Daten_3DKamera.Duration));
tmp_Kamera.Add(new XAttribute("NextID", tmp_Daten_3DKamera.NextID));
tmp_Kamera.Add(new XAttribute("id", tmp_Daten_3DKamera.id));
tmp_Kamera.Add(new XAttribute("name", tmp_Daten_3DKamera.name));
tmp_Kamera.Add(new XAttribute("DOF", tmp_Daten_3DKamera.DOF));
tmp_Kamera.Add(new XAttribute("Dynamic", tmp_Daten_3DKamera.Dynamic));
tmp_Kamera.Add(new XAttribute("FocalIdx", tmp_Daten_3DKamera.FocalIdx));
tmp_Kamera.Add(new XAttribute("FStopIdx", tmp_Daten_3DKamera.FStopIdx));
tmp_Kamera.Add(new XAttribute("TakeSwitch", tmp_Daten_3DKamera.TakeSwitch));
tmp_Kamera.Add(new XAttribute("TrainID", tmp_Daten_3DKamera.TrainID));
tmp_Kamera.Add(new XAttribute("SubDist", tmp_Daten_3DKamera.SubDist));
tmp_Kamera.Add(new XAttribute("DOFSubDist", tmp_Daten_3DKamera.DOFSubDist));
tmp_Kamera.Add(new XAttribute("DOFShiftNear", tmp_Daten_3DKamera.DOFShiftNear));
tmp_Kamera.Add(new XAttribute("DOFShiftFar", tmp_Daten_3DKamera.DOFShiftFar));
tmp_Kamera.Add(new XAttribute("MarkedZOfs", tmp_Daten_3DKamera.MarkedZOfs));
tmp_Kamera.Add(new XAttribute("Gyroscope", tmp_Daten_3DKamera.Gyroscope));
tmp_Kamera.Add(new XAttribute("Select", tmp_Daten_3DKamera.Select_));
tmp_Kamera.Add(new XAttribute("Interpolate", tmp_Daten_3DKamera.Interpolate));
tmp_Kamera.Add(new XAttribute("FOV", tmp_Daten_3DKamera.FOV));
tmp_Kamera.Add(new XAttribute("SleepB", tmp_Daten_3DKamera.SleepB));
tmp_Kamera.Add(new XAttribute("SleepE", tmp_Daten_3DKamera.SleepE));
tmp_Kamera.Add(new XAttribute("ITScale", tmp_Daten_3DKamera.ITScale));
tmp_Kamera.Add(new XAttribute("ITSpeed", tmp_Daten_3DKamera.ITSpeed));
tmp_Kamera.Add(new XAttribute("ITMode", tmp_Daten_3DKamera.ITMode));
tmp_Kamera.Add(new XAttribute("ITTime", tmp_Daten_3DKamera.ITTime));
tmp_Kamera.Add(new XAttribute("ITRepeat", tmp_Daten_3DKamera.ITRepeat));
tmp_Kamera.Add(new XAttribute("ITColor", tmp_Daten_3DKamera.ITColor));
tmp_Kamera.Add(new XAttribute("Beschreibung", tmp_Daten_3DKamera.Beschreibung));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count);
tmp_XE.Add(new XElement("Gleisort"));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count).Elements("Gleisort").ElementAtOrDefault(0);
tmp_XE.Add(new XAttribute("gleissystemID", tmp_Daten_3DKamera.Gleisort_GleissystemID));
tmp_XE.Add(new XAttribute("gleisID", tmp_Daten_3DKamera.Gleisort_gleisID));
tmp_XE.Add(new XAttribute("parameter", tmp_Daten_3DKamera.Gleisort_parameter));
tmp_XE.Add(new XAttribute("ausrichtung", tmp_Daten_3DKamera.Gleisort_ausrichtung));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count);
tmp_XE.Add(new XElement("Gleisort2"));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count).Elements("Gleisort2").ElementAtOrDefault(0);
tmp_XE.Add(new XAttribute("gleissystemID", tmp_Daten_3DKamera.Gleisort2_GleissystemID));
tmp_XE.Add(new XAttribute("gleisID", tmp_Daten_3DKamera.Gleisort2_gleisID));
tmp_XE.Add(new XAttribute("parameter", tmp_Daten_3DKamera.Gleisort2_parameter));
tmp_XE.Add(new XAttribute("ausrichtung", tmp_Daten_3DKamera.Gleisort2_ausrichtung));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count);
tmp_XE.Add(new XElement("Look1"));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count).Elements("Look1").ElementAtOrDefault(0);
tmp_XE.Add(new XAttribute("x", tmp_Daten_3DKamera.Look1_x));
tmp_XE.Add(new XAttribute("y", tmp_Daten_3DKamera.Look1_y));
tmp_XE.Add(new XAttribute("z", tmp_Daten_3DKamera.Look1_z));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count);
tmp_XE.Add(new XElement("Dir"));
tmp_XE = _XE.Elements("Kamera3D").ElementAtOrDefault(0).Elements("Kammera").ElementAtOrDefault(tmp_Count).Elements("Dir").ElementAtOrDefault(0);
tmp_XE.Add(new XAttribute("x", tmp_Daten_3DKamera.Dir_x));
tmp_XE.Add(new XAttribute("y", tmp_Daten_3DKamera.Dir_y));
tmp_XE.Add(new XAttribute("z", tmp_Daten_3DKamera.Dir_z));
			_Result = true; //Erfolgreich
			} catch (Exception e){
				_Result = false; //Fehlgeschlagen
				_XE.Elements("Kamera3D").ElementAtOrDefault(0)?.Elements("Kammera").ElementAtOrDefault(tmp_Count)?.Remove();
			}
		    return _Result;
		}


	    public bool _3D_Kamera_Loeschen(XElement _XE,Int32 _Index)
		{
	        bool _Result = false;
	        XElement tmp_Kam;
		    try {
tmp_Kam = _XE.Elements("Kamera3D").Elements("Kammera").ElementAtOrDefault(_Index);
tmp_Kam.Remove();
			_Result = true; //Erfolgreich
			} catch (Exception e){
				_Result = false; //Fehlgeschlagen

			}
		    return _Result;
		}


	    public object SG_Zaehlen(XElement _XE,int _GleisSystemID,int _Index)
	{
		var _Result = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Meldung").Count();
		return _Result;
	}
	}

}
