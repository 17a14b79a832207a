using Microsoft.VisualBasic;
using System;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml.Linq;

namespace Tracks
{
	public partial class Tracks
	{

		public bool GL_Schreiben(XElement _XE, object _Liste, int _Index, int _GleisSystemID)
		{

			Daten_Gleis gsb = null;
			bool retwert = false;
			gsb = new Daten_Gleis();

			char Dp = Conversions.ToString(string.Format("{0:0.0}", 0))[1];
			gsb = (Daten_Gleis) NewLateBinding.LateIndexGet(_Liste, new object[] {_Index}, null);
			try
			{
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "GleisID", Strings.Replace(Conversions.ToString(gsb.GleisID), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "clsid", gsb.clsid);
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "data", Strings.Replace(gsb.data, Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "scale", Strings.Replace(Conversions.ToString(gsb.scale), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "ElectSideS", Strings.Replace(Conversions.ToString(gsb.ElectSideS), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "ElectSideE", Strings.Replace(Conversions.ToString(gsb.ElectSideE), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "weichenstellung", Strings.Replace(Conversions.ToString(gsb.weichenstellung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "SignalData", Strings.Replace(Conversions.ToString(gsb.SignalData), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn1", Strings.Replace(Conversions.ToString(gsb.NextSigFn1), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn2", Strings.Replace(Conversions.ToString(gsb.NextSigFn2), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn3", Strings.Replace(Conversions.ToString(gsb.NextSigFn3), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn4", Strings.Replace(Conversions.ToString(gsb.NextSigFn4), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn5", Strings.Replace(Conversions.ToString(gsb.NextSigFn5), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "Mode", Strings.Replace(Conversions.ToString(gsb.Mode), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "stil", Strings.Replace(Conversions.ToString(gsb.stil), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "gsbname", gsb.gsbname);
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "Key_Id", Strings.Replace(Conversions.ToString(gsb.Key_ID), Conversions.ToString(Dp), "."));

				My.InternalXmlHelper.set_Value(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("KontaktZiel"), Strings.Replace(Conversions.ToString(gsb.KontaktZiel), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "x", Strings.Replace(Conversions.ToString(gsb.PosX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "y", Strings.Replace(Conversions.ToString(gsb.PosY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "z", Strings.Replace(Conversions.ToString(gsb.PosZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "x", Strings.Replace(Conversions.ToString(gsb.DirX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "y", Strings.Replace(Conversions.ToString(gsb.DirY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "z", Strings.Replace(Conversions.ToString(gsb.DirZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "x", Strings.Replace(Conversions.ToString(gsb.NorX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "y", Strings.Replace(Conversions.ToString(gsb.NorY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "z", Strings.Replace(Conversions.ToString(gsb.NorZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "x", Strings.Replace(Conversions.ToString(gsb.BinX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "y", Strings.Replace(Conversions.ToString(gsb.BinY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "z", Strings.Replace(Conversions.ToString(gsb.BinZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Anfangsfuehrungsverdrehung"), "Wert", Strings.Replace(Conversions.ToString(gsb.Anfangfuehrungsverdrehung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Kruemmung", Strings.Replace(Conversions.ToString(gsb.Kruemmung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Torsion", Strings.Replace(Conversions.ToString(gsb.Torsion), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Fuehrungsverdrehung", Strings.Replace(Conversions.ToString(gsb.Fuehrungsverdrehung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Kurve", Strings.Replace(Conversions.ToString(gsb.Kurve), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Laenge", Strings.Replace(Conversions.ToString(gsb.Laenge), Conversions.ToString(Dp), "."));

				retwert = true;
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				retwert = false;
				ProjectData.ClearProjectError();
			}
			return retwert;
		}


	}
}
