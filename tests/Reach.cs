using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Belvevik;
using ELTANEX;

namespace BELVEVIK.Tests
{
    // What the tests share: the forms' own members, reached as their handlers and designer join
    // them, and the main window of a new installation.
    internal static class Reach
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        internal static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Members).Invoke(form, args);
        }

        internal static void Click(Button button)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        // The lamp of the CYLADEX icon library that the build puts beside the program, as
        // ReadGuiIcons reads it: its "-on" picture, the path written with backslashes.
        internal static GuiIcon Lamp()
        {
            string folder = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
            GuiIcon icon = new GuiIcon(folder + "\\GUI Icons\\CYLADEX\\Lights\\Lamp-on.gif", "Lamp", null, (int)GuiIcons.LIGHT, true, false);
            icon.SetImage(icon.mPath);
            return icon;
        }

        // A main window holding a new MICROS installation of version 2.80, as NewWELSAREX leaves it.
        internal static FormMain NewMicros()
        {
            FormMain form = new FormMain();
            Belvevik.Belvevik.Version = 80;
            form.tabel = new Tables(TelBase.MICROS);
            form.tabel.InitTabel();
            form.TDSSystem = TelBase.MICROS;
            return form;
        }
    }

    // A comparer of another assembly than the program's, for a sorted list of the tables.
    [Serializable]
    public class ForeignComparer : System.Collections.Generic.IComparer<int>
    {
        public int Compare(int x, int y)
        {
            return x.CompareTo(y);
        }
    }
}
