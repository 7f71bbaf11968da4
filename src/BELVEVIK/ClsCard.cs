using System;
using ELTANEX;

namespace Belvevik
{
    /// <summary>
    /// Cardsoft card record, stored in ELTANEX.Tables.cards: the card's number, its holder's name,
    /// its reader (the address of the card reader interface) and the function set it starts.
    /// </summary>
    [Serializable]
    public class ClsCard
    {
        public string mNr, mName;
        public int mReader;
        public FncSet mFncSet;

        public ClsCard(int reader)
        {
            mNr = "";
            mName = "";
            mReader = reader;
            mFncSet = new FncSet();
        }
    }
}
