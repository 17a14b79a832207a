using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Xml.Linq;

namespace Tracks
{
    public partial class Tracks
    {

        public object GL_Lesen(int _GleisSystemID, int _Index, XElement _XE, int _Rot, int _Gruen, int _Blau, object _Liste2, object _ListeStile)
        {

            double _Winkel;

            char Trennzeichen = String.Format("{0:0.0}", 0)[1];
            Daten_Gleis _D_Gl = new Daten_Gleis();


            int _GSNumb = 0;
            if (_GleisSystemID == 0)
                _GSNumb = 1;
            if (_GleisSystemID == 1)
                _GSNumb = 2;
            if (_GleisSystemID == 2)
                _GSNumb = 3;
            if (_GleisSystemID == 3)
                _GSNumb = 4;
            if (_GleisSystemID == 4)
                _GSNumb = 5;
            if (_GleisSystemID == 5)
                _GSNumb = 6;


            try
            {
                _D_Gl.Rot = _Rot;
                _D_Gl.Gruen = _Gruen;
                _D_Gl.Blau = _Blau;
                _D_Gl.Status = 0;
                _D_Gl.Loeschen = false;
                _D_Gl.Markiert = false;
                _D_Gl.GleisSystemID = _GSNumb;
                _D_Gl.SystemID = _GleisSystemID;
                _D_Gl.GleisID = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("GleisID"));
                _D_Gl.clsid = (string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("clsid");
                _D_Gl.data = (string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("data");
                _D_Gl.scale = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("scale"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.ElectSideS = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("ElectSideS"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.ElectSideE = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("ElectSideE"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.weichenstellung = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("weichenstellung"));
                _D_Gl.SignalData = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("SignalData"));
                _D_Gl.NextSigFn1 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("NextSigFn1"));
                _D_Gl.NextSigFn2 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("NextSigFn2"));
                _D_Gl.NextSigFn3 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("NextSigFn3"));
                _D_Gl.NextSigFn4 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("NextSigFn4"));
                _D_Gl.NextSigFn5 = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("NextSigFn5"));
                _D_Gl.Mode = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("Mode"));
                _D_Gl.stil = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("stil"));
                _D_Gl.gsbname = (string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("gsbname");
                foreach (dynamic _Stil in (System.Collections.IEnumerable)_ListeStile)
                {
                    if ((_D_Gl.gsbname ?? "").ToUpper() == Convert.ToString(_Stil.gsbName).ToUpper()) _D_Gl.StilName = Convert.ToString(_Stil.Name);

                }
                _D_Gl.Anzeigen = true;
                _D_Gl.Key_ID = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Attribute("Key_Id"));
                _D_Gl.KontaktZiel = Convert.ToInt32((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("KontaktZiel").FirstOrDefault());
                _D_Gl.PosX = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("x"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.PosY = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("y"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.PosZ = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(0).Attribute("z"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.DirX = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("x"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.DirY = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("y"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.DirZ = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(1).Attribute("z"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.NorX = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("x"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.NorY = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("y"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.NorZ = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(2).Attribute("z"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.BinX = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("x"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.BinY = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("y"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.BinZ = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Dreibein").Elements("Vektor").ElementAtOrDefault(3).Attribute("z"))?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Anfangfuehrungsverdrehung = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Anfangsfuehrungsverdrehung").Attributes("Wert").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Kruemmung = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik").Attributes("Kruemmung").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Torsion = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik").Attributes("Torsion").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Fuehrungsverdrehung = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik").Attributes("Fuehrungsverdrehung").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Kurve = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik").Attributes("Kurve").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));
                _D_Gl.Laenge = Convert.ToDouble(((string)_XE.Elements("Gleissystem").ElementAtOrDefault(_GleisSystemID).Elements("Gleis").ElementAtOrDefault(_Index).Elements("Charakteristik").Attributes("Laenge").FirstOrDefault())?.Replace(".", Trennzeichen.ToString()));

                if (Convert.ToDouble(_D_Gl.data) == 18)
                {
                    for (int i = 0; i <= _XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").Count() - 1; i++)
                    {
                        if (_D_Gl.Key_ID == Convert.ToDouble((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").ElementAtOrDefault(i).Attribute("Key_Id")))
                        {
                            _D_Gl.weichenstellung = Convert.ToInt32((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").ElementAtOrDefault(i).Attribute("weichenstellung"));
                            _D_Gl.DKWType = Convert.ToInt32((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").ElementAtOrDefault(i).Attribute("DKWType"));
                            _D_Gl.ImmoIDX = Convert.ToInt32((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").ElementAtOrDefault(i).Attribute("ImmoIdx"));
                            _D_Gl.KollektorID = Convert.ToInt32((string)_XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Elements("Immobile").ElementAtOrDefault(i).Attribute("kollektorID"));
                            for (int j = 0; j <= _XE.Elements("Kollektor").Count() - 1; j++)
                            {
                                int _ID = Convert.ToInt32((string)_XE.Elements("Kollektor").ElementAtOrDefault(j).Attribute("id"));
                                if (_ID == _D_Gl.KollektorID)
                                {
                                    for (int k = 0; k <= _XE.Elements("Kollektor").ElementAtOrDefault(j).Elements("Gleis").Count() - 1; k++)
                                    {
                                        int _GLID = Convert.ToInt32((string)_XE.Elements("Kollektor").ElementAtOrDefault(j).Elements("Gleis").ElementAtOrDefault(k).Attribute("gleisID"));
                                        int _GSID = Convert.ToInt32((string)_XE.Elements("Kollektor").ElementAtOrDefault(j).Elements("Gleis").ElementAtOrDefault(k).Attribute("gleissystemID"));
                                        if (_GSID == _D_Gl.GleisSystemID)
                                            _D_Gl.ListeDKWGleise.Add(_GLID);
                                    }
                                }
                            }
                        }

                    }
                }



            }
            catch (Exception ex)
            {
                _D_Gl.GleisID = 0;
            }

            _Winkel = (Math.Asin(_D_Gl.NorX) * ((180) / (Math.PI))) * -1;
            double _Winkel2 = (_D_Gl.Kruemmung * (360) * _D_Gl.Laenge) / (2 * Math.PI);

            //Konvertieren in Pixel
            _D_Gl.SX = (float)(_D_Gl.PosX / 100);
            _D_Gl.SY = (float)(_D_Gl.PosY / 100) * (float)-1;

            if (_D_Gl.Kruemmung != 0)
            {
                _D_Gl.Gerade = false;
                double _Radius = 1 / _D_Gl.Kruemmung;
                if (_Radius < 0)
                    _Radius = _Radius * -1;
                double _Rx = _Radius * _D_Gl.NorX;
                double _Ry = _Radius * _D_Gl.NorY;

                if (_Rx < 0)
                    _Rx = _Rx * -1;



                _D_Gl.RE_W = (2 * _Radius) / 100;
                _D_Gl.RE_H = (2 * _Radius) / 100;
                _D_Gl.Endwinkel = -_Winkel2;


                if (_D_Gl.NorX <= 0 & _D_Gl.NorY >= 0 & _D_Gl.Kruemmung > 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX - _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 - _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 90 - _Winkel;
                }
                if (_D_Gl.NorX <= 0 & _D_Gl.NorY >= 0 & _D_Gl.Kruemmung < 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX + _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 + _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 270 - _Winkel;
                }
                if (_D_Gl.NorX <= 0 & _D_Gl.NorY <= 0 & _D_Gl.Kruemmung > 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX - _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 - _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 270 + _Winkel;
                }
                if (_D_Gl.NorX <= 0 & _D_Gl.NorY <= 0 & _D_Gl.Kruemmung < 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX + _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 + _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 90 + _Winkel;
                }
                if (_D_Gl.NorX >= 0 & _D_Gl.NorY <= 0 & _D_Gl.Kruemmung > 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX + _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 - _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 270 + _Winkel;
                }
                if (_D_Gl.NorX >= 0 & _D_Gl.NorY <= 0 & _D_Gl.Kruemmung < 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX - _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 + _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 90 + _Winkel;
                }
                if (_D_Gl.NorX >= 0 & _D_Gl.NorY >= 0 & _D_Gl.Kruemmung > 0)
                {
                    _D_Gl.RE_L = (_D_Gl.PosX + _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 - _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 90 - _Winkel;
                }
                if (_D_Gl.NorX >= 0 & _D_Gl.NorY >= 0 & _D_Gl.Kruemmung < 0) //Bogen Ost Nord Rechts
                {
                    _D_Gl.RE_L = (_D_Gl.PosX - _Rx - _Radius) / 100;
                    _D_Gl.RE_T = (_D_Gl.PosY * -1 + _Ry - _Radius) / 100;
                    _D_Gl.Startwinkel = 270 - _Winkel;
                }

                float _Length = (float)_D_Gl.Laenge;
                float _An = (float)(_D_Gl.Kruemmung * _Length);
                float _Radius2 = _Length / _An;
                float _L = (2 * _Radius2 * (float)Math.Sin((_An / 2)));

                float _C_X = (float)(((_D_Gl.DirX * Math.Cos((_An / 2)) - _D_Gl.DirY * Math.Sin((_An / 2))) * _L + _D_Gl.PosX) / 100);
                float _C_Y = (float)(((_D_Gl.DirY * Math.Cos((_An / 2)) + _D_Gl.DirX * Math.Sin((_An / 2))) * _L + _D_Gl.PosY) / 100);
                _D_Gl.ZX = _C_X;
                _D_Gl.ZY = _C_Y * -1;

            }
            else
            {
                _D_Gl.Gerade = true;
                _D_Gl.ZX = (float)((_D_Gl.Laenge / 100 * _D_Gl.DirX) + (_D_Gl.PosX / 100));
                _D_Gl.ZY = (float)((_D_Gl.Laenge / 100 * _D_Gl.DirY) + (_D_Gl.PosY / 100)) * (float)-1;

            }


            return _D_Gl;
        }

    }
}
