/*
 * Checks what a new installation's tables hold and how they behave when objects are named, modules
 * are deleted or a file is checked. Each test builds its own Tables through NewInstallation, which
 * runs InitTabel right after construction, so the fixed objects, rooms and limits exist before any
 * assertion. WithModules adds modules on top of such an installation. FindLastFunction is reached
 * by reflection because it is not public. The one test that changes the global Belvevik.SortOrder
 * restores it in a finally block, so later tests see the old order.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using ELTANEX;
using Xunit;

namespace BELVEVIK.Tests
{
    public class TablesTests
    {
        // A new installation as FormMain.NewWELSAREX makes it.
        private static Tables NewInstallation(int system)
        {
            Tables tabel = new Tables(system);
            tabel.InitTabel();
            return tabel;
        }

        private static int FindLastFunction(Tables tabel, int fnc)
        {
            // GetMethod returns null if the method is renamed, so the call then fails with a
            // NullReferenceException. The boxed result is unboxed to int.
            return (int)typeof(Tables).GetMethod("FindLastFunction", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabel, new object[] { fnc });
        }

        // Limits: inputs, outputs, relays, dimmers, motors, sensors, audio zones, clocks.
        [Theory]
        [InlineData(TelBase.WXGA, new[] { 100, 67, 240, 120, 88, 36, 32, 70 }, new[] { "Remote master" }, new string[0])]
        [InlineData(TelBase.DIN, new[] { 51, 36, 120, 56, 56, 24, 16, 100 }, new[] { "Remote master" }, new string[0])]
        [InlineData(TelBase.MICROS, new[] { 36, 23, 96, 24, 32, 18, 10, 50 },
            new[] { "Remote master", "MICROS input 1", "MICROS input 2", "MICROS input 3", "MICROS input 4", "MICROS analog input" },
            new[] { "MICROS output 1", "MICROS output 2", "MICROS output 3" })]
        public void NewInstallationHasTheLimitsAndObjectsOfItsSystem(int system, int[] limits, string[] inputs, string[] outputs)
        {
            Tables tabel = NewInstallation(system);
            // The array follows the order of the limits list above the theory. For MICROS that
            // gives 36 inputs, 23 outputs and 96 relays.
            Assert.Equal(limits, new[] { tabel.GetMaxIInterfaces(), tabel.GetMaxOInterface(), tabel.GetMaxRelais(), tabel.GetMaxDimmer(),
                tabel.GetMaxMotor(), tabel.GetMaxSensor(), tabel.GetMaxAudio(), tabel.GetMaxClocks() });
            // Names are read through GetName with table 100, in the order the Keys collection
            // yields them, so the expected list also checks the order of the fixed inputs.
            Assert.Equal(inputs, tabel.iinterfaces.Keys.Select(k => tabel.GetName(100, k)));
            Assert.Equal(outputs, tabel.ointerfaces.Values.Select(o => o.GetName()));
            Assert.Equal(new[] { "None", "Kitchen", "Living room", "Bedroom", "Garden" }, tabel.rooms.Keys.Select(k => tabel.GetName(101, k)));
            // New modules go to the first address above the fixed ones, below the system's limit.
            Assert.Equal(inputs.Length, tabel.GetNextInputAdress());
            Assert.Equal(outputs.Length, tabel.GetNextOutputAdress());
            // The limit is an exclusive bound. For WXGA, address 99 is still free and 100 is
            // refused.
            Assert.True(tabel.IInterfaceFree(limits[0] - 1));
            Assert.False(tabel.IInterfaceFree(limits[0]));
        }

        [Fact]
        public void ANamedRelayOfTheMicrosIsFoundByName()
        {
            Tables tabel = NewInstallation(TelBase.MICROS);
            // Before any relay has a name, table 1 has no last function and relay 11 reads as an
            // empty name.
            Assert.Equal(0, FindLastFunction(tabel, 1));
            Assert.Equal("", tabel.GetName(1, 11));
            // Relay 11 is slot 2 of the fixed output with latch 1: 1 * 8 + 2 + 1.
            Output lamp = tabel.ointerfaces[1].GetOutput(2);
            lamp.SetName("Hall lamp");
            lamp.SetRoom(2);
            lamp.SetIcon(2);
            Assert.Equal("Hall lamp", tabel.GetName(1, 11));
            Assert.Equal(11, FindLastFunction(tabel, 1));
            // The key is padded to three characters and followed by two spaces, then room 2, then
            // the kind from icon 2, then the name.
            Assert.Equal(" 11  Living room - Light - Hall lamp", tabel.MakeString(1, 11));
            int sortOrder = Belvevik.Belvevik.SortOrder;
            try
            {
                Belvevik.Belvevik.SortOrder = 2;
                // Sort order 2 puts the kind before the room. The key and the name keep their
                // places.
                Assert.Equal(" 11  Light - Living room - Hall lamp", tabel.MakeString(1, 11));
            }
            finally
            {
                Belvevik.Belvevik.SortOrder = sortOrder;
            }
            Assert.Equal("No function", tabel.MakeString(0, 0));
            // The rooms table holds five entries, None to Garden, so its last key is 4.
            Assert.Equal(4, FindLastFunction(tabel, 101));
            // An empty table has no last function.
            Assert.Equal(0, FindLastFunction(tabel, 8));
        }

        // Keys 10 to 15: a sensor module of kind 42 over 10 and 11 (its count on 10), an audio
        // module of kind 22 on 12 with two children of the given kind on 13 and 14, and an
        // interface of kind 24 on 15.
        private static Tables WithModules(int child)
        {
            Tables tabel = NewInstallation(TelBase.WXGA);
            tabel.iinterfaces.Add(10, new IInterface("Sensors", 42));
            // Only key 10 gets options, so the two halves of the sensor module differ and the
            // deletion must find the module from either key.
            tabel.iinterfaces[10].setOptions(2);
            tabel.iinterfaces.Add(11, new IInterface("Sensors", 42));
            tabel.iinterfaces.Add(12, new IInterface("Audio", 22));
            tabel.iinterfaces.Add(13, new IInterface("Audio 1", child));
            tabel.iinterfaces.Add(14, new IInterface("Audio 2", child));
            tabel.iinterfaces.Add(15, new IInterface("Hall", 24));
            return tabel;
        }

        [Theory]
        [InlineData(11, 23, new[] { 12, 13, 14, 15 }, "Audio 1")]
        [InlineData(12, 23, new[] { 10, 11, 15 }, null)]
        [InlineData(12, 28, new[] { 10, 11, 15 }, null)]
        [InlineData(13, 23, new[] { 10, 11, 12, 13, 15 }, "Audio 2")]
        [InlineData(13, 28, new[] { 10, 11, 12, 13, 15 }, "Audio 2")]
        public void DeletingAnInterfaceRemovesItsModuleAndMovesUpTheLaterChildren(int key, int child, int[] left, string on13)
        {
            Tables tabel = WithModules(child);
            // Running the deletion on another task with a five-second wait makes a deletion that
            // never returns fail the test instead of stalling the run.
            Assert.True(System.Threading.Tasks.Task.Run(() => tabel.DeleteIInterface(key)).Wait(5000));
            // Keys below 10 belong to the fixed objects of the installation and are left out.
            Assert.Equal(left, tabel.iinterfaces.Keys.Where(k => k >= 10));
            if (on13 != null)
                Assert.Equal(on13, tabel.iinterfaces[13].GetName());
        }

        [Fact]
        public void AFileWithAWrongHeaderIsRefused()
        {
            // A random folder name keeps concurrent runs from sharing files. The whole folder is
            // removed in the finally block.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                // A clock file's header.
                string file = Path.Combine(dir, "clocks.welsarex");
                File.WriteAllBytes(file, new byte[] { 84, 68, 83, 2, 1 });
                welsarexLezer lezer = new welsarexLezer();
                // A wrong header and a file that does not exist both give 0 from each check.
                Assert.Equal(0, lezer.CheckFileVersion(file));
                Assert.Equal(0, lezer.CheckSystem(file));
                string missing = Path.Combine(dir, "missing.welsarex");
                Assert.Equal(0, lezer.CheckFileVersion(missing));
                Assert.Equal(0, lezer.CheckSystem(missing));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
