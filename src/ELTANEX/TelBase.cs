/*
 * Holds fixed integer codes: one Role enum value and three system-kind constants.
 */
using System;

namespace ELTANEX
{
    public enum Role { Fans = 7 }

    public static class TelBase
    {
        public const int WXGA = 0;   // PROJECT
        public const int DIN = 1;    // COMPACT
        public const int MICROS = 3; // MICROS
    }
}
