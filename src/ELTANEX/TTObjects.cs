/*
 * Defines timed functions, service settings and clocks that the scheduling code stores and prints.
 * TimedFnc and Service each wrap an FncSet output with get/set access, and TimedFnc can also print
 * its output as a table row. Clock keeps a start moment, an output, a repeat count and interval,
 * and a list kind. OnDay tests whether a clock applies on a given day, and
 * RecalToPast/RecalToFuture move the start moment so it stays in step with its repeat pattern.
 * Clone on TimedFnc and Clock makes a deep copy by a BinaryFormatter round trip, which is why
 * these types carry [Serializable].
 */
using System;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Belvevik;

namespace ELTANEX
{
    /// <summary>
    /// Clone serializes this object, so the attribute is required; BinaryFormatter throws
    /// SerializationException on a type in the graph that lacks it.
    /// </summary>
    [Serializable]
    public class TimedFnc : TTObject, ICloneable, IPrintable
    {
        FncSet  mOutput;
        public TimedFnc(string name, FncSet output)
            : base(name)
        {
            mOutput = output;
        }
        /// <summary>
        /// The name-only constructor builds a fresh default output with level NOCHANGE and a Dla
        /// value of 60, so GetOutput never returns null for such an object.
        /// </summary>
        public TimedFnc(string name)
            : base(name)
        {
            mOutput= new FncSet();
            mOutput.SetLvl((int)Tables.inputradio.NOCHANGE);
            mOutput.SetDla(60);
           
        }


        public FncSet GetOutput()
        {
            return mOutput;
        }

        /// <summary>
        /// The object is written to a memory stream and read back, so the copy shares no references
        /// with this one, including mOutput.
        /// </summary>
        public TimedFnc Clone()
        {
            BinaryFormatter bformatter = new BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bformatter.Serialize(stream, this);
            stream.Position = 0;
            return (TimedFnc)bformatter.Deserialize(stream);
        }

        public void SetOutput(FncSet fncSet)
        {
            mOutput = fncSet;
        }

        /// <summary>
        /// The header is short name 5, the key padded to two digits (key 7 gives "07") and
        /// tabel.MakeString(5, key). A blank line follows, then one four-column row: level,
        /// function short name, table text and delay.
        /// </summary>
        public void Print(PrintElement element, Tables tabel, int key, bool Extended)
        {
            ShortNames shortnames = new ShortNames();
            string str = shortnames.FncShort[5] + " " + key.ToString().PadLeft(2, '0');
            str += " " + tabel.MakeString(5, key);

            element.AddText(str, 4, 1);
            element.AddBlankLine(6);
            FncSelector sel = new FncSelector();
             sel.setTables(tabel);
            sel.setFncSet(mOutput);
            string[] line = new string[4];

            line[0] = sel.GetLevelString();
            line[1] = shortnames.FncShort[mOutput.GetFnc()];
            // The output's function number picks both the short name in FncShort and the table
            // whose entry MakeString formats with the output's Ld value.
            line[2] = tabel.MakeString(mOutput.GetFnc(), mOutput.GetLd());
            line[3] = sel.GetDelayString();
            int[] width = { 10, 80, 120, 5 };
            element.AddText(line, width, 3);
            element.AddBlankLine();
        }
    }
   
    /// <summary>
    /// Serializable so that it can be deep-copied or stored with the objects that hold it.
    /// </summary>
    [Serializable]
    public class Service
    {
        FncSet  mAlarm;
        int mNoactiondla;
        public Service(FncSet alarm, int noActionDla)
        {
            mAlarm = alarm;
            mNoactiondla = noActionDla;
        }
        public FncSet GetAlarm()
        {
           return mAlarm;
        }

        public int GetNoActionDla()
        {
            return mNoactiondla;
        }
       
        public void SetAlarm(FncSet fs)
        {
            mAlarm = fs;
        }
        public void SetNoActionDla(int noact)
        {
            mNoactiondla = noact;
        }
    }

    [Serializable]
    public class Clock
    {
        public DateTime mDate;
        public FncSet mOutput;
        public int repCount;
        public int repInterval;
        /// <summary>
        /// For kinds 1 and 2, OnDay ignores repInterval, and both recalculations move mDate a whole
        /// day at a time.
        /// </summary>
        public int mLijst; //Datum =0 Weeklist=1 en openingstijd=2

        public Clock(DateTime dt, FncSet fs, int rc, int ri,int lijst)
        {
            mDate =dt;
            mOutput=fs;
            repCount = rc;
            repInterval = ri;
            mLijst = lijst; //Datum =0 Weeklist=1 en openingstijd=2
        }
        /// <summary>
        /// The start is the next full hour with seconds kept: at 14:37:20, subtracting 37 minutes
        /// gives 14:00:20 and adding an hour gives 15:00:20.
        /// </summary>
        public Clock(int lijst)
        {
            mDate = DateTime.Now;
            mDate = mDate.Subtract(new TimeSpan(0,mDate.Minute,0));
            mDate = mDate.Add(new TimeSpan(1,0,0));

           mOutput = new FncSet();
            repCount = 1;
            // The default interval follows the list kind (1 gives 6, 2 gives 7, any other value
            // gives 3), with a repeat count of 1.
            if (lijst == 1)
            repInterval = 6; //Alternating daynight
            else if (lijst == 2)
                repInterval = 7; //Opposite Alternating daynight
            else 
                repInterval = 3; //days

            mLijst = lijst;
        }

