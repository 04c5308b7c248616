using WYG2GMA_Converter.Properties;

namespace RenvaNex.GrandmaTools
{
    /// <summary>
    /// Names of the WYSIWYG CSV columns that hold each field. The two ID columns follow the
    /// settings at the time the map is made, so LoadData makes a new map on each load.
    /// </summary>
    public class CsvDataMap
    {
        public string ChannelID = Settings.Default.mapChannelID;
        public string FixtureID = Settings.Default.mapFixtureID;
        public string FixtureType = "Type";
        public string Patch = "Patch";

        public string PosX = "X";
        public string PosY = "Y";
        public string PosZ = "Z";
        public string RotX = "RotX";
        public string RotY = "RotY";
        public string RotZ = "RotZ";

        public string GroupType = "Type";
        public string GroupPosition = "Position";
        public string GroupLayer = "Layer";
        public string GroupPurpose = "Purpose";
        public string GroupFocus = "Focus";
        public string GroupColor = "Color";
        public string GroupGobo = "Gobo";
    }
}
