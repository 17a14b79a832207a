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

			Daten_Gleis Gleis = null;
			bool retwert = false;

			char Dp = Conversions.ToString(string.Format("{0:0.0}", 0))[1];
			Gleis = (Daten_Gleis) NewLateBinding.LateIndexGet(_Liste, new object[] {_Index}, null);
			try
			{
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "GleisID", Strings.Replace(Conversions.ToString(Gleis.GleisID), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "clsid", Gleis.clsid);
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "data", Strings.Replace(Gleis.data, Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "scale", Strings.Replace(Conversions.ToString(Gleis.scale), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "ElectSideS", Strings.Replace(Conversions.ToString(Gleis.ElectSideS), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "ElectSideE", Strings.Replace(Conversions.ToString(Gleis.ElectSideE), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "weichenstellung", Strings.Replace(Conversions.ToString(Gleis.weichenstellung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "SignalData", Strings.Replace(Conversions.ToString(Gleis.SignalData), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn1", Strings.Replace(Conversions.ToString(Gleis.NextSigFn1), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn2", Strings.Replace(Conversions.ToString(Gleis.NextSigFn2), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn3", Strings.Replace(Conversions.ToString(Gleis.NextSigFn3), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn4", Strings.Replace(Conversions.ToString(Gleis.NextSigFn4), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "NextSigFn5", Strings.Replace(Conversions.ToString(Gleis.NextSigFn5), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "Mode", Strings.Replace(Conversions.ToString(Gleis.Mode), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "stil", Strings.Replace(Conversions.ToString(Gleis.stil), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "gsbname", Gleis.gsbname);
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index), "Key_Id", Strings.Replace(Conversions.ToString(Gleis.Key_ID), Conversions.ToString(Dp), "."));

				My.InternalXmlHelper.set_Value(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("KontaktZiel"), Strings.Replace(Conversions.ToString(Gleis.KontaktZiel), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "x", Strings.Replace(Conversions.ToString(Gleis.PosX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "y", Strings.Replace(Conversions.ToString(Gleis.PosY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0), "z", Strings.Replace(Conversions.ToString(Gleis.PosZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "x", Strings.Replace(Conversions.ToString(Gleis.DirX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "y", Strings.Replace(Conversions.ToString(Gleis.DirY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1), "z", Strings.Replace(Conversions.ToString(Gleis.DirZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "x", Strings.Replace(Conversions.ToString(Gleis.NorX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "y", Strings.Replace(Conversions.ToString(Gleis.NorY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2), "z", Strings.Replace(Conversions.ToString(Gleis.NorZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "x", Strings.Replace(Conversions.ToString(Gleis.BinX), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "y", Strings.Replace(Conversions.ToString(Gleis.BinY), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3), "z", Strings.Replace(Conversions.ToString(Gleis.BinZ), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Anfangsfuehrungsverdrehung"), "Wert", Strings.Replace(Conversions.ToString(Gleis.Anfangfuehrungsverdrehung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Kruemmung", Strings.Replace(Conversions.ToString(Gleis.Kruemmung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Torsion", Strings.Replace(Conversions.ToString(Gleis.Torsion), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Fuehrungsverdrehung", Strings.Replace(Conversions.ToString(Gleis.Fuehrungsverdrehung), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Kurve", Strings.Replace(Conversions.ToString(Gleis.Kurve), Conversions.ToString(Dp), "."));
				My.InternalXmlHelper.set_AttributeValue(_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik"), "Laenge", Strings.Replace(Conversions.ToString(Gleis.Laenge), Conversions.ToString(Dp), "."));

				retwert = true;
			}
			catch (Exception exception)
			{
				retwert = false;
			}
			return retwert;
		}


	}
}
