using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;

namespace Tracks {
    public partial class Tracks {
        public object KL_Schreiben(XElement XE, object Liste, double OX, double OY) {

            XElement el;

            int KollektorIndex = XE.Elements("Kollektor").Count();

            el = XE;
            el.Add(new XElement("Kollektor"));

            //Kollektor
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex);
            el.Add(new XAttribute("id", ((dynamic)Liste).ID));
            
            // Dreibein
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex);
            el.Add(new XElement("Dreibein"));
            
            // Vektoren
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Dreibein").ElementAtOrDefault(0);
            el.Add(new XElement("Vektor", "Pos"));
            el.Add(new XElement("Vektor", "Dir"));
            el.Add(new XElement("Vektor", "Nor"));
            el.Add(new XElement("Vektor", "Bin"));

            // Vektorposition Position
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Dreibein").ElementAtOrDefault(0).Elements("Vektor").ElementAtOrDefault(0);
            el.Add(new XAttribute("x", ((dynamic)Liste).PosX + OX));
            el.Add(new XAttribute("y", ((dynamic)Liste).PosY + OY));
            el.Add(new XAttribute("z", ((dynamic)Liste).PosZ));

            // Vektorposition Richtung
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Dreibein").ElementAtOrDefault(0).Elements("Vektor").ElementAtOrDefault(1);
            el.Add(new XAttribute("x", ((dynamic)Liste).DirX));
            el.Add(new XAttribute("y", ((dynamic)Liste).DirY));
            el.Add(new XAttribute("z", ((dynamic)Liste).DirZ));

            // Vektorposition Normale
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Dreibein").ElementAtOrDefault(0).Elements("Vektor").ElementAtOrDefault(2);
            el.Add(new XAttribute("x", ((dynamic)Liste).NorX));
            el.Add(new XAttribute("y", ((dynamic)Liste).NorY));
            el.Add(new XAttribute("z", ((dynamic)Liste).NorZ));

            // Vektorposition Binormale
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Dreibein").ElementAtOrDefault(0).Elements("Vektor").ElementAtOrDefault(3);
            el.Add(new XAttribute("x", ((dynamic)Liste).BinX));
            el.Add(new XAttribute("y", ((dynamic)Liste).BinY));
            el.Add(new XAttribute("z", ((dynamic)Liste).BinZ));

            // Gleise
            el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex);

            int GleisCounter = Conversions.ToInteger(((dynamic)Liste).Gleis.Count);
            int i;
            i = 0;

            while (i <= GleisCounter - 1) {
                el.Add(new XElement("Gleis"));
                i++;
            }

            i = 0;
            dynamic Ziel;

            while (i <= GleisCounter - 1) {
                Ziel = ((dynamic)Liste).Gleis[i];

                el = XE.Elements("Kollektor").ElementAtOrDefault(KollektorIndex).Elements("Gleis").ElementAtOrDefault(i);
                el.Add(new XAttribute("gleisID", Ziel.gleisID));
                el.Add(new XAttribute("gleissystemID", Ziel.gleissystemID));

                i++;
            }


            return 1;
        }

        public string IM_Nr_holen(XElement XE, int ZuSuchen) {
            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(0).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(0);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(1).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(1);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(2).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(2);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(3).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(3);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(4).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(4);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            try {
                int I = Conversions.ToInteger((string)XE.Elements("Gebaeudesammlung").ElementAtOrDefault(5).Attribute("GebaudesammlungID"));
                if (I == ZuSuchen) {
                    return Conversions.ToString(5);
                }
            }
            catch (Exception E) {
                //keni Odr
            }

            return null;
        }

        public object KP_Zaehlen(XElement XE, int GleisSystem, int Index_1) {
            /* Berechnet die Anzahl der Kontaktpunkte eines bestimmten Gleises */

            int Kontaktpunkte = XE.Elements("Gleissystem").ElementAtOrDefault(GleisSystem).Elements("Gleis").ElementAtOrDefault(Index_1).Elements("Kontakt").Count();

            return Kontaktpunkte;
        }

    }
}
