/*
 * Serializable records for the functions, zones, messages and rooms of a project; each keeps its
 * constructor arguments and hands them back through getters. Every class here except SecZone
 * prints itself. It writes a header line made of a short name from ShortNames, the key padded to
 * two digits, and the name Tables.MakeString gives for a function number and key. Lines for its
 * parts follow, if any, then a blank line. Parts held as FncSet go through one FncSelector per
 * call, which gets the tables once and then each set in turn before its level and delay strings
 * are read.
 */
using System;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class AudioZone : TTObject, ICloneable, IPrintable
    {
        private int mSt;
        private int mVol;

        public AudioZone(int st, int vol, string name)
            : base(name)
        {
            mSt = st;
            mVol = vol;
        }

        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // The whole entry is this header. PadLeft only pads, so key 7 prints as "07" while key
            // 123 stays "123"; the same key goes to MakeString to fetch the stored name.
            element.AddText(sNames.FncShort[(int)Tables.fnctype.AUDIO_FNC] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString((int)Tables.fnctype.AUDIO_FNC, key), 4, 1);
            // No part lines follow, so the header is closed at once, without the AddBlankLine(6)
            // the other entries put between header and parts.
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class IfElseFnc : TTObject, ICloneable, IPrintable
    {
        private FncSet mCondition;
        private FncSet mConTrue;
        private FncSet mConFalse;

        public IfElseFnc(string name, FncSet condition, FncSet conTrue, FncSet conFalse)
            : base(name)
        {
            mCondition = condition;
            mConTrue = conTrue;
            mConFalse = conFalse;
        }

        public FncSet GetCondition()
        {
            return mCondition;
        }

        public FncSet GetConTrue()
        {
            return mConTrue;
        }

        public FncSet GetConFalse()
        {
            return mConFalse;
        }

        /// <summary>
        /// The condition, then the function for true and the one for false, each as level, short
        /// name, name and delay.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // The short name and the list name both come from the fixed number 4, not from a
            // field, so every IfElseFnc prints under the same heading.
            element.AddText(sNames.FncShort[4] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(4, key), 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
            // The tables go in once; setFncSet on each pass makes GetLevelString and
            // GetDelayString describe that set, so both must be read after it within the same
            // pass.
            sel.setTables(tabel);
            // All three parts print in this fixed order, even one whose function is 0, unlike
            // LocalMood and Condition, which skip such parts.
            foreach (FncSet fs in new FncSet[] { mCondition, mConTrue, mConFalse })
            {
                sel.setFncSet(fs);
                // Level, short name, the name of the function's load, and delay. The column array
                // {10, 80, 120, 5} is the same for every FncSet line in this file, so these lines
                // line up across entries.
                element.AddText(new string[] { sel.GetLevelString(), sNames.FncShort[fs.GetFnc()], tabel.MakeString(fs.GetFnc(), fs.GetLd()), sel.GetDelayString() }, new int[] { 10, 80, 120, 5 }, 3);
            }
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class MotorFnc : TTObject, ICloneable, IPrintable
    {
        private FncSet mPower;
        private FncSet mDirection;

        public MotorFnc(FncSet power, FncSet direction, string name)
            : base(name)
        {
            mPower = power;
            mDirection = direction;
        }

        public FncSet GetPower()
        {
            return mPower;
        }

        public FncSet GetDirection()
        {
            return mDirection;
        }

        /// <summary>
        /// The power line, then the direction line.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.FncShort[FncSet.Fnc.FNC_MOTOR] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(FncSet.Fnc.FNC_MOTOR, key), 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
            sel.setTables(tabel);
            // Power first, then direction; neither is skipped when its function is 0.
            foreach (FncSet fs in new FncSet[] { mPower, mDirection })
            {
                sel.setFncSet(fs);
                element.AddText(new string[] { sel.GetLevelString(), sNames.FncShort[fs.GetFnc()], tabel.MakeString(fs.GetFnc(), fs.GetLd()), sel.GetDelayString() }, new int[] { 10, 80, 120, 5 }, 3);
            }
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class LocalMood : Function, ICloneable, IPrintable
    {
        /// <summary>
        /// The array is kept as passed, so Print and GetOutput follow whatever length the caller
        /// gave.
        /// </summary>
        private FncSet[] mOutputs;
        private int mPrim;

        /// <summary>
        /// pri and uit are the room and icon, as pri and uut are in the old general mood record;
        /// prim tells a toggle mood.
        /// </summary>
        public LocalMood(FncSet[] outputs, int pri, int uit, int prim, string name)
            : base(name, uit, pri)
        {
            mOutputs = outputs;
            mPrim = prim;
        }

        public FncSet GetOutput(int index)
        {
            // There is no range check: an index outside the array throws IndexOutOfRangeException.
            return mOutputs[index];
        }

        public bool GetToggle()
        {
            // Any nonzero prim counts as a toggle, e.g. 2 gives true just as 1 does.
            return mPrim != 0;
        }

        /// <summary>
        /// Local and timed local moods share this class; FormPrint prints the timed ones
        /// extended, so Extended picks the short name and list (9) over the local one (8). Only
        /// the outputs that hold a function are printed.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            int code = Extended ? 9 : 8;
            element.AddText(sNames.FncShort[code] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(code, key), 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
            sel.setTables(tabel);
            foreach (FncSet fs in mOutputs)
            {
                // A function of 0 marks an empty output slot. Outputs with functions {1, 0, 2}
                // print two lines.
                if (fs.GetFnc() != 0)
                {
                    sel.setFncSet(fs);
                    element.AddText(new string[] { sel.GetLevelString(), sNames.FncShort[fs.GetFnc()], tabel.MakeString(fs.GetFnc(), fs.GetLd()), sel.GetDelayString() }, new int[] { 10, 80, 120, 5 }, 3);
                }
            }
            element.AddBlankLine();
        }
    }

    /// <summary>
    /// A sensor zone. Per channel (0, 1) it holds a function and three loads, which are taa,
    /// taat, pu and pd of the old record in that order; atimmin and atimmax are its day and night
    /// bytes.
    /// </summary>
    [Serializable]
    public class Sensor : TTObject, ICloneable, IPrintable
    {
        private int mSoort;
        private byte mTeltype;
        private byte mAtimmin;
        private byte mAtimmax;
        private byte mTeltime;
        /// <summary>
        /// The four arrays are indexed by channel. Print reads channels 0 and 1 of mTaa and mTaat,
        /// so both must hold at least two entries.
        /// </summary>
        private int[] mTaa;
        private int[] mTaat;
        private int[] mPu;
        private int[] mPd;

        public Sensor(int soort, byte teltype, byte atimmin, byte atimmax, byte teltime, int[] taa, int[] taat, int[] pu, int[] pd, string name)
            : base(name)
        {
            mSoort = soort;
            mTeltype = teltype;
            mAtimmin = atimmin;
            mAtimmax = atimmax;
            mTeltime = teltime;
            mTaa = taa;
            mTaat = taat;
            mPu = pu;
            mPd = pd;
        }

        public int GetSensType()
        {
            return mSoort;
        }

        /// <summary>
        /// The channel is used as the array index with no check, so only 0 and 1 are valid for
        /// two-entry arrays.
        /// </summary>
        public int GetFnc(int channel)
        {
            return mTaa[channel];
        }

        public int GetLd1(int channel)
        {
            return mTaat[channel];
        }

        public int GetLd2(int channel)
        {
            return mPu[channel];
        }

        public int GetLd3(int channel)
        {
            return mPd[channel];
        }

        public int GetDayByte()
        {
            return mAtimmin;
        }

        public int GetNightByte()
        {
            return mAtimmax;
        }

        /// <summary>
        /// Each channel that holds a function, with its first load.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.FncShort[(int)Tables.fnctype.SENS_FNC] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString((int)Tables.fnctype.SENS_FNC, key), 4, 1);
            element.AddBlankLine(6);
            // The channel count is fixed at 2, not taken from the array lengths.
            for (int i = 0; i < 2; i++)
            {
                // A zero function marks an unused channel. E.g. taa {5, 0} with taat {3, 9} prints
                // one line, short name 5 and the name MakeString gives for 5 and 3; the 9 is never
                // read.
                if (mTaa[i] != 0)
                    element.AddText(new string[] { sNames.FncShort[mTaa[i]], tabel.MakeString(mTaa[i], mTaat[i]) }, new int[] { 10, 80 }, 3);
            }
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class Condition : TTObject, ICloneable, IPrintable
    {
        /// <summary>
        /// Print lists only mFncs; the logic values are reached only through GetLogic.
        /// </summary>
        private FncSet[] mFncs;
        private int[] mLogic;

        public Condition(string name, FncSet[] fncs, int[] logic)
            : base(name)
        {
            mFncs = fncs;
            mLogic = logic;
        }

        public FncSet GetOutput(int index)
        {
            return mFncs[index];
        }

        public int GetLogic(int index)
        {
            return mLogic[index];
        }

        /// <summary>
        /// Only the parts that hold a function are printed.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // The fixed number 60 serves both the short name and the list lookup.
            element.AddText(sNames.FncShort[60] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(60, key), 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
            sel.setTables(tabel);
            foreach (FncSet fs in mFncs)
            {
                // Parts with function 0 are skipped, so {3, 0, 0} prints one line.
                if (fs.GetFnc() != 0)
                {
                    sel.setFncSet(fs);
                    element.AddText(new string[] { sel.GetLevelString(), sNames.FncShort[fs.GetFnc()], tabel.MakeString(fs.GetFnc(), fs.GetLd()), sel.GetDelayString() }, new int[] { 10, 80, 120, 5 }, 3);
                }
            }
            element.AddBlankLine();
        }
    }

    /// <summary>
    /// A message; its name is the text. The fnc byte of the old record is the touch panel it
    /// goes to: an interface key, Tables.LCDtp.TP_ON for all panels, 0 for none.
    /// </summary>
    [Serializable]
    public class Message : TTObject, ICloneable, IPrintable
    {
        private string mDatum;
        private string mTijd;
        /// <summary>
        /// GetTp and SetTp read and write this field. Print reads it on each call, so after SetTp
        /// the next printout follows the new panel.
        /// </summary>
        private int mFnc;
        private int mPri;

        public Message(string melding, string datum, string tijd, int fnc, int pri)
            : base(melding)
        {
            mDatum = datum;
            mTijd = tijd;
            mFnc = fnc;
            mPri = pri;
        }

        public int GetTp()
        {
            return mFnc;
        }

        public string GetDatum()
        {
            return mDatum;
        }

        public string GetTijd()
        {
            return mTijd;
        }

        public int GetPri()
        {
            return mPri;
        }

        public void SetTp(int tp)
        {
            mFnc = tp;
        }

        /// <summary>
        /// The text, then the touch panels it goes to: the interface whose key is the panel
        /// number, or with TP_ON every LCD touch panel, as the hierarchic list links them.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.FncShort[(int)Tables.fnctype.MSG_FNC] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString((int)Tables.fnctype.MSG_FNC, key), 4, 1);
            element.AddBlankLine(6);
            // Count, Keys[i] and Values[i] are read at the same index, so each pass sees one
            // interface together with its key.
            for (int i = 0; i < tabel.iinterfaces.Count; i++)
            {
                IInterface tp = tabel.iinterfaces.Values[i];
                // E.g. with interface 3 of kind 5 and interface 12 of kind 1, TP_ON lists
                // interface 3 only, while mFnc 12 lists interface 12 only.
                if ((mFnc == (int)Tables.LCDtp.TP_ON && tp.IsLCDTP()) || mFnc == tabel.iinterfaces.Keys[i])
                    element.AddText(new string[] { sNames.IntShort[tp.getKind()], tabel.MakeString((int)Tables.fnctype.INTERFACE_FNC, tabel.iinterfaces.Keys[i]) }, new int[] { 10, 80 }, 3);
            }
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class ProcesFnc : TTObject, ICloneable, IPrintable
    {
        private FncSet mChk;
        private FncSet mOutp;
        private int mOpt;

        public ProcesFnc(string name, FncSet chk, FncSet outp, int opt)
            : base(name)
        {
            mChk = chk;
            mOutp = outp;
            mOpt = opt;
        }

        public FncSet GetChk()
        {
            return mChk;
        }

        public FncSet GetOutp()
        {
            return mOutp;
        }

        public int GetOpt()
        {
            return mOpt;
        }

        /// <summary>
        /// The checked function, then the output function.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // The fixed number 3 serves both the short name and the list lookup.
            element.AddText(sNames.FncShort[3] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(3, key), 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
            sel.setTables(tabel);
            // Both parts print in this order, neither skipped when its function is 0.
            foreach (FncSet fs in new FncSet[] { mChk, mOutp })
            {
                sel.setFncSet(fs);
                element.AddText(new string[] { sel.GetLevelString(), sNames.FncShort[fs.GetFnc()], tabel.MakeString(fs.GetFnc(), fs.GetLd()), sel.GetDelayString() }, new int[] { 10, 80, 120, 5 }, 3);
            }
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class Flag : Function, ICloneable, IPrintable
    {
        private int mRes1;
        private int mRes2;

        public Flag(string name, int res1, int res2)
            : base(name)
        {
            mRes1 = res1;
            mRes2 = res2;
        }

        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            // Header only, from the fixed number 15.
            element.AddText(sNames.FncShort[15] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString(15, key), 4, 1);
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class SecZone : TTObject, ICloneable
    {
        /// <summary>
        /// SecZone carries only its name; it is cloneable, but it is not IPrintable and so has no
        /// Print entry.
        /// </summary>
        public SecZone(string name) : base(name) { }
    }

    /// <summary>
    /// A room. Its 6-byte record holds the audio zone first, then 5 sensor zones, in the order
    /// an input interface record holds its audio and sensor zone.
    /// </summary>
    [Serializable]
    public class Room : TTObject, ICloneable, IPrintable
    {
        private int mIconNr;
        /// <summary>
        /// Index 0 is the audio zone and 1 and up are sensor zones. GetSensorZone(index) reads
        /// mRecord[index + 1], so sensor indexes 0 to 4 cover a 6-entry record.
        /// </summary>
        private int[] mRecord;

        public Room(string name)
            : base(name)
        {
            // A new room gets six zeros: no audio zone and no sensor zones.
            mRecord = new int[6];
        }

        public Room(string name, int iconNr, int[] record)
            : base(name)
        {
            mIconNr = iconNr;
            // The array is kept as given. Print loops to its length, so a longer record prints
            // more sensor lines and a shorter one fewer.
            mRecord = record;
        }

        public int GetIconNr()
        {
            return mIconNr;
        }

        public int GetAudioZone()
        {
            return mRecord[0];
        }

        public int GetSensorZone(int index)
        {
            // E.g. GetSensorZone(0) returns mRecord[1]; index 5 on a 6-entry record throws
            // IndexOutOfRangeException.
            return mRecord[index + 1];
        }

        /// <summary>
        /// The audio zone and the sensor zones the room has; zone 0 is none.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.FncShort[(int)Tables.fnctype.ROOM_FNC] + " " + key.ToString().PadLeft(2, '0') + " " + tabel.MakeString((int)Tables.fnctype.ROOM_FNC, key), 4, 1);
            element.AddBlankLine(6);
            if (mRecord[0] != 0)
                element.AddText(new string[] { sNames.FncShort[(int)Tables.fnctype.AUDIO_FNC], tabel.MakeString((int)Tables.fnctype.AUDIO_FNC, mRecord[0]) }, new int[] { 10, 80 }, 3);
            // The loop starts at 1 because slot 0 is the audio zone printed above. A record {4, 0,
            // 7, 0, 0, 0} prints audio zone 4 and sensor zone 7.
            for (int i = 1; i < mRecord.Length; i++)
            {
                if (mRecord[i] != 0)
                    element.AddText(new string[] { sNames.FncShort[(int)Tables.fnctype.SENS_FNC], tabel.MakeString((int)Tables.fnctype.SENS_FNC, mRecord[i]) }, new int[] { 10, 80 }, 3);
            }
            element.AddBlankLine();
        }
    }
}
