using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System;
using System.Data.SQLite;
using System.Xml.Linq;
using System.Linq;

/*  =======================
 *  Funktionen für die Berechnung des GL-Planes
 *  
 *  =======================
 *  */ 

namespace Tracks
{
    public partial class Tracks
    {


        private int Rot;
        private int Gruen;
        private int Blau;

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", SetLastError = true, ExactSpelling = true, CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpSchlüsselName, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpFileName);



        //Konstruktor
        public Tracks()
        {
            Rot = 250;
            Gruen = 0;
            Blau = 0;
        }


        /*  Öffnet die Modell-Datenbank und gibt die Liste der Gleisstile zurück
         *  
         *  Parameter: 
         *  _EEPpfad            - EEP-Installationsverzeichniss
         *  
         *  Rückgabewerte:
         *  DS                  - Liste der Gleisstile (leer)
         */
        public object ListeStileErstellen(string _EEPpfad)
        {
            List<Daten_Stile> DS = new List<Daten_Stile>();
            SQLiteCommand S_SQL;

            SQLiteConnection S_SQlite = new SQLiteConnection();
            S_SQL = new SQLiteCommand();


            S_SQlite.ConnectionString = "Data Source=" + _EEPpfad + @"\categories\Models.db;useutf16encoding = True";

            S_SQlite.Open();

            S_SQlite.Close();
            S_SQL.Dispose();
            S_SQlite.Dispose();


            return DS;
        }


        /*  Berechnet den nächsten Farbwert
         *  Parameter: 
         *  _AktuelleWerte      - Farbwerte die Aktuell berechnet werden
         *  _UrsprungsWerte     - Farben, die pro Bahnsteig bzw. Signal in den Standardddaten benutzt werden
         *  _GrenzWerte         - Wertebereichsobergrenze
         *  
         *  Rückgabewerte:
         *  _FarbWerten         - geänderte FarbWerte
         */
        public object FarbWerteErmitteln(int[] _AktuelleWerte, int[] _UrsprungsWerte, int[] _GrenzWerte)
        {
            int[] _FarbWerten = new int[3];
            _FarbWerten[0] = _AktuelleWerte[0];
            _FarbWerten[1] = _AktuelleWerte[1];
            _FarbWerten[2] = _AktuelleWerte[2];
            if (_AktuelleWerte[2] == _GrenzWerte[2])
            {
                checked { _FarbWerten[1] += 1; }
                _FarbWerten[2] = _UrsprungsWerte[2];
            }
            else
            {
                checked { _FarbWerten[2] += 1; }
            }

            if ((_FarbWerten[1] > _GrenzWerte[1]))
            {
                checked { _FarbWerten[0] += 1; }
                _FarbWerten[1] = _UrsprungsWerte[1];
            }

            return _FarbWerten;
        }


        /*  Wertet die Anzahl der Gleise in einem Gleissystem aus
         *  
         *  Parameter: 
         *  XE                - Datenbasis
         *  _GleisSystemID    - Index vom Gleissystem
         *  
         *  Rückgabewerte:
         *  Anzahl            - Elementanzahl
         */
        public object GL_Zaehlen(XElement XE, int _GleisSystemID)
        {

            int Anzahl = XE.Elements(XName.Get("Gleissystem", "")).ElementAtOrDefault(_GleisSystemID).Elements(XName.Get("Gleis", "")).Count();

            return Anzahl;
        }


        /*  Hängt einen Fehlertext als Zeile an die Fehlerliste Fehler.txt im Arbeitsverzeichnis an (wird bei Bedarf angelegt)
         *  
         *  Parameter: 
         *  _Text             - Fehlertext
         */
        private void FehlerText_Schreiben(string _Text)
        {
            System.IO.File.AppendAllText("Fehler.txt", _Text + Environment.NewLine);
        }
    }

}
