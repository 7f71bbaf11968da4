/*
 * Keeps a tuner's preset table of 50 frequency slots and names, and a sorted, integer-keyed list
 * of named objects. A Tuner built from a type number fills its names from resource strings. The
 * Clone methods copy both types without sharing arrays or values with the source.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class Tuner
    {
        public int[] frequentie;
        string[] name;

        /// <summary>
        /// Excluded from serialization; only the type constructor reads it, to look up name
        /// prefixes.
        /// </summary>
        [NonSerialized]
        private ResourceManager RsmPro = new ResourceManager("BELVEVIK.NET.Resources.BelvevikNames",
        typeof(FormMain).Assembly);

        public Tuner(int[] frequencies, string[] names)
        {
            frequentie = frequencies;
            name = names;
        }

        /// <summary>
        /// Type 1 picks the radio prefix, 2 the door prefix, and any other value keeps the TV
        /// prefix, so names become prefix plus " 1" to " 50". All frequencies stay 0.
        /// </summary>
        public Tuner(int type)
        {
            string toenaamSoort;
            toenaamSoort = RsmPro.GetString("TV_preset") + " ";
            frequentie = new int[50];
            name = new string[50];
            if (type == 1) { toenaamSoort = RsmPro.GetString("Radio_preset") + " "; }
            if (type == 2) { toenaamSoort = RsmPro.GetString("Door") + " "; }
            for (int i = 0; i < this.name.Length; i++)
            {
                name[i] = toenaamSoort + (i + 1);
            }
        }

        public string GetName(int index)
        {
            // Trim drops surrounding spaces, such as the space the type constructor puts after
            // each prefix.
            return (name[index].Trim());
        }

        public void SetName(int index, string n)
        {
            name[index] = n;
        }

        // Deep Clone Tuner -----------------------------------
        public Tuner Clone()
        {
            // Copying the arrays keeps the two tuners from sharing slots. The strings are
            // immutable, so a shallow array copy is enough.
            int[] frequentieCopy = frequentie == null ? null : (int[])frequentie.Clone();
            string[] nameCopy = name == null ? null : (string[])name.Clone();
            return new Tuner(frequentieCopy, nameCopy);
        }
    }

    [Serializable]
    public class ObjectList<TKey, TValue> : SortedList<int, TValue>
        where TValue : TTObject, ICloneable
    {
        public ObjectList(int grootte)
            : base(grootte)
        {
        }

        public ObjectList()
            : base()
        {
        }

        public string GetNameByIndex(int index)
        {
            return Values[index].GetName();
        }

        public string GetName(int Ld)
        {
            // A missing key gives an empty string instead of an exception.
            if (ContainsKey(Ld))
            {
                return Values[this.IndexOfKey(Ld)].GetName();
            }
            else return "";
        }

        public ObjectList<int, TValue> Clone()
        {
            ObjectList<int, TValue> newlist = new ObjectList<int, TValue>();
            newlist.Clear();
            for (int i = 0; i < Count; i++)
            {
                // Each value is copied through its ICloneable.Clone and cast back to TValue.
                newlist.Add(Keys[i], (TValue)Values[i].Clone());
            }
            return newlist;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            for (int i = 0; i < Count; i++)
            {
                // Pairs are written as Key0/Value0, Key1/Value1 and so on, in ascending key order.
                info.AddValue("Key" + i, Keys[i]);
                info.AddValue("Value" + i, Values[i]);
            }
        }
    }
}
