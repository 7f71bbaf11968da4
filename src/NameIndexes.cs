/*
 * Declares five static string-to-int dictionaries shared within the assembly, and none of them is
 * created here, so each stays null until it is assigned.
 */
using System.Collections.Generic;  
using Belvevik; 

class NameIndexes
{
    internal static Dictionary<string, int> NameIndexA;
    internal static Dictionary<string, int> NameIndexB;
    internal static Dictionary<string, int> NameIndexC;
    internal static Dictionary<string, int> NameIndexD;
    internal static Dictionary<string, int> NameIndexE;
}
