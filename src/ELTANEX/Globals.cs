/*
 * Holds the installation-wide settings in one serializable object and provides a sorted lookup of
 * functions keyed by an int. GlbVar's constructor fills in defaults. Clone makes a deep copy
 * through a binary serialize and deserialize round trip. The float settings are private and
 * reached only through getters and setters, and Print writes every setting into a report through
 * PrintElement using localized resource strings. FunctionList wraps SortedList<int,TValue> with
 * lookups that return 0 or an empty string when the key is absent.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Belvevik;

namespace ELTANEX
{
    /******************************************************************
     * General variables  
    ******************************************************************/
    [Serializable()]
    public class GlbVar : IPrintable
    {
        /// <summary>
        /// Selects the heating label in Print: values 0 to 4 have a text, any other value prints an
        /// empty label.
        /// </summary>
        public int verwarming;
        /// <summary>
        /// Selects the cooling label in Print: only 0 to 2 have a text.
        /// </summary>
        public int koeling;
        public int hysHum;
        public int hysLux;
        public int outpWait;
        /// <summary>
        /// Print halves this into seconds, so the default 2 shows as 1.
        /// </summary>
        public int dlaLong;
        public int fadeIn;
        public int fadeOut;
        public int autoZomertijd;
        /// <summary>
        /// Reached through the Set and get methods below; the TDS getters derive byte values from
        /// these floats.
        /// </summary>
        private float vriesTemp;
        private float deltaTemp;
        private float analogDelta;
        /// <summary>
        /// Seven flags, index 0 for Monday through 6 for Sunday, as Print reads them; any nonzero
        /// value marks a workday. The default is Monday to Friday.
        /// </summary>
        public int[] workdays;
        public int[] TeltoString;
        public int[] TeltoNummer;
        public string adres1Ins;
        public string adres1Kl;
        public string adres2Ins;
        public string adres2Kl;
        public string nameIns;
        public string nameKl;
        public FncSet outpStart;
        public Service service;

        public GlbVar()
        {
            workdays = new int[] { 1, 1, 1, 1, 1, 0, 0 };
            adres1Ins = "";
            adres1Kl = "";
            adres2Ins = "";
            adres2Kl = "";
            nameIns = "";
            nameKl = "";
            hysHum = 5;
            hysLux = 5;
            vriesTemp = 5;
            deltaTemp = 3;
            analogDelta = 5;
            TeltoString = new int[7];
            TeltoNummer = new int[7];
            outpWait = 25;
            dlaLong = 2;
            autoZomertijd = 1;
            fadeIn = 1;
            fadeOut = 3;
            outpStart = new FncSet();
            service = new Service(new FncSet(), 40);
        }
        /// <summary>
        /// Copies the whole object graph, including the arrays, outpStart and service, so a clone
        /// can be edited without touching this instance. Serialize throws if any referenced type is
        /// not serializable.
        /// </summary>
        public GlbVar Clone()
        {
            BinaryFormatter bFormatter = new BinaryFormatter(); //BinaryFormatter može pisati u binarni file, stream i niz Byte-ova za serejalizaciju objekta.
            MemoryStream stream = new MemoryStream();
            bFormatter.Serialize(stream, this);
            // Rewinds the stream after writing; otherwise Deserialize would start reading at the
            // end of the data.
            stream.Position = 0;
            return (GlbVar)bFormatter.Deserialize(stream);
        }

        //converteer voorstelling
        public float getVriesTempVal()
        {
            return vriesTemp;
        }
        public Byte getVriesTempTDS()	//in TDS eenheid
        {
            // Doubles the value, truncates it to an int, then adds 80. For example, the default 5
            // gives 10 + 80 = 90, and 2.7 gives 5.4, truncated to 5, for 85.
            return (Byte)((int)(2f * vriesTemp) + 80);
        }
        public float getAnalogDeltaVal()
        {
            return analogDelta;
        }
        public Byte getAnalogDeltaTDS()	//in TDS eenheid
        {
            // Doubles and truncates, so the value is kept in half-degree steps: 5 gives 10, and
            // 2.2 gives 4.4, truncated to 4.
            return (Byte)(int)(2f * analogDelta);
        }
        public float getDeltaTempVal()
        {
            return deltaTemp;
        }
        public Byte getDeltaTempTDS()	//in TDS eenheid
        {
            return (Byte)(int)(2f * deltaTemp);
        }

        /// <summary>
        /// Stores the value unchanged with no range check, so an out-of-range value only shows up
        /// when a TDS getter converts it.
        /// </summary>
        public void SetDeltaTemp(float val)
        {
            deltaTemp = val;
        }
        public void SetAnalogDelta(float val)
        {
            analogDelta = val;
        }
        public void SetVriesTemp(float val)
        {
            vriesTemp = val;
        }
        /*******************************************************
         * Implementation of IPrintable
         *******************************************************/

        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            // Section and item labels come from OptionForm, day names from MainForm, and the
            // sensor heading from BelveVikRes.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.OptionForm", typeof(Belvevik.FormMain).Assembly);
            System.Resources.ResourceManager rmMain = new System.Resources.ResourceManager("BELVEVIK.NET.Resources.MainForm", typeof(Belvevik.FormMain).Assembly);
            System.Resources.ResourceManager rmBelveVik = new System.Resources.ResourceManager("BELVEVIK.NET.WELSAREXRes.BelveVikRes", typeof(Belvevik.FormMain).Assembly);

            element.AddText( rm.GetString("Specials"),4,1);
            element.AddBlankLine(6);
            // Float and int ToString use the current culture, so the report's decimal separator
            // follows the machine settings.
            // outpWait counts 2 ms steps, as the options show it.
            element.AddData(rm.GetString("RelDelay"),(outpWait * 2).ToString()+" mSec",3,10);
            float directLong,busLong;
            // In extended mode the direct long press is dlaLong/2 seconds. The bus long press is
            // fixed at 1.5 s, or 3 s once the direct time exceeds 2 s. For example, dlaLong 5
            // gives 2.5 s direct and 3 s bus, and the default 2 gives 1 s direct and 1.5 s bus.
            if (Extended)
            {
                directLong =(float)dlaLong/2F ;
                busLong = 1.5F;
                if (directLong >2)
                    busLong = 3F;
                element.AddData(rm.GetString("BusLong"), busLong.ToString () + " s", 3, 10);
                element.AddData(rm.GetString("DirectLong"),directLong.ToString()+ " s",3,10);
            }
            else
                element.AddData(rm.GetString("BusLong"),((float)dlaLong/2F).ToString()+" Sec",3,10);
            element.AddBlankLine();
            element.AddText(rm.GetString("Workdays"), 4, 1);
            element.AddBlankLine(6);
            // Each set flag adds its day on a separate line, in order from Monday to Sunday.
            if (workdays[0] != 0)
                element.AddText(rmMain.GetString("Monday"),3,10);
            if (workdays[1] != 0)
                element.AddText(rmMain.GetString("Tuesday"),3,10);
            if (workdays[2] != 0)
                element.AddText(rmMain.GetString("Wednesday"),3,10);  
            if (workdays[3] != 0)
                element.AddText(rmMain.GetString("Thursday"),3,10);   
            if (workdays[4] != 0)
                element.AddText(rmMain.GetString("Friday"),3,10);
            if (workdays[5] != 0)
                element.AddText(rmMain.GetString("Saturday"), 3, 10);
            if (workdays[6] != 0)
                element.AddText(rmMain.GetString("Sunday"), 3, 10);
            element.AddBlankLine();
            element.AddText(rm.GetString("Service"), 4, 1);
            element.AddBlankLine(6);
            element.AddData(rm.GetString("AutoStart"),tabel.MakeString(outpStart.GetFnc(),outpStart.GetLd()),3,10);
            element.AddData(rm.GetString("NoActAlarm"),tabel.MakeString(service.GetAlarm().GetFnc(),service.GetAlarm().GetLd()),3,10);
            // The picker is used only to format the service no-action delay as display text.
            IntervalPicker.IntervalPicker picker = new IntervalPicker.IntervalPicker();
            picker.SetInterval(service.GetNoActionDla());
            element.AddData(rm.GetString("NoActionTimer"), picker.GetIntervalString(), 3, 10);
            element.AddBlankLine();
            element.AddText(rmBelveVik.GetString("Sensor"), 4, 1);
            element.AddBlankLine(6);
            // The label stays empty when verwarming falls outside the handled cases.
            string heat = "";
            switch (verwarming)
            {
                case 0:
                    heat = rm.GetString("HEAT_STANDARD");
                    break;
                case 1:
                    heat = rm.GetString("HEAT_AIR");
                    break;
                case 2:
                    heat = rm.GetString("HEAT_RADIATOR15");
                    break;
                case 3:
                    heat = rm.GetString("HEAT_RADIATOR20");
                    break;
                case 4:
                    heat = rm.GetString("HEAT_UNDERFLOOR");
                    break;
            }
            element.AddData(rm.GetString("HEAT_TYPE"), heat, 3, 10);

            string cool = "";
            switch (koeling)
            {
                case 0:
                    cool = rm.GetString("COOL_STANDARD");
                    break;
                case 1:
                    cool = rm.GetString("COOL_AIR10");
                    break;
                case 2:
                    cool = rm.GetString("COOL_AIR15");
                    break;
            }
            element.AddData(rm.GetString("COOL_TYPE"), cool, 3, 10);
            element.AddData(rm.GetString("Delta"), deltaTemp.ToString() +" °C", 3, 10);
            element.AddData(rm.GetString("Frost"), vriesTemp.ToString() +" °C", 3, 10);
            element.AddData(rm.GetString("Temp"), analogDelta.ToString() + " °C", 3, 10);
            // The light hysteresis is printed without a unit, unlike humidity.
            element.AddData(rm.GetString("Hyslight"), hysLux.ToString() + "", 3, 10);
            element.AddData(rm.GetString("HysHum"), hysHum.ToString() + " %", 3, 10);
        }
   }
    [Serializable()]
    public class FunctionList<TKey, TValue> : SortedList<int,TValue> where TValue:Function, ICloneable
    {
        /// <summary>
        /// Passes the initial capacity on to SortedList.
        /// </summary>
        public FunctionList(int grootte):
            base(grootte){}
        public FunctionList() { }

        /// <summary>
        /// Looks up by the Ld key; a missing key returns 0, which a caller cannot tell apart from a
        /// stored icon of 0.
        /// </summary>
        public int GetIcon(int Ld)	
        {
            if (ContainsKey(Ld))
            {
                return this[Ld].GetIcon();
            }
            return 0;
        }
        /// <summary>
        /// Same pattern as GetIcon: a missing Ld returns 0.
        /// </summary>
        public int GetRoom(int Ld)	
        {
            if (ContainsKey(Ld))
            {
                return this[Ld].GetRoom();
            }
            return 0;
        }
        public string GetName(int Ld)	
        {
            if (ContainsKey(Ld))
            {
                // Finds the position of the key and reads the value there, which gives the same
                // entry as this[Ld]; a missing key returns an empty string.
                return Values[IndexOfKey(Ld)].GetName();
            }
            return "";
        }

    }
}
