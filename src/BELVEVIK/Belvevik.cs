using System;
namespace Belvevik
{
    /// Static application globals (class Belvevik in namespace Belvevik); probably also hosts Main.
    public static class Belvevik
    {
        public static int Version;
        public static string FileName;
        public static int SortOrder;
        public static int GetListGroup(int kind) { throw new NotImplementedException(); }
        public static string GetSystemName(int system) { throw new NotImplementedException(); }
        public static float TDSSensValToAsc(int val, int type, bool delta) { throw new NotImplementedException(); }
        [STAThread] static void Main(string[] args) { throw new NotImplementedException(); }
    }
}
