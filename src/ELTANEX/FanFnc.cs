using System;
using System.Text;
using Belvevik;
using BELVEVIK.NET.Resources;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace ELTANEX
{
    /// <summary>
    /// Klasse für System Funktionen,
    /// Lüfter Beleuchtung, Lüfterventil
    /// </summary>
    [Serializable]
    public class FanFnc : TTObject, ICloneable, IPrintable
    {
        /// <summary>Funktionszuordnen Fans</summary>
        private FncSet mOutplight;

        private FncSet mOutpfan;
        private Int32 mSetting;

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="light">für die Ventile benutzte
        /// Funktion</param>
        /// <param name="fan">für den Lüfter benutzte
        /// Funktion</param>
        /// <param name="name">Name des objektes</param>
        /// <param name="setting">Leistungseinstellung</param>
        public FanFnc(FncSet light, FncSet fan, String name, Int32 setting)
            : base(name)
        {
            // The sets are stored by reference. A set passed in here and changed later changes
            // this object too.
            this.mOutplight = light;
            this.mOutpfan = fan;
            this.mSetting = setting;
        }

        /// <summary>
        /// halber-leerer Konstruktor
        /// </summary>
        /// <param name="name">Name des Object</param>
        public FanFnc(String name)
            : base(name)
        {
            // Empty sets instead of null, because Print calls GetFnc and GetLd on both sets
            // without checking.
            this.mOutpfan = new FncSet();
            this.mOutplight = new FncSet();
            this.mSetting = 0;
        }

        /// <summary>
        /// Liefert die Funktion (mit evtl. Szene und Delay) zurück,
        /// die laut Tabelle für die Ventile benutzt wird.
        /// </summary>
        /// <returns>benutzte Funktion</returns>
        public FncSet GetOutpLight()
        {
            return mOutplight;
        }

        /// <summary>
        /// Liefert die Funktion (mit evtl. Szene und Delay) zurück,
        /// die laut Tabelle für den Lüfter benutzt wird.
        /// </summary>
        /// <returns>benutzte Funktion</returns>
        public FncSet GetOutpFan()
        {
            return mOutpfan;
        }

        public Int32 GetSetting()
        {
            return mSetting;
        }

        /// <summary>
        /// Kopiert das Object ohne Referenzen.
        /// </summary>
        /// <returns>Geklontes Objekt</returns>
        public FanFnc Clone()
        {
            // A deep copy made through BinaryFormatter. Every type reachable from this object,
            // including the base class and FncSet, must be marked serializable, or Serialize
            // throws.
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, this);
            ms.Position = 0;
            return (FanFnc)(bf.Deserialize(ms));
        }

        #region set-Methoden

        /// <summary>
        /// Weist die für die Ventile benutzten Funktionen
        /// zu
        /// </summary>
        /// <param name="fncSet">
        /// Funktion mit Level,Szene,Delay 
        /// </param>
        public void SetOutpLight(FncSet fncSet)
        {
            this.mOutplight = fncSet;
        }

        /// <summary>
        /// Weist die für die Lüfter benutzten Funktionen
        /// zu
        /// </summary>
        /// <param name="fncSet">
        /// Funktion mit Level,Szene,Delay 
        /// </param>
        public void SetOutpFan(FncSet fncSet)
        {
            this.mOutpfan = fncSet;
        }

        /// <summary>
        /// Weist die  Leistung zu
        /// </summary>
        /// <param name="setting">Leistungseinstellung
        /// einstellung</param>
        internal void SetSetting(Int32 setting)
        {
            this.mSetting = setting;
        }
        #endregion
        #region Iprintable Member

        /// <summary>
        /// Writes, in order: a header, a blank line, the light row, the fan row, the setting line
        /// and a closing blank line.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, Int32 key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // The key is padded to two digits. Key 7 prints as "07", and key 123 stays "123".
            String temp = sNames.FncShort[(Int32)Role.Fans] + " " + key.ToString().PadLeft(2, '0');
            temp += " " + tabel.MakeString((int)Role.Fans, key);
            element.AddText(temp, 4, 1);

            //Zeile leer lassen
            element.AddBlankLine(6);

            FncSelector selector = new FncSelector();
            selector.setTables(tabel);
            selector.setFncSet(mOutplight);

            string[] line = new string[3];
            line[0] = selector.GetLevelString();
            // GetFnc() is used directly as an index into FncShort, so it must lie within that
            // table's range or the lookup throws.
            line[1] = sNames.FncShort[mOutplight.GetFnc()];
            line[2] = tabel.MakeString(mOutplight.GetFnc(), mOutplight.GetLd());

            element.AddText(line, new int[] { 10, 80, 120 }, 3);

            // A new selector bound to mOutpfan, so the level and delay below come from the fan
            // set, not the light set.
            selector = new FncSelector();
            selector.setTables(tabel);
            selector.setFncSet(mOutpfan);
            // The fan row has a fourth column for the delay. The light row has none.
            line = new string[4];
            line[0] = selector.GetLevelString();
            line[1] = sNames.FncShort[mOutpfan.GetFnc()];
            line[2] = tabel.MakeString(mOutpfan.GetFnc(), mOutpfan.GetLd());
            line[3] = selector.GetDelayString();
            element.AddText(line, new int[] { 10, 80, 120, 5 }, 3);

            // ResourceManager.GetString returns null when a key is missing from these resources.
            ResourceManager Rm2 =
                        new ResourceManager("BELVEVIK.NET.Resources.TwoFunctionForm",
                            typeof(FormMain).Assembly);
            string settingText = "";
            // Only 0 selects FAN_SETTING_1. Every other value, negative ones included, selects
            // FAN_SETTING_2.
            if (mSetting == 0)
            {
                settingText = Rm2.GetString("FAN_SETTING_1");
            }
            else
            {
                settingText = Rm2.GetString("FAN_SETTING_2");
            }
            element.AddData("FAN_SETTING_LABEL", settingText, 3, 10);

            element.AddBlankLine();
        }

        #endregion
    }
}
