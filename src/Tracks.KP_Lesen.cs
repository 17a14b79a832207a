using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Tracks.My;

namespace Tracks
{
    public partial class Tracks
    {
        public object KP_Lesen(XElement _XE, int _GleisSystem, int _Index_1, int _Z, int _GleisID, float _GleisLaenge)
        {
            Daten_KP KP = new Daten_KP();

            KP.GleisID = Conversions.ToString(_GleisID);
            KP.GleisSystem = Conversions.ToString(checked(_GleisSystem + 1));
            XElement Kontakt = _XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystem).Elements("Gleis").ElementAtOrDefault(_Index_1).Elements("Kontakt").ElementAtOrDefault(_Z);
            KP.Position = Strings.Replace(InternalXmlHelper.get_AttributeValue(Kontakt, "Position"), ".", Conversions.ToString(string.Format("{0:0.0}", 0)[1]));
            KP.ParaOderAnti = InternalXmlHelper.get_AttributeValue(Kontakt, "ParaOderAnti");
            KP.fireOnPara = InternalXmlHelper.get_AttributeValue(Kontakt, "fireOnPara");
            KP.fireOnAnti = InternalXmlHelper.get_AttributeValue(Kontakt, "fireOnAnti");
            KP.Teiler = InternalXmlHelper.get_AttributeValue(Kontakt, "Teiler");
            KP.ActTeiler = InternalXmlHelper.get_AttributeValue(Kontakt, "ActTeiler");
            KP.TrainSide = InternalXmlHelper.get_AttributeValue(Kontakt, "TrainSide");
            KP.Route = InternalXmlHelper.get_AttributeValue(Kontakt, "Route");
            KP.Route2 = InternalXmlHelper.get_AttributeValue(Kontakt, "Route2");
            KP.SetType = InternalXmlHelper.get_AttributeValue(Kontakt, "SetType");
            KP.SetValue = InternalXmlHelper.get_AttributeValue(Kontakt, "SetValue");
            KP.Delay = InternalXmlHelper.get_AttributeValue(Kontakt, "Delay");
            KP.ActDelay = InternalXmlHelper.get_AttributeValue(Kontakt, "ActDelay");
            KP.TrainID = InternalXmlHelper.get_AttributeValue(Kontakt, "TrainID");
            KP.TrainID2 = InternalXmlHelper.get_AttributeValue(Kontakt, "TrainID2");
            KP.Light = InternalXmlHelper.get_AttributeValue(Kontakt, "Light");
            KP.LastTrainID = InternalXmlHelper.get_AttributeValue(Kontakt, "LastTrainID");
            KP.LastOfs = InternalXmlHelper.get_AttributeValue(Kontakt, "LastOfs");
            KP.ConnectF = InternalXmlHelper.get_AttributeValue(Kontakt, "ConnectF");
            KP.ConnectR = InternalXmlHelper.get_AttributeValue(Kontakt, "ConnectR");
            KP.VolDist = InternalXmlHelper.get_AttributeValue(Kontakt, "VolDist");
            KP.zuStellung = InternalXmlHelper.get_AttributeValue(Kontakt, "zuStellung");
            KP.Wartender = InternalXmlHelper.get_AttributeValue(Kontakt, "Wartender");
            KP.AxisPos = InternalXmlHelper.get_AttributeValue(Kontakt, "AxisPos");
            KP.AxisFiler = InternalXmlHelper.get_AttributeValue(Kontakt, "AxisFilter");
            KP.NameFiler = InternalXmlHelper.get_AttributeValue(Kontakt, "NameFilter");
            KP.TrainNewName = InternalXmlHelper.get_AttributeValue(Kontakt, "TrainNewName");
            KP.KontaktDist = InternalXmlHelper.get_AttributeValue(Kontakt, "KontaktDist");
            KP.TrainDist = InternalXmlHelper.get_AttributeValue(Kontakt, "TrainDist");
            KP.LuaFn = InternalXmlHelper.get_AttributeValue(Kontakt, "LuaFn");
            KP.Group = InternalXmlHelper.get_AttributeValue(Kontakt, "Group");
            KP.SignalData = InternalXmlHelper.get_AttributeValue(Kontakt, "SignalData");
            KP.KontaktZiel = InternalXmlHelper.get_AttributeValue(Kontakt, "KontaktZiel");
            KP.Wechseln = InternalXmlHelper.get_AttributeValue(Kontakt, "Wechseln");
            KP.clsid = InternalXmlHelper.get_AttributeValue(Kontakt, "clsid");

            string Stat = "0";   // Prüfcode!!!
            if (Conversions.ToDouble(KP.ParaOderAnti) < 0 | Conversions.ToDouble(KP.ParaOderAnti) > 1)
            {
                Stat = "1 ";
            }
            else
            {
                Stat = "0 ";
            }
            if (Conversions.ToDouble(KP.fireOnAnti) < 0 | Conversions.ToDouble(KP.fireOnAnti) > 1)
            {
                Stat += "2 ";
            }
            else
            {
                Stat += "0 ";
            }
            if (Conversions.ToDouble(KP.fireOnPara) < 0 | Conversions.ToDouble(KP.fireOnPara) > 1)
            {
                Stat += "3 ";
            }
            else
            {
                Stat += "0 ";
            }
            if (Conversions.ToDouble(KP.Light) < 0 | Conversions.ToDouble(KP.Light) > 2)
            {
                Stat += "4 ";
            }
            else
            {
                Stat += "0 ";
            }
            if (Conversions.ToDouble(KP.Position) > _GleisLaenge)
            {
                Stat += "5 ";
            }
            else
            {
                Stat += "0 ";
            }
            KP.Status = Stat;

            if (Stat != "0 0 0 0 0 ")
            {
                FehlerText_Schreiben("GS " + Conversions.ToString(checked(_GleisSystem + 1)) + " Nr " + Conversions.ToString(_GleisID) + " KP " + Conversions.ToString(checked(_Z + 1)) + " CODE " + Stat);
            }
            return KP;
        }
    }
}
