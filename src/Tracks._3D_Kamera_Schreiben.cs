using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks;

public partial class Tracks
{
    public object _3D_Kamera_Schreiben(XElement _XE, object _Liste, int _Index)
    {
        bool result = false;
        char _DS = string.Format("{0:0.0}", 0)[1];
        Daten_3DKamera _D3K;

        try
        {
            _D3K = (Daten_3DKamera)NewLateBinding.LateIndexGet(_Liste, new object[] { _Index }, null);

            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Geschwindigkeit", ""),
                Strings.Replace(Conversions.ToString(_D3K.Geschwindigkeit), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Duration", ""),
                Strings.Replace(Conversions.ToString(_D3K.Duration), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("NextID", ""),
                Strings.Replace(Conversions.ToString(_D3K.NextID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("id", ""),
                Strings.Replace(Conversions.ToString(_D3K.id), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("name", ""),
                _D3K.name);
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("DOF", ""),
                Strings.Replace(Conversions.ToString(_D3K.DOF), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Dynamic", ""),
                Strings.Replace(Conversions.ToString(_D3K.Dynamic), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("FocalIdx", ""),
                Strings.Replace(Conversions.ToString(_D3K.FocalIdx), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("FStopIdx", ""),
                Strings.Replace(Conversions.ToString(_D3K.FStopIdx), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("TakeSwitch", ""),
                Strings.Replace(Conversions.ToString(_D3K.TakeSwitch), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("TrainID", ""),
                Strings.Replace(Conversions.ToString(_D3K.TrainID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("SubDist", ""),
                Strings.Replace(Conversions.ToString(_D3K.SubDist), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("DOFSubDist", ""),
                Strings.Replace(Conversions.ToString(_D3K.DOFSubDist), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("DOFShiftNear", ""),
                Strings.Replace(Conversions.ToString(_D3K.DOFShiftNear), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("DOFShiftFar", ""),
                Strings.Replace(Conversions.ToString(_D3K.DOFShiftFar), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("MarkedZOfs", ""),
                Strings.Replace(_D3K.MarkedZOfs, Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Gyroscope", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gyroscope), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Select", ""),
                Strings.Replace(Conversions.ToString(_D3K.Select_), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Interpolate", ""),
                Strings.Replace(Conversions.ToString(_D3K.Interpolate), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("FOV", ""),
                Strings.Replace(Conversions.ToString(_D3K.FOV), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("SleepB", ""),
                Strings.Replace(Conversions.ToString(_D3K.SleepB), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("SleepE", ""),
                Strings.Replace(Conversions.ToString(_D3K.SleepE), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITScale", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITScale), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITSpeed", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITSpeed), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITMode", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITMode), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITTime", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITTime), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITRepeat", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITRepeat), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("ITColor", ""),
                Strings.Replace(Conversions.ToString(_D3K.ITColor), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index),
                XName.Get("Beschreibung", ""),
                _D3K.Beschreibung);
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort", "")).ElementAtOrDefault(0),
                XName.Get("gleissystemID", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort_GleissystemID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort", "")).ElementAtOrDefault(0),
                XName.Get("gleisID", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort_gleisID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort", "")).ElementAtOrDefault(0),
                XName.Get("parameter", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort_parameter), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort", "")).ElementAtOrDefault(0),
                XName.Get("ausrichtung", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort_ausrichtung), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort2", "")).ElementAtOrDefault(0),
                XName.Get("gleissystemID", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort2_GleissystemID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort2", "")).ElementAtOrDefault(0),
                XName.Get("gleisID", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort2_gleisID), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort2", "")).ElementAtOrDefault(0),
                XName.Get("parameter", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort2_parameter), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Gleisort2", "")).ElementAtOrDefault(0),
                XName.Get("ausrichtung", ""),
                Strings.Replace(Conversions.ToString(_D3K.Gleisort2_ausrichtung), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Look1", "")).ElementAtOrDefault(0),
                XName.Get("x", ""),
                Strings.Replace(Conversions.ToString(_D3K.Look1_x), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Look1", "")).ElementAtOrDefault(0),
                XName.Get("y", ""),
                Strings.Replace(Conversions.ToString(_D3K.Look1_y), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Look1", "")).ElementAtOrDefault(0),
                XName.Get("z", ""),
                Strings.Replace(Conversions.ToString(_D3K.Look1_z), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Dir", "")).ElementAtOrDefault(0),
                XName.Get("x", ""),
                Strings.Replace(Conversions.ToString(_D3K.Dir_x), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Dir", "")).ElementAtOrDefault(0),
                XName.Get("y", ""),
                Strings.Replace(Conversions.ToString(_D3K.Dir_y), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            My.InternalXmlHelper.set_AttributeValue(
                _XE.Elements(XName.Get("Kamera3D", "")).Elements(XName.Get("Kammera", "")).ElementAtOrDefault(_Index).Elements(XName.Get("Dir", "")).ElementAtOrDefault(0),
                XName.Get("z", ""),
                Strings.Replace(Conversions.ToString(_D3K.Dir_z), Conversions.ToString(_DS), ".", 1, -1, CompareMethod.Binary));
            result = true;
        }
        catch (Exception ex)
        {
            result = false;
        }
        return result;
    }
}