        /// <summary>
        /// Clocks order by repInterval first. Date clocks (interval 0) then compare the full
        /// moment. Others compare repCount, then time of day, then date. Equal dates count as
        /// later, so a clock compared with itself returns true.
        /// </summary>
        public bool IsLaterClock(Clock klok)
        {
            if (repInterval > klok.repInterval)
                return true;
            if (repInterval < klok.repInterval)
                return false;
            if (repInterval == 0) //Datum
            {
                if (mDate > klok.mDate)
                    return true;
                else
                    return false;
            }
            if (repCount > klok.repCount)
                return true;
            if (repCount < klok.repCount)
                return false;
            if (mDate.TimeOfDay > klok.mDate.TimeOfDay)
                return true;
            if (mDate.TimeOfDay < klok.mDate.TimeOfDay)
                return false;
            if (mDate.Date >= klok.mDate.Date)
                return true;

            return false;
        }

        /// <summary>
        /// True when a minute clock repeats more than once a day (repCount below 1440, e.g. 30) or
        /// an hour clock does (repCount below 24).
        /// </summary>
        public bool IsMultipleClock()
        {
            if ((repInterval == 1) && (repCount < (24 * 60)))
                return true;
            if ((repInterval == 2) && (repCount < (24)))
                return true;
            return false;
        }
        public Clock Clone()
        {

            BinaryFormatter bformatter = new BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            bformatter.Serialize(stream, this);
            stream.Position = 0;
            return (Clock)bformatter.Deserialize(stream);
        }

        /// <summary>
        /// A day before mDate's date first calls RecalToPast(pbDay), which changes mDate itself. A
        /// wd of zero makes Action false. Kinds 1 and 2, and intervals 6 and 7, answer from wd
        /// alone: kind 1 and interval 6 give true when wd is nonzero, kind 2 and interval 7 when it
        /// is zero.
        /// </summary>
        internal bool OnDay(DateTime pbDay, int wd)
        {
            if (pbDay.Date < mDate.Date)
                RecalToPast(pbDay);
            // Stepping is done on this copy so that the test leaves mDate unchanged.
            DateTime newTime = new DateTime(mDate.Ticks);
            bool Action = true;
            if (wd == 0)
                Action = false;
            if (mLijst == 2)  //openingstijd
            {
                if (!Action)
                    return true;
                else
                    return false;
            }
            if (mLijst == 1) //Weeklist
            {
                if (Action)
                    return true;
                else
                    return false;
            }
 
            switch (repInterval)
            {
                case 0:
                    if (mDate.Date == pbDay.Date)
                        return true;
                    else
                        return false;
                case 1:
                    // Each loop steps forward from mDate until it reaches or passes pbDay's date;
                    // the check after the switch then matches dates. With 3-day steps from a
                    // Monday, Thursday matches and Wednesday does not.
                    while (newTime.Date < pbDay.Date)
                    {
                        newTime = newTime.AddMinutes(repCount);
                    }
                    break;
                case 2:
                    while (newTime.Date < pbDay.Date)
                    {
                        newTime = newTime.AddHours(repCount);

                    }
                    break;
                case 3:
                    while (newTime.Date < pbDay.Date)
                    {
                        newTime = newTime.AddDays(repCount);

                    }
                    break;
                case 4: //every week
                    while (newTime.Date < pbDay.Date)
                    {
                        newTime = newTime.AddDays(7*repCount);

                    }
                    break;
                // This loop compares against pbDay.Date including time of day. An out-of-range
                // AddMonths restarts from mDate and doubles count, and the loop stops once count
                // passes 27720.
                case 5: //every month
                    int count = repCount;
                    DateTime tijd = new DateTime(newTime.Ticks);
                    while ((tijd < pbDay.Date) && (count <= 27720))
                    {
                        
                            try
                            {
                            tijd = tijd.AddMonths(repCount);
                            }
                            catch (ArgumentOutOfRangeException) //month to long
                            {
                                tijd = new DateTime(newTime.Ticks);
                                count += count;
                            }
                        
                    }
                    newTime = tijd;
                    break;
                case 6: //Alternating daynight
                     if (Action)
                        return true;
                    else
                        return false;
                case 7: //Opposite Alternating daynight
                    if (Action)
                        return false;
                    else
                        return true;
                   
            }
           if (newTime.Date == pbDay.Date)
                return true;
            return false;
        }
        internal void RecalToPast()
        {
            RecalToPast(System.DateTime.Now.Date);
        }
        /// <summary>
        /// tijd is first moved to the Monday of its week: Sunday goes back six days, and Wednesday
        /// (DayOfWeek 3) goes back 3 - 1 = 2 days.
        /// </summary>
        internal void RecalToPast(DateTime tijd)
        {
            if ((int)tijd.DayOfWeek == 0)
                tijd = tijd.AddDays(-6);
            else
                tijd = tijd.AddDays(-1 * (int)(tijd.DayOfWeek) + 1);

            // mDate steps back until it is at or before that Monday, keeping its phase. The final
            // RecalToFuture then brings it to the first occurrence on or after that Monday.
            if ((mLijst == 2) || (mLijst == 1))
            {
                while (mDate.Date > tijd.Date)
                {
                    mDate = mDate.AddDays(-1);
                }
            }
            else
            {
                switch (repInterval)
                {
                    case 0:
                        break;
                    case 1:
                        while (mDate > tijd)
                        {
                            mDate = mDate.AddMinutes(-1*repCount);
                        }
                        break;
                    case 2:
                        while (mDate > tijd)
                        {
                            mDate = mDate.AddHours(-1*repCount);
                        }
                        break;
                    case 3:
                        while (mDate > tijd)
                        {
                            mDate = mDate.AddDays(-1 * repCount);

                        }
                        break;
                    case 4:
                        while (mDate > tijd)
                        {
                            mDate = mDate.AddDays(-7 * repCount);

                        }
                        break;
                    case 5:
                        // Here the step is count months, so each out-of-range failure restarts
                        // from the saved start t2 with a doubled step.
                        int count = repCount;
                        DateTime t2 = new DateTime(mDate.Ticks);
                        while ((mDate > tijd) && (count <= 27720))
                        {
                            try
                            {
                                mDate = mDate.AddMonths(-1 * count);
                            }
                            catch (ArgumentOutOfRangeException) //month to long
                            {
                                mDate = new DateTime(t2.Ticks);
                                count += count;
                            }

                        }
                        break;
                    case 6:
                    case 7:
                        while (mDate > tijd)
                        {
                            mDate = mDate.AddDays(-1 * repCount);
                        }
                        break;
                }
            }
            // A date clock (interval 0) is not moved back, so only this forward step can change
            // it, and for interval 0 it leaves mDate as is.
            mDate = RecalToFuture(tijd);
        }

