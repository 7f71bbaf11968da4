/*
 * Holds one general mood as per-relay and per-dimmer levels plus five extra function sets, and
 * renders it for printing. Each level is either a percent or one of the OFF, ON and NOCHANGE
 * markers from Tables.inputradio, which GetLevelString turns into localized text through RsmG.
 * RsmG is excluded from serialization, so Clone, GetLevelString and Print rebuild it when a
 * deserialized copy has lost it. Print writes a header, then each relay and dimmer whose level is
 * not NOCHANGE, then five extra function rows described through FncSelector.
 */
using System;
using System.Text;
using System.Resources;

namespace ELTANEX
{
    /// <summary>
    /// Represents a general mood.
    /// </summary>
    [Serializable()]
    public class GeneralMood : Function, System.ICloneable, Belvevik.IPrintable
    {
        /// <summary>
        /// Relay levels indexed by relay number; the name constructor sizes it at 241 entries and
        /// Print starts at 1, so index 0 is never printed.
        /// </summary>
        private int[] mRlvl;
        private int[] mDlvl;
        /// <summary>
        /// Print reads entries 0 to 4, so an array passed to the first constructor needs at least
        /// five FncSets.
        /// </summary>
        private FncSet[] mExtfncs;
        /// <summary>
        /// NonSerialized, and field initializers do not run during BinaryFormatter deserialization,
        /// so a deserialized object has this as null until it is rebuilt.
        /// </summary>
        [NonSerialized]
        public System.Resources.ResourceManager RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
        
        #region Constructors

        /// <summary>
        /// Constructs a new general mood object
        /// </summary>
        /// <param name="relayLevels">the rlc_column</param>
        /// <param name="dimmerLevels">the drc_column</param>
        /// <param name="extFncs">The general buttons fns_a_b</param>
        /// <param name="name">the parent has one name column: name</param>
        /// <param name="room">the room column</param>
        /// <param name="icon">the icon column</param>
        public GeneralMood(int[] relayLevels, int[] dimmerLevels, FncSet[] extFncs, String name, int room,int icon)
            : base(name,icon,room)
        {
            RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
            mRlvl = relayLevels;
            mDlvl = dimmerLevels;
            mExtfncs = extFncs;
        }

        public GeneralMood(String name):base(name)
        {
            RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
            // Every relay and dimmer starts as NOCHANGE, so a fresh mood changes nothing and Print
            // emits no level lines for it.
            this.mRlvl = new int[241];
            for (int i = 0; i <= 240; i++)
                this.mRlvl[i] = (int)Tables.inputradio.NOCHANGE;
            this.mDlvl = new int[121];
            for (int i = 0; i <= 120; i++)
                mDlvl[i] = (int)Tables.inputradio.NOCHANGE;

            // Five blank FncSets with function 0, load -1 and level 255.
            this.mExtfncs = new FncSet[5];
            for (int i = 0; i < mExtfncs.Length; i++)
                this.mExtfncs[i] = new FncSet();
        }

        #endregion

        #region Getter

        
        /// <summary>
        /// Indexes are not checked here or in the other accessors; an index out of range throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int GetRlvl(int index)
        {
            return this.mRlvl[index];
        }

        
        public int GetDlvl(int index)
        {
            return this.mDlvl[index];
        }

        
        public FncSet GetExtFncs(int index)
        {
            return this.mExtfncs[index];
        }
        #endregion

        #region Setter

       
        public void SetRlvl(int index, int value)
        {
            this.mRlvl[index] = value;
        }

        
        public void SetDlvl(int index, int value)
        {
            this.mDlvl[index] = value;
        }

       
        /// <summary>
        /// Stores the reference as given, so later changes to value show up in this mood unless a
        /// copy is passed.
        /// </summary>
        public void SetExtFncs(int index, FncSet value)
        {
            this.mExtfncs[index] = value;
        }
        #endregion

        #region IClonable Members

