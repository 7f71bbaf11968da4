using System;
using System.Collections.Generic;
using Belvevik;

namespace ELTANEX
{
    [Serializable]
    public class Servus
    {
        public ItemList[,] icons;
        public ItemList rooms;
        public Servus() { }
        public Servus(ItemList paneel, ItemList[,] knoppen) { }
        public void CheckServusList(bool b, Tables tabel) { throw new NotImplementedException(); }
    }


    [Serializable]
    public class ItemList
    {
        public int[] load;
        public int[] fnc;
        public int[] options;
        public int count;
        public ItemList(int[] load, int[] fnc, int[] opt, int cnt) { }
    }
}
