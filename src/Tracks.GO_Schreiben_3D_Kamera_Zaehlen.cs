namespace Tracks {
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    /// <summary>
    ///Diese Klasse ist für alles was mit Gleismodulen zu tun hat
    ///</summary>
    public partial class Tracks {
        
        /// <summary>
        ///Objekt an XML schreiben
        ///</summary>
        public object GO_Schreiben(System.Xml.Linq.XElement XE, object Liste, double OX, double OY, int Gleissystem) {
            if (Operators.ConditionalCompareObjectEqual(Wert(Liste, "GebaudesammlungID"), 1, false)) {
                Gleissystem = 0;
            }
            if (Operators.ConditionalCompareObjectEqual(Wert(Liste, "GebaudesammlungID"), 2, false)) {
                Gleissystem = 1;
            }
            // an dieser Stelle brauchen wir eine Unterscheidung wegen dem Gleissystem
            System.Xml.Linq.XElement GSB = XE.Elements("Gebaeudesammlung").ElementAtOrDefault(Gleissystem);
            int ImmoIndex = GSB.Elements("Immobile").Count();
            System.Xml.Linq.XAttribute IdAttribut = GSB.Attribute("GebaudesammlungID");
            string ID = (IdAttribut == null) ? "" : IdAttribut.Value;
            if (string.IsNullOrEmpty(ID)) {
                // die Gebäudesammlung hat noch keine ID
                GSB.Add(new System.Xml.Linq.XAttribute("GebaudesammlungID", Wert(Liste, "GebaudesammlungID")));
            }
            // erzeuge Immobile
            GSB.Add(new System.Xml.Linq.XElement("Immobile"));
            // IMMOBILIE
            System.Xml.Linq.XElement IMMO = GSB.Elements("Immobile").ElementAtOrDefault(ImmoIndex);
            IMMO.Add(new System.Xml.Linq.XAttribute("gsbname", Wert(Liste, "gsbname")));
            IMMO.Add(new System.Xml.Linq.XAttribute("Smoke", Wert(Liste, "smoke")));
            IMMO.Add(new System.Xml.Linq.XAttribute("Fire", Wert(Liste, "fire")));
            IMMO.Add(new System.Xml.Linq.XAttribute("Light", Wert(Liste, "light")));
            IMMO.Add(new System.Xml.Linq.XAttribute("ImmoIdx", Wert(Liste, "ImmoIdx")));
            IMMO.Add(new System.Xml.Linq.XAttribute("kollektorID", Wert(Liste, "kollektorid")));
            // Turnout bzw Weiche
            if (Operators.ConditionalCompareObjectGreater(Wert(Liste, "Key_ID"), 0, false)) {
                IMMO.Add(new System.Xml.Linq.XAttribute("Key_Id", Wert(Liste, "key_id")));
                IMMO.Add(new System.Xml.Linq.XAttribute("DKWType", Wert(Liste, "DKWType")));
                IMMO.Add(new System.Xml.Linq.XAttribute("weichenstellung", Wert(Liste, "weichenstellung")));
                IMMO.Add(new System.Xml.Linq.XAttribute("Progress", Wert(Liste, "progress")));
                IMMO.Add(new System.Xml.Linq.XAttribute("Duration", Wert(Liste, "duration")));
            }
            int teilz = Conversions.ToInteger(Wert(Wert(Liste, "BeweglichesTeil"), "count"));
            int w = 0;
            int Ende = (teilz - 1);
            for (w = 0; (w <= Ende); w++) {
                IMMO.Add(new System.Xml.Linq.XElement("BeweglichesTeil"));
            }
            if ((teilz > 0)) {
                int w0 = 0;
                int Ende0 = (teilz - 1);
                for (w0 = 0; (w0 <= Ende0); w0++) {
                    System.Xml.Linq.XElement BWT = IMMO.Elements("BeweglichesTeil").ElementAtOrDefault(w0);
                    object Teil = Wert(Liste, "beweglichesTeil", w0);
                    BWT.Add(new System.Xml.Linq.XAttribute("Parameter", Wert(Teil, "parameter")));
                    BWT.Add(new System.Xml.Linq.XAttribute("Settings", Wert(Teil, "Settings")));
                    BWT.Add(new System.Xml.Linq.XAttribute("count", Wert(Teil, "count")));
                    BWT.Add(new System.Xml.Linq.XAttribute("teilid", Wert(Teil, "teilid")));
                }
            }
            // DREIBEIN
            IMMO.Add(new System.Xml.Linq.XElement("Dreibein"));
            System.Xml.Linq.XElement DREI = IMMO.Elements("Dreibein").ElementAtOrDefault(0);
            DREI.Add(new System.Xml.Linq.XElement("Vektor", "Pos"));
            DREI.Add(new System.Xml.Linq.XElement("Vektor", "Dir"));
            DREI.Add(new System.Xml.Linq.XElement("Vektor", "Nor"));
            DREI.Add(new System.Xml.Linq.XElement("Vektor", "Bin"));
            System.Xml.Linq.XElement VEK = DREI.Elements("Vektor").ElementAtOrDefault(0);
            VEK.Add(new System.Xml.Linq.XAttribute("x", Operators.AddObject(Wert(Liste, "posx"), OX)));
            VEK.Add(new System.Xml.Linq.XAttribute("y", Operators.AddObject(Wert(Liste, "posy"), OY)));
            VEK.Add(new System.Xml.Linq.XAttribute("z", Wert(Liste, "posz")));
            VEK = DREI.Elements("Vektor").ElementAtOrDefault(1);
            VEK.Add(new System.Xml.Linq.XAttribute("x", Wert(Liste, "dirx")));
            VEK.Add(new System.Xml.Linq.XAttribute("y", Wert(Liste, "diry")));
            VEK.Add(new System.Xml.Linq.XAttribute("z", Wert(Liste, "dirz")));
            VEK = DREI.Elements("Vektor").ElementAtOrDefault(2);
            VEK.Add(new System.Xml.Linq.XAttribute("x", Wert(Liste, "norx")));
            VEK.Add(new System.Xml.Linq.XAttribute("y", Wert(Liste, "nory")));
            VEK.Add(new System.Xml.Linq.XAttribute("z", Wert(Liste, "norz")));
            VEK = DREI.Elements("Vektor").ElementAtOrDefault(3);
            VEK.Add(new System.Xml.Linq.XAttribute("x", Wert(Liste, "binx")));
            VEK.Add(new System.Xml.Linq.XAttribute("y", Wert(Liste, "biny")));
            VEK.Add(new System.Xml.Linq.XAttribute("z", Wert(Liste, "binz")));
            // MODELL
            IMMO.Add(new System.Xml.Linq.XElement("Modell"));
            System.Xml.Linq.XElement MODELL = IMMO.Elements("Modell").ElementAtOrDefault(0);
            if (Operators.ConditionalCompareObjectGreater(Wert(Liste, "DKWType"), 0, false)) {
                // erste Achse
                MODELL.Add(new System.Xml.Linq.XElement("Achse"));
                System.Xml.Linq.XElement ACHSE = MODELL.Elements("Achse").ElementAtOrDefault(0);
                object AchsDaten1 = Wert(Liste, "Modell", 0);
                ACHSE.Add(new System.Xml.Linq.XAttribute("Parameter", Wert(AchsDaten1, "parameter")));
                ACHSE.Add(new System.Xml.Linq.XAttribute("Velocity", Wert(AchsDaten1, "Velocity")));
                // zweite Achse
                ACHSE.Add(new System.Xml.Linq.XElement("Achse"));
                ACHSE = ACHSE.Elements("Achse").ElementAtOrDefault(0);
                object AchsDaten2 = Wert(Liste, "Modell", 1);
                ACHSE.Add(new System.Xml.Linq.XAttribute("Parameter", Wert(AchsDaten2, "parameter")));
                ACHSE.Add(new System.Xml.Linq.XAttribute("Velocity", Wert(AchsDaten2, "Velocity")));
            }
            else {
                // normale Immobilien
                int AnzahlAchsen = Conversions.ToInteger(Wert(Wert(Liste, "BeweglichesTeil"), "count"));
                int x = 0;
                int Ende1 = (AnzahlAchsen - 1);
                for (x = 0; (x <= Ende1); x++) {
                    MODELL.Add(new System.Xml.Linq.XElement("Achse"));
                }
                if ((AnzahlAchsen > 0)) {
                    int y = 0;
                    int Ende2 = (AnzahlAchsen - 1);
                    for (y = 0; (y <= Ende2); y++) {
                        System.Xml.Linq.XElement ACHSE = MODELL.Elements("Achse").ElementAtOrDefault(y);
                        object AchsDaten = Wert(Liste, "Modell", y);
                        ACHSE.Add(new System.Xml.Linq.XAttribute("Parameter", Wert(AchsDaten, "parameter")));
                        ACHSE.Add(new System.Xml.Linq.XAttribute("Velocity", Wert(AchsDaten, "Velocity")));
                    }
                }
            }
            return 1;
        }
        
        /// <summary>
        ///Kameras an der XML-Datei zählen
        ///</summary>
        public object _3D_Kamera_Zaehlen(System.Xml.Linq.XElement XE) {
            int Anzahl = System.Linq.Enumerable.Count(XE.Elements("Kamera3D").Elements("Kammera"));
            return Anzahl;
        }
        
        /// <summary>
        ///Eigenschaft eines Objekts spät gebunden lesen
        ///</summary>
        private static object Wert(object Quelle, string Name, params object[] Argumente) {
            return NewLateBinding.LateGet(Quelle, null, Name, Argumente, null, null, null);
        }
    }
}