        /// <summary>
        /// A deepClone method, creates a deep copy of the modul.
        /// </summary>
        /// <returns>the clone of modul.</returns>
        public GeneralMood Clone()
        {
            // Deep copy by serializing the whole object graph, base Function state and the FncSet
            // array included, into memory and reading it back; every field type reached must be
            // serializable.
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            formatter.Serialize(stream, this);
            stream.Position = 0;
            GeneralMood ret = (GeneralMood)formatter.Deserialize(stream);
            // The copy's RsmG comes back null because the field is NonSerialized, so it is
            // recreated here.
            ret.RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
            return ret;
           
        }

        #endregion
        /// <summary>
        /// Returns a string to display the level
        /// </summary>
        /// <param name="lvl">The level</param>
        /// <returns>the string to display</returns>
        public string GetLevelString(int lvl)
        {
            // Also covers objects deserialized without Clone, whose RsmG is still null.
            if (RsmG == null)
                RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
            // OFF, ON and NOCHANGE map to resource strings; any other value is shown as a percent,
            // so 40 becomes "40 %".
            if (lvl == (int)Tables.inputradio.OFF) return RsmG.GetString("OFF");
            else if (lvl == (int)Tables.inputradio.ON) return RsmG.GetString("ON");
            else if (lvl == (int)Tables.inputradio.NOCHANGE) return RsmG.GetString("Uncoupled");
            else return lvl + " %";
        }


        #region IPrintable Members

        /// <summary>
        /// Print the GeneralMood
        /// </summary>
        /// <param name="element">The element to use</param>
        /// <param name="tabel">The tabel that contains this GeneralMood, needed for name resolving</param>
        /// <param name="key">The number of this Moodtransfer in the general mood array. </param>
        /// <param name="Extended">Not used. </param>
        public void Print(Belvevik.PrintElement element, Tables tabel, int key, bool Extended)
        {
            if (RsmG == null)
                RsmG = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.GMDForm", typeof(Belvevik.FormMain).Assembly);
            
            Belvevik.ShortNames sNames = new Belvevik.ShortNames();
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append(sNames.FncShort[10]);
            sb.Append(" " + key.ToString().PadLeft(2, '0'));
            sb.Append(" " + tabel.MakeString(10, key));
            element.AddText(sb.ToString(), 4, 1);
            element.AddBlankLine(6);
          
            // Starts at 1, so index 0 is skipped, and lists only the relays this mood actually
            // changes.
            for (int i = 1; i < mRlvl.Length; i++)
            {
                if (this.mRlvl[i] != (int)Tables.inputradio.NOCHANGE)
                {
                    string[] line = new string[2];
                    line[0] =GetLevelString(this.mRlvl[i]);
                    line[1] = tabel.MakeString(1, i);
                    element.AddText(line, new int[] { 10, 80 }, 3);
                }
            }
            element.AddBlankLine(6);
            // Same rule for dimmers, except that names come from MakeString(2, i) instead of
            // MakeString(1, i).
            for (int i = 1; i < mDlvl.Length; i++)
            {
                if (this.mDlvl[i] != (int)Tables.inputradio.NOCHANGE)
                {
                    string[] line = new string[2];
                    line[0] = GetLevelString(this.mDlvl[i]);
                    line[1] = tabel.MakeString(2, i);
                    element.AddText(line, new int[] { 10, 80 }, 3);
                }
            }
            element.AddBlankLine(6);
            element.AddText(RsmG.GetString(""), 3, 10);
            // One selector serves all five rows; setFncSet swaps in each FncSet before its level
            // string is read.
            FncSelector fnsl = new FncSelector();
            fnsl.setTables(tabel);
            for (int i = 0; i < 5; i++)
            {

                fnsl.setFncSet(mExtfncs[i]);
                string[] line = new string[3];
                line[0] = fnsl.GetLevelString();
                // The function number indexes FncShort directly, so it must lie within that array,
                // and MakeString receives the function number with the load.
                line[1] = sNames.FncShort[mExtfncs[i].GetFnc()];
                line[2] = tabel.MakeString(mExtfncs[i].GetFnc(), mExtfncs[i].GetLd());
                element.AddText(line, new int[] { 10, 80, 120,5 }, 3);
            }
            element.AddBlankLine();
        }

        #endregion
    }
}