        /// <summary>
        /// Aligns mDate to the Monday of the current week, computed the same way as in RecalToPast.
        /// </summary>
        internal void RecalToFuture()
        {
            DateTime tijd = System.DateTime.Now.Date;
            if ((int)tijd.DayOfWeek == 0)
                tijd = tijd.AddDays(-6);
            else
                tijd = tijd.AddDays(-1 * (int)(tijd.DayOfWeek) + 1);
            mDate = RecalToFuture(tijd);
        }
        /// <summary>
        /// Returns the first occurrence at or after tijd without changing mDate. List kinds compare
        /// dates only. The intervals compare full moments, so a clock at Monday 15:00 stays put for
        /// tijd Monday 00:00.
        /// </summary>
        internal DateTime RecalToFuture(DateTime tijd)
        {
            DateTime newTime = new DateTime(mDate.Ticks);
            if ((mLijst == 2) || (mLijst == 1))
            {
                while (newTime.Date < tijd.Date)
                {
                    newTime = newTime.AddDays(1);
                }
            }
            else
            {
                switch (repInterval)
                {
                    case 0:
                        break;
                    case 1:
                        while (newTime < tijd)
                        {
                            newTime = newTime.AddMinutes(repCount);
                        }
                        break;
                    case 2:
                        while (newTime < tijd)
                        {
                            newTime = newTime.AddHours(repCount);

                        }
                        break;
                    case 3:
                        while (newTime < tijd)
                        {
                            newTime = newTime.AddDays(repCount);

                        }
                        break;
                    case 4:
                        while (newTime < tijd)
                        {
                            newTime = newTime.AddDays(7 * repCount);

                        }
                        break;
                    // An out-of-range AddMonths restarts from the saved start tijd2 with the step
                    // doubled, and stepping stops once count exceeds 27720.
                    case 5:
                        int count = repCount;
                        DateTime tijd2 = new DateTime(newTime.Ticks);
                        while ((newTime < tijd) && (count <= 27720))
                        {
                            try
                            {
                                newTime = newTime.AddMonths(count);
                            }
                            catch (ArgumentOutOfRangeException) //month to long
                            {
                                newTime = new DateTime(tijd2.Ticks);
                                count += count;
                            }

                        }
                        break;
                    case 6:
                     case 7:
                        while (newTime < tijd)
                        {
                            newTime = newTime.AddDays(repCount);
                        }
                        break;
                }
            }
            return newTime;
        }
   }



   }
