using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ELTANEX
{
    /// Base of all named table objects (ObjectList<TKey,TValue> constraint: TValue : TTObject, ICloneable)
    [Serializable]
    public abstract class TTObject : ICloneable
    {
        private string mName;

        protected TTObject(string name)
        {
            mName = name;
        }

        public string GetName()
        {
            return mName;
        }

        public void SetName(string name)
        {
            mName = name;
        }

        /// <summary>
        /// Deep copy through serialization, as in TimedFnc.Clone. ObjectList.Clone copies its
        /// entries through this.
        /// </summary>
        object ICloneable.Clone()
        {
            BinaryFormatter bformatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            bformatter.Serialize(stream, this);
            stream.Position = 0;
            return bformatter.Deserialize(stream);
        }
    }

    /// Base of functions that carry room + icon (FunctionList<TKey,TValue> constraint: TValue : Function, ICloneable)
    [Serializable]
    public abstract class Function : TTObject
    {
        private int mIcon;
        private int mRoom;

        protected Function(string name) : base(name) { }

        protected Function(string name, int icon, int room)
            : base(name)
        {
            mIcon = icon;
            mRoom = room;
        }

        public int GetIcon()
        {
            return mIcon;
        }

        public int GetRoom()
        {
            return mRoom;
        }

        public void SetIcon(int icon)
        {
            mIcon = icon;
        }

        public void SetRoom(int room)
        {
            mRoom = room;
        }
    }
}
