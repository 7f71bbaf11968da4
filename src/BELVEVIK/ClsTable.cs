/*
 * Holds a 65535-byte buffer and a typed list, with two integer counters that both start at zero.
 */
using System.Collections.Generic;

namespace Belvevik
{
    public class ClsTable<T>
    {
        public int ZendLen;
        public int CompleteLen;
        public byte[] Zend;


        public List<T> Complete;

        public ClsTable()
        {
            ZendLen = 0;
            CompleteLen = 0;
            Zend = new byte[65535];
            Complete = new List<T>();
        }
    }
}
