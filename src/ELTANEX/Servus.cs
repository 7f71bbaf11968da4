using System;
using System.Collections.Generic;

namespace ELTANEX
{
    /// <summary>
    /// The lists of a Servus panel, which FormMain also writes into the web server file. icons is
    /// indexed [icon, room - 1] with the icon and room of Tables.FunctionTest; rooms holds entry
    /// room - 1 for each room: function 101, the room, and the room's icon, with load 0 for a room
    /// that is not listed.
    /// </summary>
    [Serializable]
    public class Servus
    {
        public ItemList[,] icons;
        public ItemList rooms;

        public Servus()
        {
            rooms = new ItemList(new int[50], new int[50], new int[50], 0);
            icons = new ItemList[8, 50];
            for (int icon = 0; icon < 8; icon++)
                for (int room = 0; room < 50; room++)
                    icons[icon, room] = new ItemList(new int[50], new int[50], new int[50], 0);
        }

        public Servus(ItemList paneel, ItemList[,] knoppen)
        {
            rooms = paneel;
            icons = knoppen;
        }

        /// <summary>
        /// Brings the lists in line with the tables. Each cell keeps, in its order, the items that
        /// still fall in it, and gets every named relay, dimmer, mood, motor, sensor zone, audio
        /// zone and flag (the functions the web server names) that falls in it and is missing.
        /// With emptyFirst true the cells are emptied first. The cells of a room that is not in the tables
        /// are emptied; a room is listed when a cell of it holds an item.
        /// </summary>
        public void CheckServusList(bool emptyFirst, Tables tabel)
        {
            int[] functions = { 1, 2, 8, 9, 10, 55, 20, 31, 15 };
            List<int[]> found = new List<int[]>();
            foreach (int fnc in functions)
            {
                // Sensor and audio zones start at 1, and FindLastFunction gives their last key - 1.
                int first = (fnc == (int)Tables.fnctype.SENS_FNC || fnc == (int)Tables.fnctype.AUDIO_FNC) ? 1 : 0;
                int last = tabel.FindLastFunction(fnc) + first;
                for (int ld = first; ld <= last; ld++)
                {
                    if (tabel.FunctionExist(fnc, ld))
                        found.Add(new int[] { fnc, ld });
                }
            }

            rooms.count = 0;
            for (int room = 0; room < 50; room++)
            {
                bool exists = tabel.rooms.ContainsKey(room + 1);
                bool used = false;
                for (int icon = 0; icon < 8; icon++)
                {
                    ItemList list = icons[icon, room];
                    int n = 0;
                    for (int i = 0; exists && !emptyFirst && i < list.count; i++)
                    {
                        if (InCell(tabel, list.fnc[i], list.load[i], icon, room + 1))
                        {
                            list.fnc[n] = list.fnc[i];
                            list.load[n] = list.load[i];
                            list.options[n] = list.options[i];
                            n++;
                        }
                    }
                    list.count = n;
                    for (int i = 0; exists && i < found.Count; i++)
                    {
                        int[] item = found[i];
                        if (list.count < list.fnc.Length && !list.Contains(item[0], item[1]) && InCell(tabel, item[0], item[1], icon, room + 1))
                        {
                            list.fnc[list.count] = item[0];
                            list.load[list.count] = item[1];
                            list.options[list.count] = 0;
                            list.count++;
                        }
                    }
                    if (list.count > 0)
                        used = true;
                }
                rooms.fnc[room] = (int)Tables.fnctype.ROOM_FNC;
                rooms.load[room] = 0;
                rooms.options[room] = 0;
                if (used)
                {
                    rooms.load[room] = room + 1;
                    rooms.options[room] = tabel.rooms[room + 1].GetIconNr();
                    rooms.count = room + 1;
                }
            }
        }

        /// <summary>
        /// An item of an older project may name a function that no longer exists, which the
        /// table lookups answer with an exception.
        /// </summary>
        private static bool InCell(Tables tabel, int fnc, int ld, int icon, int room)
        {
            try
            {
                return tabel.FunctionExist(fnc, ld) && tabel.FunctionTest(fnc, ld, icon, room);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }


    [Serializable]
    public class ItemList
    {
        public int[] load;
        public int[] fnc;
        public int[] options;
        /// <summary>
        /// The number of items in use, from index 0.
        /// </summary>
        public int count;

        public ItemList(int[] load, int[] fnc, int[] opt, int cnt)
        {
            this.load = load;
            this.fnc = fnc;
            this.options = opt;
            this.count = cnt;
        }

        internal bool Contains(int f, int l)
        {
            for (int i = 0; i < count; i++)
            {
                if (fnc[i] == f && load[i] == l)
                    return true;
            }
            return false;
        }
    }
}
