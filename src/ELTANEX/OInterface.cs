using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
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
        /// 2 relays, 3 dimmers, 4 motors (GROUPS.OUT_RELAYS/OUT_DIMMERS/OUT_MOTORS), from the kind's
        /// short name in ShortNames.IntShort: MOB and MDC are motor modules; DIM, DTR, DOB, TLD and
        /// SSD dimmers; the others (SOU, RNO, RCO, SSR, ROB) relays. The fixed MICROS outputs
        /// 101-103 become relay kind 111 when FormOption leaves the MICROS.
        /// </summary>
        public int GetGroup()
        {
            switch (mKind)
            {
                case 201:
                case 202:
                    return 4;
                case 114:
                case 131:
                case 140:
                case 250:
                case 251:
                    return 3;
                default:
                    return 2;
            }
        }

        public int GetLatch()
        {
            return mLatch;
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
            BinaryFormatter bformatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            bformatter.Serialize(stream, this);
            stream.Position = 0;
            return (OInterface)bformatter.Deserialize(stream);
        }

        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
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
        /// x and y are the room and icon bytes of the old output record, room first as in the
        /// old general mood record.
        /// </summary>
        public Output(string name, int relType, int optie, int x, int y)
            : base(name, y, x)
        {
            mRelType = relType;
            mOptie = optie;
        }

        public int GetPulseTime()
        {
            return mOptie;
        }

        public void Print(PrintElement element, Tables tabel, int key, bool Extended) { throw new NotImplementedException(); }
    }
}
