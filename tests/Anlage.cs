using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Tracks.Tests
{
    // Kleine Testanlage im Format einer EEP-Anlagendatei (.anl3); die Tests laufen unter de-DE wie bei EEP-Nutzern
    internal static class Anlage
    {
        [ModuleInitializer]
        internal static void KulturSetzen()
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
        }

        internal static XElement Laden() => XElement.Parse(Text);

        // Ein Aufruf auf einem System mit Dezimalpunkt
        internal static T MitKultur<T>(string Kultur, System.Func<T> Aufruf)
        {
            CultureInfo Alt = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(Kultur);
            try { return Aufruf(); }
            finally { CultureInfo.CurrentCulture = Alt; }
        }

        private const string Text = """
<sutrackp>
  <Gleissystem GleissystemID="1">
    <Gleis GleisID="5" clsid="GL-GERADE" data="0" scale="1.5" ElectSideS="0" ElectSideE="1" weichenstellung="0" SignalData="3" NextSigFn1="0" NextSigFn2="0" NextSigFn3="0" NextSigFn4="0" NextSigFn5="0" Mode="0" stil="1" gsbname="\Gleisstile\Gleise\Standard.gsb" Key_Id="0">
      <KontaktZiel>4</KontaktZiel>
      <Dreibein><Vektor x="1000.5" y="2000" z="0">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
      <Anfangsfuehrungsverdrehung Wert="0"/>
      <Charakteristik Kruemmung="0" Torsion="0" Fuehrungsverdrehung="0" Kurve="0" Laenge="500"/>
      <Meldung Position="200.5" ParaOderAnti="1" fireOnPara="1" fireOnAnti="0" clsid="SG-1" name="Ks-Signal" Key_Id="11" Hofs="0" Vofs="0" Routes="1">
        <KontaktZiel>0</KontaktZiel>
        <Signal stellung="1" wirkungsdistanz="30.5" StopAt="0" Delay="0" ActDelay="0" SignalData="3" Count="2" Fn01="Halt" Fn02="Fahrt"/>
        <Route Target="2" Start="1.5" Stop="40" Color="1">
          <Tracks><Table Count="2" e0="5" e1="6"/></Tracks>
          <TracksDir><Table Count="1" e0="1"/></TracksDir>
          <OpenSignal><Table Count="0"/></OpenSignal>
          <OpenSignalStat><Table Count="0"/></OpenSignalStat>
          <CloseSignal><Table Count="1" e0="11"/></CloseSignal>
          <CloseSignalStat><Table Count="1" e0="2"/></CloseSignalStat>
        </Route>
      </Meldung>
      <Kontakt Position="100.5" ParaOderAnti="1" fireOnPara="1" fireOnAnti="0" Light="0" Route="0" TrainSide="0" SetType="1" SetValue="2" Delay="0" ActDelay="0" LuaFn="Anfahrt" clsid="KP-1"/>
      <Kontakt Position="600" ParaOderAnti="2" fireOnPara="0" fireOnAnti="1" Light="3" clsid="KP-2"/>
    </Gleis>
    <Gleis GleisID="6" clsid="GL-BOGEN" data="0" scale="1" weichenstellung="0" SignalData="0" Mode="0" stil="2" gsbname="\Gleisstile\Gleise\Bogen.gsb" Key_Id="0">
      <Dreibein><Vektor x="1500.5" y="2000" z="0">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
      <Anfangsfuehrungsverdrehung Wert="0"/>
      <Charakteristik Kruemmung="0.01" Torsion="0" Fuehrungsverdrehung="0" Kurve="0" Laenge="157.07963267948966"/>
      <Meldung Position="157.07963267948966" ParaOderAnti="0" fireOnPara="0" fireOnAnti="0" clsid="SG-2" name="Sperrsignal" Key_Id="12" Routes="0">
        <Signal stellung="2" wirkungsdistanz="0" StopAt="0" Delay="0" ActDelay="0" SignalData="0" Count="0"/>
      </Meldung>
    </Gleis>
    <Gleis GleisID="7" clsid="GL-DKW" data="18" scale="1" weichenstellung="0" SignalData="0" Mode="0" stil="1" gsbname="\Gleisstile\Gleise\Standard.gsb" Key_Id="42">
      <Dreibein><Vektor x="0" y="0" z="0">Pos</Vektor><Vektor x="0" y="1" z="0">Dir</Vektor><Vektor x="-1" y="0" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
      <Charakteristik Kruemmung="0" Laenge="30"/>
    </Gleis>
    <Gleisverbindung GleisID1="5" Anschluss1="Ende" GleisID2="6" Anschluss2="Anfang"/>
  </Gleissystem>
  <Gleissystem GleissystemID="2">
    <Gleis GleisID="1" clsid="GL-STRASSE" data="0" Key_Id="0">
      <Dreibein><Vektor x="0" y="0" z="0">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
      <Charakteristik Kruemmung="0" Laenge="100"/>
      <Meldung Position="50" ParaOderAnti="1" fireOnPara="1" fireOnAnti="0" clsid="SG-3" name="Ampel" Key_Id="13" Routes="0">
        <KontaktZiel>0</KontaktZiel>
        <Signal stellung="1" wirkungsdistanz="0" StopAt="0" Delay="5" ActDelay="0" SignalData="0" Count="1" Fn01="Rot"/>
      </Meldung>
    </Gleis>
  </Gleissystem>
  <Gebaeudesammlung GebaudesammlungID="1">
    <Immobile gsbname="\Gleisobjekte\DKW.3dm" Smoke="0" Fire="0" Light="1" ImmoIdx="7" kollektorID="3" Key_Id="42" DKWType="1" weichenstellung="2" Progress="0.5" Duration="3">
      <Dreibein><Vektor x="10.5" y="20" z="0">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
      <Modell><Achse Parameter="0" Velocity="0"><Achse Parameter="1" Velocity="0"/></Achse></Modell>
    </Immobile>
    <Immobile gsbname="\Gleisobjekte\Prellbock.3dm" Smoke="0" Fire="0" Light="0" ImmoIdx="8" kollektorID="0">
      <BeweglichesTeil Parameter="0" Settings="1" count="1" teilid="1" kollektorID="0"/>
      <Dreibein><Vektor x="1" y="2" z="3">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
    </Immobile>
  </Gebaeudesammlung>
  <Gebaeudesammlung GebaudesammlungID="2"/>
  <Kollektor id="3">
    <Dreibein><Vektor x="100.5" y="200" z="1">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
    <Gleis gleisID="7" gleissystemID="1"/>
    <Gleis gleisID="8" gleissystemID="1"/>
    <Gleis gleisID="9" gleissystemID="2"/>
  </Kollektor>
  <Kamera3D>
    <Kammera name="Bahnhof" id="1"/>
  </Kamera3D>
  <Kammerasammlung>
    <Kammera name="Blick" DOF="0" Dynamic="1" FocalIdx="2" FStopIdx="3" SubDist="1.5" DOFSubDist="0" DOFShiftNear="0" DOFShiftFar="0" FOV="45" TakeSwitch="0">
      <Dreibein><Vektor x="12.5" y="-3" z="40">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein>
    </Kammera>
  </Kammerasammlung>
  <Options RouteItems="2" RouteId_0="1" RouteName_0="Alle" RouteId_1="2" RouteName_1="Güterzug" SoundItems="1" SndId_0="7" SndName_0="Pfiff" SoundId_0="7" SoundName_0="Pfiff"/>
  <Settings TrainElect="1" AutoSwitch="0" ActCamera_POSX="12.5" Plan2DZoom="2" THotKey_A="5"/>
  <Goods><Good gsbname="\Gueter\Kiste.gsb"><Dreibein><Vektor x="12.5" y="7" z="1.25">Pos</Vektor><Vektor x="1" y="0" z="0">Dir</Vektor><Vektor x="0" y="1" z="0">Nor</Vektor><Vektor x="0" y="0" z="1">Bin</Vektor></Dreibein></Good></Goods>
  <Weather bRain="1" iRain="40" SkyColor1="255" TimeH="12" LeftSideTraffic="0"/>
  <AnimRoll><AnimElement gsbname="\Rollmaterial\Lok.3dm" ITRadius="2" u1="0" u2="1"><Gleisort gleissystemID="1" gleisID="5" parameter="30" ausrichtung="1"/></AnimElement></AnimRoll>
  <Schandlaft HorizonFile="Horizont.bmp" extX="1000" extY="800" h_max="50" AtlasTexCount="2">
    <Atlas Idx="0" TexId="11" tuB="0" tvB="0" tuE="1" tvE="1" flag="0"/>
    <Atlas Idx="1" TexId="12" tuB="0" tvB="0" tuE="0.5" tvE="0.5" flag="1"/>
  </Schandlaft>
  <EEPLua LUAS="1" LUAPath="LUA\Anlage.lua"/>
  <TimeTable TimeTableItems="1" VehicleId_0="4" TableId_0="1" TTName_0="Fahrplan" TTId_0="9" TTCount_0="2" TTTime_0_0="3725" TTSignal_0_0="11" TTEffect_0_0="1" TTRoute_0_0="0" TTTime_0_1="60" TTSignal_0_1="12" TTEffect_0_1="0" TTRoute_0_1="1"/>
</sutrackp>
""";
    }
}
