/*
 * Pairs an integer index with a display name; ToString returns only the name, so the index is
 * reachable only through GetIndex.
 */
using System;

namespace Belvevik
{
    internal class CmbObject
    {
        private int mIndex;
        private String mName;

        public CmbObject(int index, String name)
        {
            this.mIndex = index;
            this.mName = name;
        }

        public override String ToString()
        {
            return mName;
        }

        public int GetIndex()
        {
            return mIndex;
        }
    }
}
