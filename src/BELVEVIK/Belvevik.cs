using System;
using System.Windows.Forms;

namespace Belvevik
{
    /// <summary>
    /// Program-wide values and the entry point.
    /// </summary>
    public static class Belvevik
    {
        public static int Version;
        public static string FileName;
        public static int SortOrder;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMain frmMain = new FormMain();
            SortOrder = frmMain.Glb.sortorder;
            frmMain.ShowForm(args);
        }

        /// <summary>
        /// The list and dialog group of an interface kind, the ZONE_* and OZONE_* values of
        /// FormList: inputs 1 general, 2 analog, 4 audio and 8 for modules of eight digital
        /// inputs; outputs 11 relay, 12 motor, 13 dimmer.
        /// </summary>
        public static int GetListGroup(int kind)
        {
            switch (kind)
            {
                case 9: case 10: case 17: case 18: case 19: case 20:
                    return 8;
                case 11: case 12: case 21: case 42: case 247:
                    return 2;
                case 14: case 15: case 22: case 23: case 27: case 28: case 36: case 40: case 41:
                    return 4;
                case 101: case 102: case 103: case 111: case 112: case 113: case 151: case 248:
                    return 11;
                case 201: case 202:
                    return 12;
                case 114: case 131: case 140: case 250: case 251:
                    return 13;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// 0 PROJECT, 1 COMPACT, 3 MICROS, as FormMain.Sys.
        /// </summary>
        public static string GetSystemName(int system)
        {
            return new string[] { "PROJECT", "COMPACT", "", "MICROS" }[system];
        }

        /// <summary>
        /// A value in central-unit units back to what the user sees, the inverse of GlbVar's
        /// get*TDS. Type 1 is a temperature in half degrees, offset by 80 unless it is a delta;
        /// other types (humidity) are taken as they are.
        /// </summary>
        public static float TDSSensValToAsc(int val, int type, bool delta)
        {
            if (type != 1)
                return val;
            if (delta)
                return val / 2f;
            return (val - 80) / 2f;
        }
    }
}
