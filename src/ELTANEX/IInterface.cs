/*
 * Describes an input interface module with a kind, an options value, one audio zone, one sensor
 * zone and eight buttons, each an InputSwitch holding a short-press and a long-press FncSet with
 * its texts and flags. The constructor fills all eight buttons with defaults, and addSw later
 * replaces a button whole. Print lists the zones and, when extended, each button press through a
 * shared FncSelector.
 */
using System;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class IInterface : TTObject, ICloneable, IPrintable
    {
        /// <summary>
        /// The kind picks the IntShort header name in Print and decides IsLCDTP; SetKind can change
        /// it after construction.
        /// </summary>
        private int mKind;
        /// <summary>
        /// The options value of setOptions/getOptions. For kind 42 it is the number of addresses
        /// the module takes (FormList copy, Tables.DeleteIInterface).
        /// </summary>
        public int mOption;
        private int mAudiozone;
        private int mSensorzone;
        private InputSwitch[] mSw;

        public IInterface(string name, int kind)
            : base(name)
        {
            mKind = kind;
            // Every interface has its 8 switches, so getSw never returns null.
            mSw = new InputSwitch[8];
            // Defaults: empty short and long FncSets, empty texts, uit and irOut true, timX2 and
            // sleep false.
            for (int i = 0; i < mSw.Length; i++)
                mSw[i] = new InputSwitch(new FncSet(), new FncSet(), "", "", "", true, true, false, false);
        }

        public int getKind()
        {
            return mKind;
        }

        public void SetKind(int kind)
        {
            mKind = kind;
        }

        /// <summary>
        /// Valid indexes are 0 to 7; any other throws IndexOutOfRangeException.
        /// </summary>
        public InputSwitch getSw(int index)
        {
            return mSw[index];
        }

        /// <summary>
        /// Replaces the whole switch, so an InputSwitch taken earlier from getSw no longer belongs
        /// to this interface. dimUit becomes the new switch's comment.
        /// </summary>
        public void addSw(int index, FncSet shortFnc, FncSet longFnc, string dimUit, string tOn, string tOff, bool uit, bool irOut, bool timX2, bool sleep)
        {
            mSw[index] = new InputSwitch(shortFnc, longFnc, dimUit, tOn, tOff, uit, irOut, timX2, sleep);
        }

        public void setAudiozone(int zone)
        {
            mAudiozone = zone;
        }

        public void setSensorzone(int zone)
        {
            mSensorzone = zone;
        }

        public void setOptions(int options)
        {
            mOption = options;
        }

        public int getOptions()
        {
            return mOption;
        }

        public int GetSensorZone()
        {
            return mSensorzone;
        }

        public int GetAudioZone()
        {
            return mAudiozone;
        }

        /// <summary>
        /// LCD touch panels are the kinds ShortNames.IntShort calls "LCD": 5, and 43/44 (the two
        /// halves of the two-address panel).
        /// </summary>
        public bool IsLCDTP()
        {
            return mKind == 5 || mKind == 43 || mKind == 44;
        }

        /// <summary>
        /// Deep copy through serialization, so the copy shares no switch or FncSet with this one.
        /// </summary>
        public IInterface Clone()
        {
            // This method returns IInterface, so it cannot implement ICloneable itself. The cast
            // reaches the interface's Clone instead, and the call does not recurse.
            return (IInterface)((ICloneable)this).Clone();
        }

        /// <summary>
        /// The interface with its audio and sensor zone; Extended adds each button's short and
        /// long press functions.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            // MainForm resources give the zone labels, and PrintForm gives the words for short and
            // long press.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.MainForm", typeof(FormMain).Assembly);
            System.Resources.ResourceManager rm1 = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.PrintForm", typeof(FormMain).Assembly);
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.IntShort[mKind] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString((int)Tables.fnctype.INTERFACE_FNC, key), 4, 1);
            element.AddBlankLine(6);
            // Zone 0 means none and prints no line; the sensor zone below works the same way.
            if (mAudiozone != 0)
                element.AddData(rm.GetString("AUD_ZONE"), tabel.MakeString((int)Tables.fnctype.AUDIO_FNC, mAudiozone), 3, 10);
            if (mSensorzone != 0)
                element.AddData(rm.GetString("SENS_ZONE"), tabel.MakeString((int)Tables.fnctype.SENS_FNC, mSensorzone), 3, 10);
            if (Extended)
            {
                FncSelector sel = new FncSelector();
                sel.setTables(tabel);
                // Buttons are numbered from 1, short press before long, and a press with function
                // 0 prints nothing. Button index 2 with only a long press gives one line starting
                // "3 " and the LONG text.
                for (int i = 0; i < mSw.Length; i++)
                {
                    FncSet[] fncs = { mSw[i].getSFncSet(), mSw[i].getLFncSet() };
                    string[] press = { rm1.GetString("SHORT"), rm1.GetString("LONG") };
                    for (int j = 0; j < 2; j++)
                    {
                        if (fncs[j].GetFnc() != 0)
                        {
                            sel.setFncSet(fncs[j]);
                            // The first of the five columns is the button and press, so the layout
                            // array is longer than the four-column lines of the function classes.
                            element.AddText(new string[] { (i + 1) + " " + press[j], sel.GetLevelString(), sNames.FncShort[fncs[j].GetFnc()], tabel.MakeString(fncs[j].GetFnc(), fncs[j].GetLd()), sel.GetDelayString() }, new int[] { 10, 90, 170, 210, 5 }, 3);
                        }
                    }
                }
            }
            element.AddBlankLine();
        }
    }

    /// <summary>
    /// One of the 8 buttons/inputs of an IInterface, as addSw receives it.
    /// </summary>
    [Serializable]
    public class InputSwitch
    {
        /// <summary>
        /// mSFncSet is the short-press function and mLFncSet the long-press one, as
        /// IInterface.Print reads them.
        /// </summary>
        private FncSet mSFncSet;
        private FncSet mLFncSet;
        private string mComment;
        private string mTOn;
        private string mTOff;
        private bool mUit;
        private bool mIrOut;
        private bool mTimX2;
        private bool mSleep;

        public InputSwitch(FncSet shortFnc, FncSet longFnc, string comment, string tOn, string tOff, bool uit, bool irOut, bool timX2, bool sleep)
        {
            mSFncSet = shortFnc;
            mLFncSet = longFnc;
            mComment = comment;
            mTOn = tOn;
            mTOff = tOff;
            mUit = uit;
            mIrOut = irOut;
            mTimX2 = timX2;
            mSleep = sleep;
        }

        public FncSet getSFncSet()
        {
            return mSFncSet;
        }

        public FncSet getLFncSet()
        {
            return mLFncSet;
        }

        /// <summary>
        /// Only the set is swapped and the switch is kept, so unlike addSw, a switch held from
        /// getSw sees the change.
        /// </summary>
        public void setSFncSet(FncSet fncSet)
        {
            mSFncSet = fncSet;
        }

        public void setLFncSet(FncSet fncSet)
        {
            mLFncSet = fncSet;
        }

        /// <summary>
        /// Reads through the current short set, so a null set throws NullReferenceException.
        /// </summary>
        public int getSFnc()
        {
            return mSFncSet.GetFnc();
        }

        public string GetComment()
        {
            return mComment;
        }

        public void SetComment(string comment)
        {
            mComment = comment;
        }
    }
}
