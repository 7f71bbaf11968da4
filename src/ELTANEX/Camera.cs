/*
 * Camera adds four per-entry arrays to Tuner: two integer arrays and two string arrays. The full
 * constructor keeps references to the caller's arrays as given. The parameterless constructor
 * allocates 50 entries each, filling the string arrays with empty strings. Clone round-trips the
 * whole object graph through binary serialization, so every referenced type must be serializable.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ELTANEX
{
    [Serializable]
    public class Camera : Tuner
    {
        public int[] fnc;
        public int[] ld;
        public String[] dtmfdoor;
        public String[] dtmftalk;

        public Camera(int[] freq, String[] names, int[] fncs, int[] lds, String[] dtmfDoor, String[] dtmfTalk)
            : base(freq, names)
        {
            fnc = fncs;
            ld = lds;
            dtmfdoor = dtmfDoor;
            dtmftalk = dtmfTalk;
        }

        public Camera()
            : base(2)
        {
            fnc = new int[50];
            ld = new int[50];
            dtmfdoor = new string[50];
            dtmftalk = new string[50];
            for (int i = 0; i < 50; i++)
            {
                dtmfdoor[i] = "";
                dtmftalk[i] = "";
            }
        }

        /// <summary>
        /// Kopiert das Object ohne Referenzen.
        /// </summary>
        /// <returns>Geklontes Objekt</returns>
        public Camera Clone()
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, this);
            // Rewinds the stream; deserializing from the end position left by Serialize would find
            // no data.
            ms.Position = 0;
            return (Camera)(bf.Deserialize(ms));
        }
    }
}
