using System;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class OInterface : TTObject, ICloneable, IPrintable
    {
        private int mKind;
        /// <summary>
        /// Block number on the bus: output slot j is load latch * 8 + j + 1 (motors latch * 4).
        /// </summary>
        private int mLatch;
        private Output[] mOutputs;

        /// <summary>
        /// A new module gets 8 unnamed outputs, which count as unassigned.
        /// </summary>
        public OInterface(string name, int kind, int latch)
            : base(name)
        {
            mKind = kind;
            mLatch = latch;
            mOutputs = new Output[8];
            for (int i = 0; i < mOutputs.Length; i++)
                mOutputs[i] = new Output("", 0, 0, 0, 0);
        }

        public OInterface(string name, int kind, int latch, Output[] outputs)
            : base(name)
        {
            mKind = kind;
            mLatch = latch;
            mOutputs = outputs;
        }

        public int GetKind()
        {
            return mKind;
        }

        public void SetKind(int kind)
        {
            mKind = kind;
        }

        /// <summary>
        /// 2 relays, 3 dimmers, 4 motors (GROUPS.OUT_RELAYS/OUT_DIMMERS/OUT_MOTORS), from the list
        /// group Belvevik.GetListGroup gives the kind: motor (12) and dimmer (13) modules, every
        /// other kind relays. The fixed MICROS outputs 101-103 become relay kind 111 when
        /// FormOption leaves the MICROS.
        /// </summary>
        public int GetGroup()
        {
            switch (Belvevik.Belvevik.GetListGroup(mKind))
            {
                case 12:
                    return (int)GROUPS.OUT_MOTORS;
                case 13:
                    return (int)GROUPS.OUT_DIMMERS;
                default:
                    return (int)GROUPS.OUT_RELAYS;
            }
        }

        public int GetLatch()
        {
            return mLatch;
        }

        public void SetLatch(int latch)
        {
            mLatch = latch;
        }

        public Output GetOutput(int index)
        {
            return mOutputs[index];
        }

        /// <summary>
        /// Deep copy through serialization, so the copy has its own outputs.
        /// </summary>
        public OInterface Clone()
        {
            return (OInterface)((ICloneable)this).Clone();
        }

        /// <summary>
        /// The module, then each output under the number FormPrint gives it in the relay, dimmer
        /// or motor list.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            element.AddText(sNames.IntShort[mKind] + " " + key.ToString().PadLeft(2, '0') + " " + GetName(), 4, 1);
            element.AddBlankLine(6);
            int count = 8;
            int first = mLatch * 8 + 1;
            if (GetGroup() == (int)GROUPS.OUT_DIMMERS)
            {
                first += 1000;
            }
            else if (GetGroup() == (int)GROUPS.OUT_MOTORS)
            {
                count = 4;
                first = 2000 + mLatch * 4 + 1;
            }
            for (int j = 0; j < count; j++)
                mOutputs[j].Print(element, tabel, first + j, Extended);
            element.AddBlankLine();
        }
    }

    [Serializable]
    public class Output : Function, IPrintable
    {
        private int mRelType;
        /// <summary>
        /// For a dimmer output this is its pulse time (welsarexLezer.CheckOldFnc).
        /// </summary>
        private int mOptie;

        /// <summary>
        /// room and icon are bytes of the old output record, room first as in the old general
        /// mood record.
        /// </summary>
        public Output(string name, int relType, int optie, int room, int icon)
            : base(name, icon, room)
        {
            mRelType = relType;
            mOptie = optie;
        }

        public int GetPulseTime()
        {
            return mOptie;
        }

        public int GetRelType()
        {
            return mRelType;
        }

        /// <summary>
        /// One line. key is the number FormPrint gives the output: relays from 1, dimmers from
        /// 1001, motors from 2001.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames sNames = new ShortNames();
            int fnc = 1;
            int ld = key;
            if (key > 2000)
            {
                fnc = 103;
                ld = key - 2000;
            }
            else if (key > 1000)
            {
                fnc = 2;
                ld = key - 1000;
            }
            element.AddText(new string[] { sNames.FncShort[fnc], tabel.MakeString(fnc, ld) }, new int[] { 10, 80 }, 3);
        }
    }
}
