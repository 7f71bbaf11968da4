/*
 * These tests run the print engine through a preview controller, which renders pages to images
 * instead of a printer. A subclass records each text after its tokens are replaced, together with
 * the page being drawn. From this the tests check page breaks and the margin, header and footer on
 * each page, numbering by key, output kinds and the panels a message lists. The main window is
 * built without running its constructor and carries only tables and a file name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.Serialization;
using Belvevik;
using ELTANEX;
using Xunit;

namespace BELVEVIK.Tests
{
    public class PrintingTests
    {
        /// <summary>
        /// The engine as FormPrint fills it, recording every text it draws with its page number.
        /// </summary>
        class RecordingEngine : PrintEngine
        {
            public List<Tuple<int, string>> Texts = new List<Tuple<int, string>>();
            int mPage;

            public RecordingEngine(FormMain parent) : base(parent)
            {
                // The tests find page p's header on page p, so the counter moves from 0 to 1 as
                // the first page starts and goes up by one with each page after it.
                PrintPage += delegate { mPage++; };
            }

            public override string ReplaceTokens(string text)
            {
                string s = base.ReplaceTokens(text);
                // The text is recorded after replacement, so the record holds the final page
                // number and project name.
                Texts.Add(Tuple.Create(mPage, s));
                return s;
            }

            public int PageOf(string part)
            {
                // Only the first matching text counts. First throws if no text contains the part.
                return Texts.First(t => t.Item2 != null && t.Item2.Contains(part)).Item1;
            }

            /// <summary>
            /// Runs the document through a preview controller and gives its pages.
            /// </summary>
            public PreviewPageInfo[] Preview()
            {
                PreviewPrintController preview = new PreviewPrintController();
                // Printing through the preview controller keeps the rendered page images, so the
                // test can inspect their pixels.
                PrintController = preview;
                ((PrintDocument)this).Print();
                return preview.GetPreviewPageInfo();
            }
        }

        static FormMain MainWindow(Tables tabel)
        {
            // The engine reads only the project's tables and file name from the main window.
            FormMain main = (FormMain)FormatterServices.GetUninitializedObject(typeof(FormMain));
            main.tabel = tabel;
            // From this file name the header prints "Project: Villa".
            main.mFilename = "/tmp/Villa.welsarex";
            return main;
        }

        [Fact]
        public void RoomsPrintOverPagesWithHeaderAndFooterAndNoRoomSplit()
        {
            Tables tabel = new Tables(TelBase.MICROS);
            tabel.InitTabel();
            for (int i = 1; i < 50; i++)
            {
                // Each audio zone's name carries its number so that the test can find the zone's
                // page.
                tabel.audiozones.Add(i, new AudioZone(0, 0, "Zone of " + i));
                if (i > 4)
                    tabel.rooms.Add(i, new Room("Room " + i));
                // Each room is rebuilt with its own number first in its array. The test expects
                // room i to print on the same page as "Zone of i".
                tabel.rooms[i] = new Room(tabel.rooms[i].GetName(), 0, new int[] { i, 0, 0, 0, 0, 0 });
            }
            RecordingEngine engine = new RecordingEngine(MainWindow(tabel));
            // Index 0 is skipped, and the other rooms print under their index.
            for (int i = 1; i < tabel.rooms.Count; i++)
                engine.AddPrintObject(tabel.rooms.Values[i], i, 101);

            PreviewPageInfo[] previews = engine.Preview();
            int pages = previews.Length;

            // Several rooms to a page, and more pages than one.
            Assert.InRange(pages, 2, 10);
            Assert.Equal(pages, engine.Texts.Select(t => t.Item1).Max());
            // A room that does not fit starts the next page, so nothing is drawn below the margin.
            int bottom = engine.DefaultPageSettings.PaperSize.Height - engine.DefaultPageSettings.Margins.Bottom;
            foreach (PreviewPageInfo page in previews)
            {
                Bitmap image = (Bitmap)page.Image;
                for (int y = bottom + 1; y < image.Height; y++)
                    for (int x = 0; x < image.Width; x++)
                    {
                        Color c = image.GetPixel(x, y);
                        Assert.False(c.A > 0 && c.GetBrightness() < 0.8f, "ink below the margin at " + x + "," + y);
                    }
            }
            for (int i = 1; i < 50; i++)
                Assert.Equal(engine.PageOf(" " + tabel.rooms[i].GetName()), engine.PageOf("Zone of " + i));
            // Each page must carry the project name, its own page number and today's short date.
            string date = DateTime.Now.ToShortDateString();
            for (int p = 1; p <= pages; p++)
            {
                Assert.Contains(Tuple.Create(p, "Project: Villa"), engine.Texts);
                Assert.Contains(Tuple.Create(p, "Page " + p), engine.Texts);
                Assert.Contains(Tuple.Create(p, date), engine.Texts);
            }
        }

        [Fact]
        public void RoomsPrintUnderTheirOwnNumbers()
        {
            FormMain main = Reach.NewMicros();
            // With room 2 removed, the titles must skip from 01 to 03 rather than renumber the
            // rooms by position.
            main.tabel.rooms.Remove(2);
            FormPrint print = new FormPrint(main);
            System.Windows.Forms.CheckedListBox clbLists = Reach.Field<System.Windows.Forms.CheckedListBox>(print, "clbLists");
            for (int i = 0; i < clbLists.Items.Count; i++)
                clbLists.SetItemChecked(i, i == 0);
            PrintEngine engine = (PrintEngine)Reach.Call(print, "PrepareEngine");

            IEnumerable<string> titles = Reach.Field<List<PrintElement>>(engine, "mElements")
                .Select(e => Reach.Field<string>(Reach.Field<List<IPrintPrimitive>>(e, "mPrimitives")[0], "Text"));
            Assert.Equal(new[] { "RM  01  01  Kitchen", "RM  03  03  Bedroom", "RM  04  04  Garden" }, titles);
        }

        [Fact]
        public void OutputInterfacesPrintTheirOutputsAsRelaysDimmersOrMotors()
        {
            Tables tabel = new Tables(TelBase.MICROS);
            OInterface relays = new OInterface("Relays", 111, 2);
            OInterface dimmers = new OInterface("Dimmers", 131, 1);
            OInterface motors = new OInterface("Motors", 201, 3);
            relays.GetOutput(1).SetName("Porch");
            dimmers.GetOutput(0).SetName("Hall");
            motors.GetOutput(3).SetName("Blind");
            tabel.ointerfaces.Add(5, relays);
            tabel.ointerfaces.Add(6, dimmers);
            tabel.ointerfaces.Add(7, motors);
            RecordingEngine engine = new RecordingEngine(MainWindow(tabel));
            for (int i = 0; i < tabel.ointerfaces.Count; i++)
                engine.AddPrintObject(tabel.ointerfaces.Values[i], tabel.ointerfaces.Keys[i], 207);

            engine.Preview();

            List<string> texts = engine.Texts.Select(t => t.Item2).ToList();
            // The counts show that each interface prints its outputs under its own kind, and the
            // three interfaces give 8, 8 and 4 outputs.
            Assert.Equal(8, texts.Count(t => t == "REL"));
            Assert.Equal(8, texts.Count(t => t == "DIM"));
            Assert.Equal(4, texts.Count(t => t == "MOT"));
            // The numbers printed before each named output depend on the interface and the output,
            // as in Porch on output 1 of entry 5, which prints as 18.
            Assert.Contains(texts, t => t.StartsWith(" 18") && t.EndsWith("Porch"));
            Assert.Contains(texts, t => t.StartsWith(" 09") && t.EndsWith("Hall"));
            Assert.Contains(texts, t => t.StartsWith(" 16") && t.EndsWith("Blind"));
        }

        [Fact]
        public void MessageForAllPanelsListsEveryTouchPanelAndOtherwiseItsOwn()
        {
            Tables tabel = new Tables(TelBase.MICROS);
            tabel.iinterfaces.Add(3, new IInterface("Hall panel", 5));
            tabel.iinterfaces.Add(4, new IInterface("Kitchen panel", 43));
            tabel.iinterfaces.Add(5, new IInterface("Door buttons", 2));
            // A message with the TP_ON type lists every touch panel, while the other message lists
            // only its own panel.
            tabel.messages.Add(0, new Message("Welcome", "", "", (int)Tables.LCDtp.TP_ON, 0));
            tabel.messages.Add(1, new Message("Good night", "", "", 3, 0));
            RecordingEngine all = new RecordingEngine(MainWindow(tabel));
            all.AddPrintObject(tabel.messages[0], 0, 54);
            RecordingEngine one = new RecordingEngine(MainWindow(tabel));
            one.AddPrintObject(tabel.messages[1], 1, 54);

            all.Preview();
            one.Preview();

            // Door buttons would match this filter too, so their absence shows that they are not
            // counted as panels.
            Func<RecordingEngine, string[]> panels = e => e.Texts.Select(t => t.Item2).Where(t => t != null && (t.EndsWith("panel") || t.EndsWith("buttons"))).ToArray();
            Assert.Equal(new[] { " 03  Hall panel", " 04  Kitchen panel" }, panels(all));
            Assert.Equal(new[] { " 03  Hall panel" }, panels(one));
        }
    }
}
