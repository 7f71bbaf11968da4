/*
 * Builds lookup tables that turn numeric codes into short display labels. Menu page labels come
 * from the localized BelvevikNames resources, while module function and interface codes map to
 * fixed three-character strings. All three tables are filled once in the constructor and exposed
 * as public fields, so a caller creates one instance and then indexes Menus, FncShort or IntShort
 * directly.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace Belvevik {
	public class ShortNames
	{
		/// <summary>
		/// Read in the constructor to fill Menus.
		/// </summary>
		private System.Resources.ResourceManager Rsm;
		/// <summary>
		/// Keyed by the integer value of each PrintEngine.MENUPAGE member, and Dictionary.Add
		/// throws if two of those members share a value.
		/// </summary>
		public Dictionary<int, string> Menus;
		/// <summary>
		/// Maps Belvevik.NET module function types to a text that is displayed for that function.
		/// </summary>
		public string[] FncShort = new string[256];


		/// <summary>
		/// For every Belvevik.NET Module Identification maps its Input and/or Output to be displayed
		/// on the Diagram and Network Master View
		/// Uses 3-letter encodings to know what this block does at a glance
		/// </summary>
		public string[] IntShort = new string[256]; //shortname for every interface

		/// <summary>
		/// Each array index is written on its own, so the order of the assignments does not matter.
		/// Slots that are never assigned stay null, so callers must expect null for unknown codes.
		/// </summary>
		public ShortNames()
		{
			// Names are read from the BelvevikNames resources in the assembly that holds FormMain.
			// A missing resource name yields null rather than an exception.
			Rsm = new  System.Resources.ResourceManager("BELVEVIK.NET.Resources.BelvevikNames", typeof(FormMain).Assembly);
			Menus = new Dictionary<int, string>();
			Menus.Add((int)PrintEngine.MENUPAGE.MENU, Rsm.GetString("MENU"));
			Menus.Add((int)PrintEngine.MENUPAGE.UP, Rsm.GetString("UP"));
			Menus.Add((int)PrintEngine.MENUPAGE.DOWN, Rsm.GetString("DOWN"));
			Menus.Add((int)PrintEngine.MENUPAGE.ZONE_ON_OFF, Rsm.GetString("ZONE_ON_OFF"));
			Menus.Add((int)PrintEngine.MENUPAGE.SYSTEM_MODE, Rsm.GetString("SYSTEM_MODE"));
			Menus.Add((int)PrintEngine.MENUPAGE.SPEED_MODE, Rsm.GetString("SPEED_MODE"));
			Menus.Add((int)PrintEngine.MENUPAGE.PRESET_DAY, Rsm.GetString("PRESET_DAY"));
			Menus.Add((int)PrintEngine.MENUPAGE.PRESET_NIGHT, Rsm.GetString("PRESET_NIGHT"));
			Menus.Add((int)PrintEngine.MENUPAGE.PRESET_STANDBY, Rsm.GetString("PRESET_STANDBY"));
			// The index is the function code and the value is its label. Code 0 maps to NO, and
			// several codes share one label, as in the TMP and AUD groups.
			FncShort[0] = "NO";
			FncShort[1] = "REL";
			FncShort[2] = "DIM";
			FncShort[3] = "PRS";
			FncShort[4] = "IFE";
			FncShort[54] = "MSG";
			FncShort[5] = "TMD";
			FncShort[6] = "MTR";
			FncShort[55] = "U/D";
			FncShort[7] = "FAN";
			FncShort[8] = "LMD";
			FncShort[9] = "TLM";
			FncShort[10] = "GMD";
			FncShort[11] = "TRA";
			FncShort[12] = "MOD";
			FncShort[51] = "BZR";
			FncShort[52] = "KEY";
			FncShort[14] = "REG";
			FncShort[15] = "FLG";
			FncShort[20] = "SEN";
			FncShort[21] = "TMP";
			FncShort[22] = "TMP";
			FncShort[24] = "TMP";
			FncShort[26] = "TMP";
			FncShort[25] = "TMP";
			FncShort[93] = "TMP";
			FncShort[23] = "TMP";
			FncShort[90] = "TMP";
			FncShort[91] = "TMP";
			FncShort[92] = "TMP";
			FncShort[30] = "LCD";
			FncShort[31] = "AZN";
			FncShort[32] = "AUD";
			FncShort[33] = "AUD";
			FncShort[34] = "AUD";
			FncShort[36] = "AUD";
			FncShort[37] = "AUD";
			FncShort[38] = "AUD";
			FncShort[39] = "AUD";
			FncShort[40] = "AUD";
			FncShort[41] = "AUD";
			FncShort[42] = "AUD";
			FncShort[44] = "AUD";
			FncShort[71] = "AUD";
			FncShort[72] = "AUD";
			FncShort[73] = "AUD";
			FncShort[35] = "AUD";
			FncShort[43] = "AUD";
			FncShort[45] = "AUD";
			FncShort[46] = "AUD";
			FncShort[47] = "AUD";
			FncShort[48] = "AUD";
			FncShort[49] = "AUD";
			FncShort[74] = "AUD";
			FncShort[75] = "AUD";
			FncShort[76] = "AUD";
			FncShort[77] = "AUD";
			FncShort[78] = "AUD";
			FncShort[79] = "AUD";
			FncShort[80] = "AUD";
			FncShort[81] = "AUD";
			FncShort[82] = "AUD";
			FncShort[83] = "AUD";
			FncShort[84] = "AUD";
			FncShort[85] = "AUD";
			FncShort[86] = "AUD";
			FncShort[87] = "AUD";
			FncShort[16] = "DUD";
			FncShort[18] = "DUP";
			FncShort[19] = "DDO";
			FncShort[35] = "AUD";
			FncShort[43] = "AUD";
			FncShort[45] = "AUD";
			FncShort[46] = "AUD";
			FncShort[47] = "AUD";
			FncShort[48] = "AUD";
			FncShort[49] = "AUD";
			FncShort[60] = "CON";
			FncShort[53] = "SER";

			FncShort[65] = "TMP";
			FncShort[66] = "AUD";
			FncShort[61] = "SEC";
			FncShort[189] = "SEC";
			// The trailing space pads these two-letter labels to the same three-character width as
			// the others.
			FncShort[101] = "RM ";
			FncShort[102] = "LD ";
			FncShort[103] = "MOT";

			FncShort[110] = "INP";
			FncShort[111] = "INP";
			FncShort[112] = "INP";
			FncShort[113] = "INP";
			FncShort[114] = "INP";
			FncShort[115] = "INP";
			FncShort[116] = "INP";
			FncShort[117] = "INP";
			// Interface codes index IntShort the same way, and code 0 and any gaps stay null.
			// Reading an index above 255 throws IndexOutOfRangeException, because both arrays hold
			// exactly 256 slots.
			IntShort[1] = "REM";
			IntShort[2] = "TT2";
			IntShort[4] = "TT4";
			IntShort[5] = "LCD";
			IntShort[6] = "ITA";
			IntShort[8] = "TT8";
			IntShort[9] = "DIG";
			IntShort[10] = "DIG";
			IntShort[11] = "ANA";
			// High codes can share labels with low ones: 247 reads ANA like 11 and 12, and 248
			// reads ROB like 151.
			IntShort[247] = "ANA";
			IntShort[12] = "ANA";
			IntShort[13] = "TEL";
			IntShort[14] = "PX6";
			IntShort[15] = "RC5";
			IntShort[16] = "INT";

			IntShort[17] = "SIN";
			IntShort[18] = "SIN";
			IntShort[19] = "SIN";
			IntShort[20] = "SIN";
			IntShort[21] = "SIN";

			IntShort[22] = "BEO";
			IntShort[23] = "B&O";
			IntShort[24] = "GAL";
			IntShort[25] = "CHR";
			IntShort[26] = "VFD";
			IntShort[27] = "BOS";
			IntShort[28] = "BOS";
			IntShort[29] = "SCR";
			IntShort[30] = "D16";
			IntShort[31] = "D16";

			IntShort[101] = "SOU";
			IntShort[102] = "SOU";
			IntShort[103] = "SOU";

			IntShort[111] = "RNO";
			IntShort[112] = "RCO";
			IntShort[113] = "SSR";
			IntShort[114] = "SSD";

			IntShort[151] = "ROB";
			IntShort[248] = "ROB";
			IntShort[201] = "MOB";
			IntShort[202] = "MDC";
			IntShort[131] = "DIM";
			IntShort[251] = "DOB";
			IntShort[250] = "TLD";
			IntShort[140] = "DTR";

			IntShort[32] = "SCR";
			IntShort[35] = "CHR";
			IntShort[36] = "AUD";
			IntShort[37] = "XAN";
			IntShort[38] = "LAT";
			IntShort[39] = "LAT";
			IntShort[33] = "TVI";
			IntShort[40] = "BOS";
			IntShort[41] = "BOS";
			IntShort[43] = "LCD";
			IntShort[44] = "LCD";
			// Assignments are not in code order: 42 is set after 43 and 44. This has no effect,
			// since each write targets its own slot.
			IntShort[42] = "AIR";
		}

	}
}
