using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace Tracks
{
    public partial class Tracks
    {
        public object Weather_Lesen(XElement XE)
        {
            Daten_Weather Weather = new Daten_Weather();
            Weather.bRandom = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bRandom", ""));
            Weather.bClock = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bClock", ""));
            Weather.bDay = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bDay", ""));
            Weather.bNight = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bNight", ""));
            Weather.bRain = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bRain", ""));
            Weather.bWind = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bWind", ""));
            Weather.bSnow = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bSnow", ""));
            Weather.bSun = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bSun", ""));
            Weather.bMoon = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bMoon", ""));
            Weather.bClouds = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("bClouds", ""));
            Weather.iRain = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iRain", ""));
            Weather.iExtFog = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iExtFog", ""));
            Weather.iWind = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iWind", ""));
            Weather.iSnow = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iSnow", ""));
            Weather.iSunMoonOrientation = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iSunMoonOrientation", ""));
            Weather.iCloudsMlt = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iCloudsMlt", ""));
            Weather.iSeason = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iSeason", ""));
            Weather.iTimeSun = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iTimeSun", ""));
            Weather.iTimeMoon = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iTimeMoon", ""));
            Weather.iTimeRandom = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("iTimeRandom", ""));
            Weather.TimeH = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TimeH", ""));
            Weather.TimeM = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TimeM", ""));
            Weather.TimeS = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TimeS", ""));
            Weather.TimeInSec = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TimeInSec", ""));
            Weather.TimeStep = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TimeStep", ""));
            Weather.DirLight = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("DirLight", ""));
            Weather.Skycolor1 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor1", ""));
            Weather.Skycolor2 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor2", ""));
            Weather.Skycolor3 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor3", ""));
            Weather.Skycolor4 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor4", ""));
            Weather.Skycolor5 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor5", ""));
            Weather.Skycolor6 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor6", ""));
            Weather.Skycolor7 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor7", ""));
            Weather.Skycolor8 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("SkyColor8", ""));
            Weather.BloomStart = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("BloomStart", ""));
            Weather.BloomPower = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("BloomPower", ""));
            Weather.EEP6FOV = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("EEP6FOV", ""));
            Weather.AFSANL = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("AFSANL", ""));
            Weather.TS1 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TS1", ""));
            Weather.TS2 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TS2", ""));
            Weather.TS3 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TS3", ""));
            Weather.TS4 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TS4", ""));
            Weather.TerrainLOD = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TerrainLOD", ""));
            Weather.TerrainNoise = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("TerrainNoise", ""));
            Weather.LeftSideTraffic = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Weather", "")), XName.Get("LeftSideTraffic", ""));
            return Weather;
        }
        public object AnimRoll_Lesen(XElement XE, int Index_1)
        {
            Daten_AnimRoll AnimRoll = new Daten_AnimRoll();
            AnimRoll.gsbname = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1), XName.Get("gsbname", ""));
            AnimRoll.ITRadius = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1), XName.Get("ITRadius", ""));
            AnimRoll.u1 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1), XName.Get("u1", ""));
            AnimRoll.u2 = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1), XName.Get("u2", ""));
            AnimRoll.gleissystemID = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1).Elements(XName.Get("Gleisort", "")), XName.Get("gleissystemID", "")));
            AnimRoll.gleisID = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1).Elements(XName.Get("Gleisort", "")), XName.Get("gleisID", "")));
            AnimRoll.parameter = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1).Elements(XName.Get("Gleisort", "")), XName.Get("parameter", "")));
            AnimRoll.ausrichtung = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("AnimRoll", "")).Elements(XName.Get("AnimElement", "")).ElementAtOrDefault(Index_1).Elements(XName.Get("Gleisort", "")), XName.Get("ausrichtung", "")));
            return AnimRoll;
        }
        public object Schandlaft_Lesen(XElement XE)
        {
            Daten_Schandlaft Schandlaft = new Daten_Schandlaft();
            Schandlaft.HorizonFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("HorizonFile", ""));
            Schandlaft.extX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("extX", ""));
            Schandlaft.extY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("extY", ""));
            Schandlaft.posX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("posX", ""));
            Schandlaft.posY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("posY", ""));
            Schandlaft.h_max = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("h_max", ""));
            Schandlaft.h_min = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("h_min", ""));
            Schandlaft.dichte = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("dichte", ""));
            Schandlaft.HoehenFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("HoehenFile", ""));
            Schandlaft.FarbenFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("FarbenFile", ""));
            Schandlaft.TexturenFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("TexturenFile", ""));
            Schandlaft.TextureBinFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("TextureBinFile", ""));
            Schandlaft.TextureScaleFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("TextureScaleFile", ""));
            Schandlaft.AtlasDFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasDFile", ""));
            Schandlaft.AtlasNFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasNFile", ""));
            Schandlaft.AtlasHFile = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasHFile", ""));
            Schandlaft.AtlasTexCount = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasTexCount", ""));
            Schandlaft.AtlasMipMap = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasMipMap", ""));
            Schandlaft.AtlasRatioX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasRatioX", ""));
            Schandlaft.AtlasRatioY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasRatioY", ""));
            Schandlaft.AtlasMinTexX = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasMinTexX", ""));
            Schandlaft.AtlasMinTexY = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")), XName.Get("AtlasMinTexY", ""));
            int Atlasmax = XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).Count();
            for (int i = 0; i <= Atlasmax - 1; i++)
            {
                Atlas At = new Atlas();
                At.Idx = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("Idx", ""));
                At.TexId = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("TexId", ""));
                At.tuB = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("tuB", ""));
                At.tvB = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("tvB", ""));
                At.tuE = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("tuE", ""));
                At.tvE = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("tvE", ""));
                At.flag = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("Schandlaft", "")).Elements(XName.Get("Atlas", "")).ElementAtOrDefault(i), XName.Get("flag", ""));
                Schandlaft.Atlas.Add(At);
            }
            return Schandlaft;
        }
        public object LUA_Lesen(XElement XE)
        {
            Daten_EEPLua LUA = new Daten_EEPLua();
            LUA.LUAS = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("EEPLua", "")), XName.Get("LUAS", ""));
            LUA.LUAPath = global::Tracks.My.InternalXmlHelper.get_AttributeValue(XE.Elements(XName.Get("EEPLua", "")), XName.Get("LUAPath", ""));
            return LUA;
        }
        public object Route_Zaehlen(XElement _XE)
        {
            int RouteItems = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(_XE.Elements(XName.Get("Options", "")), XName.Get("RouteItems", "")));
            return RouteItems;
        }
        public object Sounds_Zaehlen(XElement _XE)
        {
            int SoundItems = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(_XE.Elements(XName.Get("Options", "")), XName.Get("SoundItems", "")));
            return SoundItems;
        }
        public object Route_Lesen(XElement _XE, int _Item)
        {
            XAttribute XA;
            string F;
            Daten_Routen_Sound DRS = new Daten_Routen_Sound();
            F = "RouteId_" + Conversions.ToString(_Item);
            XA = _XE.Elements(XName.Get("Options", "")).ElementAtOrDefault(0).Attribute(F);
            DRS.ID = Conversions.ToInteger(XA.Value);
            F = "RouteName_" + Conversions.ToString(_Item);
            XA = _XE.Elements(XName.Get("Options", "")).ElementAtOrDefault(0).Attribute(F);
            DRS.Name = XA.Value;
            return DRS;
        }
        public object Sound_Lesen(XElement _XE, int _Item)
        {
            XAttribute XA;
            string F;
            Daten_Routen_Sound DRS = new Daten_Routen_Sound();
            F = "SoundId_" + Conversions.ToString(_Item);
            XA = _XE.Elements(XName.Get("Options", "")).ElementAtOrDefault(0).Attribute(F);
            DRS.ID = Conversions.ToInteger(XA.Value);
            F = "SoundName_" + Conversions.ToString(_Item);
            XA = _XE.Elements(XName.Get("Options", "")).ElementAtOrDefault(0).Attribute(F);
            DRS.Name = XA.Value;
            return DRS;
        }
        public object TimeTable_Zaehlen(XElement _XE)
        {
            int TimeTableItems = Conversions.ToInteger(global::Tracks.My.InternalXmlHelper.get_AttributeValue(_XE.Elements(XName.Get("TimeTable", "")), XName.Get("TimeTableItems", "")));
            return TimeTableItems;
        }
    }
}
