/*
 * Holds the whole configuration of one installation as a serializable object graph: keyed tables
 * of input and output interfaces, functions, moods, sensors, rooms, messages and clocks, plus
 * tuner and camera channels. The capacity limits come from mSystem. A display line is built from a
 * function code and a load number: GetName picks the table for the code, GetRoomNr and GetIconNr
 * follow relay, dimmer and motor loads to the output block that holds them, and MakeString joins
 * number, room, icon and name. Free-slot helpers search the key ranges that the GetMax limits
 * describe. Deleting an input interface or a function also resets matching function references to
 * code 0. After deserialization, InitNonSerialized must run before any call that produces text or
 * deletes, because the resource managers are not serialized and come back null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using BELVEVIK.NET;
using System.Reflection;
using Belvevik;

namespace ELTANEX
{
    /// <summary>
    /// With runtime serialization every field without NonSerialized is written, including the
    /// private LoadType and RegimeName arrays and the public lookup tables. A loaded file therefore
    /// keeps the strings that were resolved when it was first built. Fields marked OptionalField
    /// may be missing from older saved streams, and InitNonSerialized repairs them.
    /// </summary>
    [Serializable]
    public class Tables
    {
        /// <summary>
        /// These values are function codes that appear as case labels elsewhere in this class: 20
        /// is sensors in GetName, 31 is audio zones, 54 is messages, 100 is input interfaces and
        /// 101 is rooms. DeleteIInterface and DeleteReference compare switch functions and deletion
        /// codes against these members.
        /// </summary>
        public enum fnctype { SENS_FNC = 20, AUDIO_FNC = 31, MSG_FNC = 54, INTERFACE_FNC = 100, ROOM_FNC = 101 }
        public enum LCDtp { TP_ON = 255 }
        public enum inputradio { OFF = 0, NOCHANGE = 3, ON = 255 }
        /// <summary>
        /// The initializer runs only for new objects. Deserialization does not run field
        /// initializers, so a stream saved without this field leaves clocks null until
        /// InitNonSerialized replaces it. GetNextFunctionAdress with code 69 and RecalculateClocks
        /// both read this list.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public SortedList<int, Clock> clocks = new SortedList<int, Clock>();
        /// <summary>
        /// Keyed by input address. The free-address helpers keep keys below 36, 51 or 100 depending
        /// on mSystem. DeleteIInterface treats neighbouring keys as parts of one module, and scans
        /// such as ServusOn walk Values by position rather than by key.
        /// </summary>
        public ObjectList<int, IInterface> iinterfaces;
        public ObjectList<int, AudioZone> audiozones;
        public ObjectList<int, TransFnc> transfncs;
        public ObjectList<int, TimedFnc> timedfncs;
        public ObjectList<int, IfElseFnc> ifelsefncs;
        public ObjectList<int, FanFnc> fanfncs;
        public ObjectList<int, MotorFnc> motorfncs;
        public FunctionList<int, LocalMood> localmoods;
        public FunctionList<int, LocalMood> timedlmoods;
        public FunctionList<int, GeneralMood> generalmoods;
        public ObjectList<int, Sensor> sensors;
        public ObjectList<int, Condition> conditions;
        public ObjectList<int, Message> messages;
        /// <summary>
        /// Keyed by output address, which stays below 23, 36 or 67 depending on mSystem. Each entry
        /// carries a group and a latch, and BusRelais, BusDimmer and BusMotor find an entry by
        /// those two values rather than by its key.
        /// </summary>
        public ObjectList<int, OInterface> ointerfaces;
        public ObjectList<int, ProcesFnc> procesfncs;
        public FunctionList<int, Flag> flags;
        public ObjectList<int, SecZone> seczones;
        public ObjectList<int, Room> rooms;
        /// <summary>
        /// Entries share their key with the iinterfaces entry of kind 29, 32 or 33.
        /// DeleteIInterface removes both when that interface is deleted.
        /// </summary>
        public SortedList<int, Servus> servussen;
        public Tuner tvs;
        public Tuner radios;
        public Camera cameras;
        public GlbVar glbVar;
        public List<byte> SrvAdr;

        /// <summary>
        /// Builds an empty table set for the given system code. Each text array is filled through
        /// ResourceManager.GetString, so it takes the current UI culture at construction time.
        /// clocks, cards, guis and guilics come from their field initializers, and mPortNr stays 0
        /// until InitNonSerialized runs.
        /// </summary>
        public Tables(int System)
        {
            // Every GetMax limit and every free-slot range depends on this value. Any code other
            // than TelBase.MICROS, DIN or WXGA makes the GetMax limits 0, and the scanning
            // searches such as GetNextInputAdress return -1.
            mSystem = System;
            iinterfaces = new ObjectList<int, IInterface>();
            audiozones = new ObjectList<int, AudioZone>();
            transfncs = new ObjectList<int, TransFnc>();
            timedfncs = new ObjectList<int, TimedFnc>();
            ifelsefncs = new ObjectList<int, IfElseFnc>();
            fanfncs = new ObjectList<int, FanFnc>();
            motorfncs = new ObjectList<int, MotorFnc>();
            localmoods = new FunctionList<int, LocalMood>();
            timedlmoods = new FunctionList<int, LocalMood>();
            generalmoods = new FunctionList<int, GeneralMood>();
            sensors = new ObjectList<int, Sensor>();
            ointerfaces = new ObjectList<int, OInterface>();
            initstr = null;
            telnr = null;
            callbacknr = null;
            conditions = new ObjectList<int, Condition>();
            messages = new ObjectList<int, Message>();
            procesfncs = new ObjectList<int, ProcesFnc>();
            flags = new FunctionList<int, Flag>();
            seczones = new ObjectList<int, SecZone>();
            rooms = new ObjectList<int, Room>();
            servussen = new SortedList<int, Servus>();
            // tvs is built with 0 and radios with 1. FindLastFunction builds fresh tuners with the
            // same arguments to compare against the default channel names, so the arguments here
            // and there must stay in step.
            tvs = new Tuner(0);
            radios = new Tuner(1);
            cameras = new Camera();
            glbVar = new GlbVar();
            // The four managers are NonSerialized. InitNonSerialized creates them again with the
            // same base names and assemblies, so a base name changed here must also be changed
            // there.
            RmPSTxt = new ResourceManager("BELVEVIK.NET.WELSAREXRes.BelveVikRes", typeof(Tables).Assembly);
            RmTableTxt = new ResourceManager("BELVEVIK.NET.Resources.EltaNex", typeof(Tables).Assembly);
            Rsm = new ResourceManager("BELVEVIK.NET.Resources.ListForm", typeof(FormMain).Assembly);
            RsmPro = new ResourceManager("BELVEVIK.NET.Resources.BelvevikNames", typeof(FormMain).Assembly);
            // GetIconName(int) and GetIconName(int, int, bool) index this array with icon numbers
            // from GetIconNr. Any icon stored on an output, mood or flag must therefore lie in
            // 0..8.
            LoadType = new string[]{   RsmPro.GetString("ICON_None"),             // 0
                                                   RsmPro.GetString("ICON_Device"),      // 1
                                                   RsmPro.GetString("ICON_Light"),       // 2
                                                   RsmPro.GetString("ICON_Heat"),        // 3
                                                   RsmPro.GetString("ICON_MotorP"),      // 4
                                                   RsmPro.GetString("ICON_MotorD"),      // 5
                                                   RsmPro.GetString("ICON_Motor"),       // 6
                                                   RsmPro.GetString("ICON_Mood"),        // 7
                                                   RsmPro.GetString("ICON_Control")};    // 8

            // GetName code 53 uses the load number as the index, so only loads 0 and 1 have a
            // service name.
            Services = new string[]{RmPSTxt.GetString("RESETTIMER"),
                                                           RmPSTxt.GetString("CONTROLTIMER")};

            // These are fixed strings, not resource lookups. GetName code 30 reads the Menus of a
            // new ShortNames instance instead of this array.
            Menus = new string[]{"MENU",
                                              "UP",
                                              "DOWN"};

            // GetName code 14 uses the load as the index into these six names, so regime loads
            // 0..5 each resolve to a name.
            RegimeName = new String[]{RmPSTxt.GetString("R_AUTO"),
                                                        RmPSTxt.GetString("R_WORKDAY"),
                                                        RmPSTxt.GetString("R_WEEKEND"),
                                                        RmPSTxt.GetString("R_SIMULATION"),
                                                        RmPSTxt.GetString("R_MANUAL"),
                                                        RmPSTxt.GetString("R_CUSTOM")};

            // This table is filled once here and saved with the object. A loaded file therefore
            // carries the values stored in it and does not take them from this constructor again.
            PrcTo256 = new int[]{0, 2, 5, 7, 10, 12, 15, 17, 20, 22, 25, 28, 30, 33, 35, 38, 40, 
                                                43, 45, 48, 51, 53, 56, 58, 61, 63, 66, 68, 71, 73, 76, 79, 81, 
                                                84, 86, 89, 91, 94, 96, 99, 102, 104, 107, 109, 112, 114, 117, 119, 122, 124, 
                                                127, 130, 132, 135, 137, 140, 142, 145, 147, 150, 153, 155, 158, 160, 163, 165, 168, 
                                                170, 173, 175, 178, 181, 183, 186, 188, 191, 193, 196, 198, 201, 204, 206, 209, 211, 
                                                214, 216, 219, 221, 224, 226, 229, 232, 234, 237, 239, 242, 244, 247, 249, 252, 255 };

            // Like PrcTo256, this table is serialized, so these literals reach only objects
            // created by this constructor.
            TBS = new int[]{1, 2, 4, 5, 8, 14, 20, 29, 59, 117, 234, 586, 1172, 1759, 3516, 7031, 10}; //Debounce
        }

        //Non-serialized variables cannot be initialized by the normal constructor.
        public void InitNonSerialized()
        {
            // Each base name and assembly repeats the constructor. GetName for code 0, MakeString
            // for code 0, InitTabel and DeleteResult all read these managers, so this method must
            // run after each load and before any of those calls.
            RmPSTxt = new ResourceManager("BELVEVIK.NET.WELSAREXRes.BelveVikRes", typeof(Tables).Assembly);
            RmTableTxt = new ResourceManager("BELVEVIK.NET.Resources.EltaNex", typeof(Tables).Assembly);
            Rsm = new ResourceManager("BELVEVIK.NET.Resources.ListForm", typeof(FormMain).Assembly);
            RsmPro = new ResourceManager("BELVEVIK.NET.Resources.BelvevikNames", typeof(FormMain).Assembly);

            //for backwards compatibility
            if (clocks == null)
            {
                // Optional fields missing from an older stream come back as null or 0, because
                // field initializers do not run on deserialization. Each list check restores the
                // empty list that a new object gets.
                clocks = new SortedList<int, Clock>();
            }
            if (cards == null)
            {
                cards = new List<ClsCard>();
            }
            if (guis == null)
            {
                guis = new List<GuiTable>();
            }
            if (guilics == null)
            {
                guilics = new List<GuiLicense>();
            }
            if (mIPaddress == null)
            {
                // An absent address becomes the empty string, as in the field initializer.
                mIPaddress = "";
            }
            if (mPortNr == 0)
            {
                // A stored port of 0 becomes 4660, so after this method the port is never 0. A
                // Tables built by the constructor keeps 0 until this method is called.
                mPortNr = 4660;
            }
        }

        [System.Runtime.Serialization.OptionalField]
        public List<ClsCard> cards = new List<ClsCard>();
        [System.Runtime.Serialization.OptionalField]
        public List<GuiTable> guis = new List<GuiTable>();
        [System.Runtime.Serialization.OptionalField]
        public List<GuiLicense> guilics = new List<GuiLicense>();

        [NonSerialized]
        internal ResourceManager RmPSTxt;
        [NonSerialized]
        internal ResourceManager RmTableTxt;
        [NonSerialized]
        internal ResourceManager Rsm;
        [NonSerialized]
        internal ResourceManager RsmPro;
        [System.Runtime.Serialization.OptionalField]
        public string mIPaddress = "";
        [System.Runtime.Serialization.OptionalField]
        public int mPortNr;
        public int baudrate;
        public int taal;
        public int res1;
        public int res2;
        public int res3;
        public int active;
        public int type;
        internal string initstr = null;
        internal string telnr = null;
        internal string callbacknr = null;

        public int[] PrcTo256;
        public int[] TBS;
        public int mSystem;

        private string[] LoadType;
        private String[] RegimeName;
        internal string[] Services;
        internal string[] Menus;

        /// <summary>
        /// Maps a function code to the resource key of its type name, without looking it up. These
        /// are the same kind of keys that RmPSTxt resolves, such as IDS_NoFnc in GetName. Codes 13
        /// and 17, negative codes and codes above 20 all give "default".
        /// </summary>
        public string getFncType(int i)
        {
            switch (i)
            {
                case 0: return "IDS_NoFnc";
                case 1: return "IDS_SwitchFnc";
                case 2: return "IDS_DimmerFnc";
                case 3: return "IDS_ProcesFnc";
                case 4: return "IDS_Go";
                case 5: return "IDS_Timed";
                case 6: return "IDS_MotorFnc";
                case 7: return "IDS_FanFnc";
                case 8: return "IDS_LMD";
                case 9: return "IDS_TLM";
                case 10: return "IDS_GMD";
                case 11: return "IDS_Trans";
                case 12: return "IDS_Motion";
                case 14: return "IDS_Regime";
                case 15: return "IDS_Flag";
                case 16: return "IDS_DimUpDown";
                case 18: return "IDS_DimUp";
                case 19: return "IDS_DimDown";
                case 20: return "IDS_Sensor";
            }
            return "default";
        }

        //
        //string names as idfiported from TIWIN (BELVEVIK V202)
        //
        public string GetName(int Fnc, int Ld)
        {
            // Codes with no case leave this empty string, so GetName returns "" for them.
            // FunctionExist and FindLastFunction rely on that empty result.
            string ss = "";
            switch (Fnc)
            {
                case 0:  // No function. Status/Relays = OFF
                    ss = RmPSTxt.GetString("IDS_NoFnc");
                    break;
                case 1:  // Relay On/Off
                    // Relays have no table of their own. Their name is the name of the matching
                    // output on the output block that BusRelais finds.
                    ss = RelaisName(Ld);
                    break;
                case 2:  // Dimmer on/off on any level
                // Codes 16, 18 and 19 share the dimmer lookup here, as they do in GetRoomNr and
                // GetIconNr. getFncType names them as dimmer variants.
                case 16:
                case 18:
                case 19:
                    ss = DimmerName(Ld);
                    break;
                case 3:  // Procesor function altering CGI 5000 messages
                    ss = procesfncs.GetName(Ld);
                    break;
                case 4:  // IF ELSE function F-> F->
                    ss = ifelsefncs.GetName(Ld);
                    break;
                case 5:  // Timer at ON/OFF/Toggle (12V or 110V power relay)
                    ss = timedfncs.GetName(Ld);
                    break;
                case 6:  // Switch control motor with direction control
                    ss = motorfncs.GetName(Ld);
                    break;
                case 7:  // Fan control 3 speeds
                    ss = fanfncs.GetName(Ld);
                    break;
                case 8:  // Local Mood
                    ss = localmoods.GetName(Ld);
                    break;
                case 9:  // Timed Local mood
                    ss = timedlmoods.GetName(Ld);
                    break;
                case 10:  // General Mood
                    ss = generalmoods.GetName(Ld);
                    break;
                case 11: // Trans Switch
                    ss = transfncs.GetName(Ld);
                    break;
                case 12: // NameFnc A => B same as 5 but direct transfer, no trigger needed
                    // Code 12 reads the same timedfncs table as code 5. GetNextFunctionAdress,
                    // DeleteFunction and FindLastFunction also treat the two codes alike.
                    ss = timedfncs.GetName(Ld);
                    break;
                case 31: // Audio
                    ss = audiozones.GetName(Ld);
                    break;
                case 20: // Sensor
                // Code 28 resolves through the sensor table, as does code 20.
                case 28:
                    ss = sensors.GetName(Ld);
                    break;
                case 60: // Condition
                    ss = conditions.GetName(Ld);
                    break;
                case 65: // If
                    ss = sensors.GetName(Ld);
                    break;
                case 66: // audio F/K
                    ss = audiozones.GetName(Ld); //audiozone name
                    break;
                case 100: //interface (gebruiker)
                    // Code 100 uses the collection indexer and asks the entry for its own name.
                    // Codes 51 and 52 call GetName on the collection instead.
                    ss = iinterfaces[Ld].GetName();
                    break;
                case 103:
                    // Code 103 is a motor output. Its name comes from an output on a motor block,
                    // which holds four outputs.
                    ss = MotorName(Ld);
                    break;
                case 153:
                    ss = "VOLUME";
                    break;
                case 101:
                    ss = rooms.GetName(Ld);
                    break;
                case 213: //thermostaat
                    ss = sensors.GetName(Ld);
                    break;
                case 14: //Regime
                    // RegimeName and Services are plain arrays, so the load must be a valid index
                    // into them.
                    ss = RegimeName[Ld];
                    break;
                case 51: // Time & date
                case 52: // Time & date
                    ss = iinterfaces.GetName(Ld);
                    break;
                case 53: // Services
                    ss = Services[Ld];
                    break;
                case 54: // Message
                    ss = messages.GetName(Ld);
                    break;
                case 30: // Menu's
                    // A new ShortNames instance is made on every call for this code.
                    ShortNames asn = new ShortNames();
                    ss = asn.Menus[Ld];
                    break;
                case 55: // MotorMS
                    ss = motorfncs.GetName(Ld);
                    break;
                case 15: // Flag
                    ss = flags.GetName(Ld);
                    break;
                case 155:
                    // Codes 155 to 157 read the tuner and camera objects, which hold per-channel
                    // arrays instead of keyed tables.
                    ss = this.tvs.GetName(Ld);
                    break;
                case 156:
                    ss = this.radios.GetName(Ld);
                    break;
                case 157:
                    ss = this.cameras.GetName(Ld);
                    break;
            }
            // Trim removes padding around stored names, so an all-blank name comes back empty and
            // counts as "no function" in FunctionExist.
            return ss.Trim();
        }
        //Get Name of a room as string from rom list
        public string GetRoomName(int Ld)  //Name of room 0-49 from list
        {
            // Room 0 is shown as the marker instead of a name. InitTabel stores the "None" room
            // under key 0.
            if (Ld == 0)
            {
                return "» ";
            }
            else
            {
                return rooms[Ld].GetName();
            }
        }
        // Get name of an icon as string
        public string GetIconName(int Ld)
        {
            // Icon 0 gives the same marker. Any other value indexes LoadType directly.
            if (Ld == 0)
            {
                return "» ";
            }
            else
            {
                return LoadType[Ld];
            }
        }
        //getters voor verschillende elementen
        public int GetMaxClocks()
        {
            // Each GetMax method returns a capacity for the current mSystem and 0 for any other
            // system code. GetNextFunctionAdress uses this clock limit for code 69.
            switch (mSystem) {
                case  TelBase.MICROS:
                    return 50;
                case TelBase.DIN:
                    return 100;
                case TelBase.WXGA:
                    return 70;
                default:
                    return 0;
            }
        }

        public int GetMaxIInterfaces()
        {
            // Returns the same values as GetMaxIInterface. The literals 36, 51 and 100 also bound
            // IInterfaceFree, IInterfaceFree(int) and GetNextInputAdress.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 36;
                case TelBase.DIN:
                    return 51;
                case TelBase.WXGA:
                    return 100;
                default:
                    return 0;
            }
        }
        public int GetMaxTrans()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 25;
                case TelBase.DIN:
                    return 25;
                case TelBase.WXGA:
                    return 25;
                default:
                    return 0;
            }
        }
        public int GetMaxTimed()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 30;
                case TelBase.DIN:
                    return 40;
                case TelBase.WXGA:
                    return 70;
                default:
                    return 0;
            }
        }
        public int GetMaxFan()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 10;
                case TelBase.DIN:
                    return 10;
                case TelBase.WXGA:
                    return 10;
                default:
                    return 0;
            }
        }
        public int GetMaxIfElse()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 30;
                case TelBase.DIN:
                    return 40;
                case TelBase.WXGA:
                    return 50;
                default:
                    return 0;
            }
        }
        public int GetMaxMotor()
        {
            // Motor loads come four to a block: 32 = 8 × 4, 56 = 14 × 4 and 88 = 22 × 4, matching
            // GetMaxMotorMod. MotorFree divides by 4 to get the block count back.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 32;
                case TelBase.DIN:
                    return 56;
                case TelBase.WXGA:
                    return 88;
                default:
                    return 0;
            }
        }
        public int GetMaxLMD()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 100;
                case TelBase.DIN:
                    return 130;
                case TelBase.WXGA:
                    return 160;
                default:
                    return 0;
            }
        }
        public int GetMaxTLM()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 10;
                case TelBase.DIN:
                    return 10;
                case TelBase.WXGA:
                    return 10;
                default:
                    return 0;
            }
        }
        public int GetMaxGMD()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 20;
                case TelBase.DIN:
                    return 20;
                case TelBase.WXGA:
                    return 20;
                default:
                    return 0;
            }
        }
        public int GetMaxRelais()
        {
            // Relay loads come eight to a block: 96 = 12 × 8, 120 = 15 × 8 and 240 = 30 × 8,
            // matching GetMaxRelaisMod. RelaisFree divides by 8 to get the block count back.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 96;
                case TelBase.DIN:
                    return 120;
                case TelBase.WXGA:
                    return 240;
                default:
                    return 0;
            }
        }
        public int GetMaxDimmer()
        {
            // Dimmer loads come eight to a block: 24 = 3 × 8, 56 = 7 × 8 and 120 = 15 × 8,
            // matching GetMaxDimmerMod.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 24;
                case TelBase.DIN:
                    return 56;
                case TelBase.WXGA:
                    return 120;
                default:
                    return 0;
            }
        }
        public int GetMaxProces()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 20;
                case TelBase.DIN:
                    return 30;
                case TelBase.WXGA:
                    return 40;
                default:
                    return 0;
            }
        }
        public int GetMaxSensor()
        {
            // The loops in SensorFree and GetNextSensorZone repeat these limits as literals.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 18;
                case TelBase.DIN:
                    return 24;
                case TelBase.WXGA:
                    return 36;
                default:
                    return 0;
            }
        }
        public int GetMaxAudio()
        {
            // The loops in AudioFree and GetNextAudioZone repeat these limits as literals.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 10;
                case TelBase.DIN:
                    return 16;
                case TelBase.WXGA:
                    return 32;
                default:
                    return 0;
            }
        }
        public int GetMaxMessage()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 50;
                case TelBase.DIN:
                    return 50;
                case TelBase.WXGA:
                    return 20;
                default:
                    return 0;
            }
        }
        public int GetMaxFlag()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 40;
                case TelBase.DIN:
                    return 45;
                case TelBase.WXGA:
                    return 50;
                default:
                    return 0;
            }
        }
        public int GetMaxCond()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 30;
                case TelBase.DIN:
                    return 35;
                case TelBase.WXGA:
                    return 40;
                default:
                    return 0;
            }
        }
        public int GetMaxRelaisMod()
        {
            // GetFreeLatch uses the three *Mod limits as the number of latch blocks to probe.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 12;
                case TelBase.DIN:
                    return 15;
                case TelBase.WXGA:
                    return 30;
                default:
                    return 0;
            }
        }
        public int GetMaxDimmerMod()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 3;
                case TelBase.DIN:
                    return 7;
                case TelBase.WXGA:
                    return 15;
                default:
                    return 0;
            }
        }
        public int GetMaxMotorMod()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 8;
                case TelBase.DIN:
                    return 14;
                case TelBase.WXGA:
                    return 22;
                default:
                    return 0;
            }
        }
        public int GetMaxOInterface()
        {
            // OInterfaceFree and GetNextOutputAdress repeat these limits as literals.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 23;
                case TelBase.DIN:
                    return 36;
                case TelBase.WXGA:
                    return 67;
                default:
                    return 0;
            }
        }
        public int GetMaxIInterface()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    return 36;
                case TelBase.DIN:
                    return 51;
                case TelBase.WXGA:
                    return 100;
                default:
                    return 0;
            }
        }

        public string MakeString(FncSelector.SortItem sl, bool addNumber)
        {
            // Builds one display line for a function: an optional number column, then room and
            // icon text in the order set by the static SortOrder, then the function name. Trailing
            // blanks are removed at the end.
            string returnValue = "";
            string nr = "";
            if (sl == null)
            {
                // A null item returns this error text instead of throwing.
                return "error sl is null";
            }
            // Codes 110 to 117 show the load and a sub-index. For fnc 112 and ld 5, the load is
            // padded to " 5" and then becomes " 5/3", since 112 - 110 + 1 = 3.
            if (sl.GetFnc() >= 110 && sl.GetFnc() <= 117)
            {
                nr = nr + sl.GetLd();
                nr = nr.PadLeft(2, ' ');
                nr = nr + "/" + (sl.GetFnc() - 110 + 1);
            }
            else
            {
                // Other codes pad the load to two digits and then to three characters. Load 5
                // becomes "05" and then " 05", while load 123 stays "123", so one- and two-digit
                // numbers line up.
                nr = nr + sl.GetLd();
                nr = nr.PadLeft(2, '0');
                nr = nr.PadLeft(3, ' ');
            }
            if (addNumber)
            {
                // TrimEnd removes only trailing blanks, so the leading pad space stays. For fnc 1
                // and ld 9 the line starts " 09  ".
                returnValue += nr.TrimEnd();
                returnValue += "  ";
            }

            // Only the second part gets option true, so only that part is wrapped in " - "
            // separators. In the default order, a relay load 9 whose output is in room 2 with icon
            // 2 gives " 09  " + room name + " - " + LoadType[2] + " - " + name before the final
            // TrimEnd.
            if (Belvevik.Belvevik.SortOrder == 2)
            {
                returnValue += this.GetIconName(sl.GetFnc(), sl.GetLd(), false);
                returnValue += this.GetRoomName(sl.GetFnc(), sl.GetLd(), true);
            }
            else
            {
                returnValue += this.GetRoomName(sl.GetFnc(), sl.GetLd(), false);
                returnValue += this.GetIconName(sl.GetFnc(), sl.GetLd(), true);
            }
            returnValue += this.GetName(sl.GetFnc(), sl.GetLd());
            // For code 0 everything built above is discarded. The result is only the no-function
            // text from RmPSTxt, with no number even when addNumber is true.
            if (sl.GetFnc() == 0)
            {
                return this.RmPSTxt.GetString("IDS_NoFnc");
            }
            return returnValue.TrimEnd();
        }
        //Make an string of a function
        //example of returned string : == 00  Eetkamer lamp == 
        public string MakeString(int fnc, int ld)
        {
            // These overloads wrap fnc and ld in a new SortItem. This one, the FncSet overload and
            // the prefix overload always add the number column.
            return this.MakeString(new FncSelector.SortItem(fnc, ld), true);
        }
        //Make an string of a function
        //example of returned string : == 00  Eetkamer lamp == 
        public string MakeString(int fnc, int ld, bool nr)
        {
            return this.MakeString(new FncSelector.SortItem(fnc, ld), nr);
        }
        //Make an string of a function
        //example of returned string : == 00  Eetkamer lamp == 
        public string MakeString(FncSet fs)
        {
            return this.MakeString(fs.GetFnc(), fs.GetLd());
        }
        //Make an string of a function
        //example of returned string : == 00  Eetkamer lamp == 
        public string MakeString(int fnc, int ld, string pre)
        {
            // The prefix goes in front of the number column, not between the number and the text.
            return pre + this.MakeString(new FncSelector.SortItem(fnc, ld), true);
        }
        //
        // Initialize interfaces in Ext. Interface tabel
        //functions that are fixed and are located in the CYLADEX units 
        //are initialized with the functionname from language-dialog database, string names are database pointers.
        //They are translated with .getString()
        //
        public void InitTabel()
        {
            // A MICROS system gets three output interfaces at keys 0 to 2. It also gets five input
            // interfaces at keys 1 to 5 next to the remote master at key 0. Every other system
            // gets only the remote master.
            if (mSystem == TelBase.MICROS)//voor een MICROS
            {
                this.ointerfaces.Add(0, new OInterface(RmTableTxt.GetString("MICROS_O1"), 101, 0));
                this.ointerfaces.Add(1, new OInterface(RmTableTxt.GetString("MICROS_O2"), 102, 1));
                this.ointerfaces.Add(2, new OInterface(RmTableTxt.GetString("MICROS_O3"), 103, 2));

                this.iinterfaces.Add(0, new IInterface(RmTableTxt.GetString("REMOTE_MASTER"), 1));
                this.iinterfaces.Add(1, new IInterface(RmTableTxt.GetString("MICROS_I1"), 17));
                this.iinterfaces.Add(2, new IInterface(RmTableTxt.GetString("MICROS_I2"), 18));
                this.iinterfaces.Add(3, new IInterface(RmTableTxt.GetString("MICROS_I3"), 19));
                this.iinterfaces.Add(4, new IInterface(RmTableTxt.GetString("MICROS_I4"), 20));
                this.iinterfaces.Add(5, new IInterface(RmTableTxt.GetString("MICROS_IA"), 21));
            }
            else
            {
                this.iinterfaces.Add(0, new IInterface(RmTableTxt.GetString("REMOTE_MASTER"), 1));
            }
            // Room names are resolved from RmTableTxt when this runs and stored in the Room
            // objects. Key 0 is the room that GetRoomName(int) shows as "» ".
            this.rooms.Add(0, new Room(RmTableTxt.GetString("None")));
            this.rooms.Add(1, new Room(RmTableTxt.GetString("Kitchen")));
            this.rooms.Add(2, new Room(RmTableTxt.GetString("Living")));
            this.rooms.Add(3, new Room(RmTableTxt.GetString("Bedroom")));
            this.rooms.Add(4, new Room(RmTableTxt.GetString("Garden")));
        }

        /*
         * Code of functions, called by standard information functions
         * 
         */

        //all relais functions get the name from their output function, unless they are not assigned..
        private string RelaisName(int Ld)
        {
            // Load 11 maps to the block with latch (11 - 1) / 8 = 1, and to output (11 - 1) % 8 =
            // 2 on it, which is the third output. A load that no relay block claims gives "".
            int dev = BusRelais(Ld);
            if (dev == -1)
            {
                return "";
            }
            else {
                if (!ointerfaces.ContainsKey(dev))
                {
                    return "";
                }
                else
                {
                    // The load's position within its block of eight picks the output, so output
                    // names double as relay names.
                    return ointerfaces[dev].GetOutput((Ld - 1) % 8).GetName();
                }
            }
        }

        //all dimmer functions get the name from their output function, unless they are not assigned..
        private string DimmerName(int Ld)
        {
            // Works the same way as RelaisName, but looks only at dimmer-group blocks of eight.
            int dev = BusDimmer(Ld);
            if (dev == -1)
            {
                return "";
            }
            else
            {
                if (!ointerfaces.ContainsKey(dev))
                {
                    return "";
                }
                else
                {
                    return ointerfaces[dev].GetOutput((Ld - 1) % 8).GetName();
                }
            }
        }

        //all motor functions get the name from their output function, unless they are not assigned..
        private string MotorName(int Ld)
        {
            // Motor blocks hold four outputs. Load 6 maps to latch (6 - 1) / 4 = 1 and output (6 -
            // 1) % 4 = 1.
            int dev = BusMotor(Ld);
            if (dev == -1)
            {
                return "";
            }
            else
            {
                if (!ointerfaces.ContainsKey(dev))
                {
                    return "";
                }
                else
                {
                    return ointerfaces[dev].GetOutput((Ld - 1) % 4).GetName();
                }
            }
        }
        //Returns the adress of the outputinterface that contains this relais
        public int BusRelais(int Ld)//synchroon met relais
        {
            int i; //kan gebruikt worden omdat het telkens gaat om unieke blokken van 8 functies
            // Walks ointerfaces by position and returns the key of the first relay-group entry
            // whose latch equals (Ld - 1) / 8. Loads 1 to 8 give latch 0 and loads 9 to 16 give
            // latch 1. If no entry matches, the result is -1.
            int returnValue = -1;

            // Ld 0 and Ld -1 must be rejected first, because C# integer division truncates toward
            // zero. (0 - 1) / 8 and (-1 - 1) / 8 are both 0, which would match latch 0.
            if (Ld == 0 || Ld == -1)
            {
                return returnValue;//functie niet geldig
            }
            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_RELAYS)
                {
                    if (ointerfaces.Values[i].GetLatch() == (Ld - 1) / 8)
                    {
                        return ointerfaces.Keys[i];//relais gevonden
                    }
                }
            }
            return -1;//niet gevonden
        }
        //Returns the adress of the outputinterface that contains this dimmer
        public int BusDimmer(int Ld)
        {
            int i; //kan gebruikt worden omdat het telkens gaat om unieke blokken van 8 functies
            int returnValue = -1;
            // Ld 0 is rejected because (0 - 1) / 8 truncates to latch 0.
            if (Ld == 0)
            {
                return returnValue;//functie niet geldig
            }
            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_DIMMERS)
                {
                    if (ointerfaces.Values[i].GetLatch() == (Ld - 1) / 8)
                    {
                        return ointerfaces.Keys[i];//dimmer gevonden
                    }
                }
            }
            return -1;//niet gevonden
        }

        //Returns the adress of the outputinterface that contains this motor
        public int BusMotor(int Ld)
        {
            // Blocks hold four motors here, so loads 1 to 4 give latch 0 and loads 5 to 8 give
            // latch 1.
            int i; //kan gebruikt worden omdat het telkens gaat om unieke blokken van 4 functies
            int returnValue = -1;
            if (Ld == 0)
            {
                return returnValue;//functie niet geldig
            }
            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_MOTORS)
                {
                    if (ointerfaces.Values[i].GetLatch() == (Ld - 1) / 4)
                    {
                        return ointerfaces.Keys[i];//motor gevonden
                    }
                }
            }
            return -1;//niet gevonden
        }

        //Returns the first block of this group (OInterface.GetGroup) that no output interface holds, or -1
        public int GetFreeLatch(int group)
        {
            // Any group other than motors or dimmers is treated as relays. The number of blocks to
            // probe comes from the matching *Mod limit, so an unknown system probes none and
            // returns -1.
            int blocks = group == (int)GROUPS.OUT_MOTORS ? GetMaxMotorMod() : group == (int)GROUPS.OUT_DIMMERS ? GetMaxDimmerMod() : GetMaxRelaisMod();
            for (int latch = 0; latch < blocks; latch++)
            {
                // Probes the first load of each block: latch 2 tests BusRelais(17), BusDimmer(17)
                // or BusMotor(9). A result of -1 means no block of this group holds that latch.
                // With relay blocks at latches 0 and 2, latch 1 is returned.
                if ((group == (int)GROUPS.OUT_MOTORS ? BusMotor(latch * 4 + 1) : group == (int)GROUPS.OUT_DIMMERS ? BusDimmer(latch * 8 + 1) : BusRelais(latch * 8 + 1)) == -1)
                {
                    return latch;
                }
            }
            return -1;
        }

        //Returns name of iconname belonging to a specified function and load(function is only for new modules, not used at this time)
        //when using JP editor, program looks for iconNr in device, not in modul, so use either one here (or the GetIconNr i need it for)
        public string GetIconName(int Fnc, int Ld, bool option)
        {
            // A negative room number means the code has neither room
            // nor icon, and the result is empty. With option true the icon text gets " - " before
            // and after. For room 2 and icon 2 this gives " - " + LoadType[2] + " - ", used as the
            // second part in MakeString.
            int roomNr;//Nr of room belonging to function
            string ss = "";
            roomNr = GetRoomNr(Fnc, Ld);

            if (roomNr >= 0)
            {
                // Icon 0 gives " » " whatever the option, and the closing separator below is
                // skipped.
                if (GetIconNr(Fnc, Ld) == 0)
                {
                    ss = ss + " » ";
                }
                else
                {
                    // Room 0 adds no leading separator. In the default MakeString order this gives
                    // "» " + icon text + " - " + name for a load whose output has room 0 and a
                    // non-zero icon.
                    if (roomNr != 0)
                    {
                        if (option)
                        {
                            ss = ss + " - ";
                        }
                    }
                    ss = ss + this.LoadType[GetIconNr(Fnc, Ld)].Trim();
                }
                if (GetIconNr(Fnc, Ld) != 0)
                {
                    if (option)
                    {
                        ss = ss.TrimEnd() + " - ";
                    }
                }
            }

            return ss;
        }

        //Returns name of room belonging to a specified function and load(function is only for new modules, not used at this time)
        public string GetRoomName(int Fnc, int Ld, bool option)
        {
            // Mirrors GetIconName: a negative room number gives "". Room 0 gives the marker, and
            // any other room gives its name from rooms. With option true and a non-zero icon, the
            // name is wrapped in " - ".
            int roomNr;//Nr of room belonging to function
            string ss = "";
            int iconNr;
            iconNr = GetIconNr(Fnc, Ld);
            roomNr = GetRoomNr(Fnc, Ld);
            if (roomNr >= 0)
            {
                if (roomNr == 0)
                {
                    ss = ss + "» ";
                }
                else
                {
                    if (iconNr != 0)
                    {
                        if (option)
                        {
                            ss = ss + " - ";
                        }
                    }
                    ss = ss + this.rooms.GetName(roomNr);
                }
                if (iconNr != 0)
                {
                    if (option)
                    {
                        ss = ss.TrimEnd() + " - ";
                    }
                }
            }
            return ss;
        }
        //Returns Nr of Room belonging to a specified function and load(function is only for new modules, not used at this time)
        public int GetRoomNr(int Fnc, int Ld)
        {
            // Returns the room stored on the output behind a relay, dimmer or motor load, or on
            // the mood or flag entry. It returns 0 when Ld is -1, when the load is unassigned, or
            // when a lookup fails. It returns -1 for codes without a room, which GetIconName and
            // GetRoomName show as nothing and FunctionTest never matches.
            int roomNr = 0;//return-value
            int or_nr, output;

            if (Ld == -1)
            {
                return roomNr;//ld does not exist
            }
            switch (Fnc)
            {
                case 1://rellais
                    or_nr = BusRelais(Ld);//first get interface (movable module) where relais is in
                    if (or_nr != -1)//if class-Relais has a certain value
                    {
                        // An output whose name is blank counts as unassigned and keeps room 0,
                        // whatever room is stored on it.
                        if (!ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetName().Trim().Equals(""))// if relais is assigned
                        {
                            roomNr = ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetRoom();//number of room in movable module is returned
                        }
                    }
                    break;

                case 2://dimmer
                case 16:
                case 18:
                case 19:
                    or_nr = BusDimmer(Ld);//first get interface (movable module) where dimmer is in
                    if (or_nr != -1)//if class-Dimmer has a certain value
                    {
                        if (!ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetName().Trim().Equals(""))//if dimmer is assigned
                        {
                            roomNr = ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetRoom();//number of room in movable module is returned
                        }
                    }
                    break;

                case 6://motor
                case 55: //motorMS
                    // Motor functions are routed by their power set. If its code is 103, the
                    // direction load is looked up on a motor block of four outputs. Otherwise, the
                    // direction load is taken as a relay on a block of eight.
                    if (motorfncs[Ld].GetPower().GetFnc() == 103)
                    {
                        try
                        {
                            // When BusMotor finds no block, it returns -1, and the
                            // KeyNotFoundException from that lookup ends in room 0.
                            roomNr = ointerfaces[this.BusMotor(motorfncs[Ld].GetDirection().GetLd())].GetOutput((motorfncs[Ld].GetDirection().GetLd() - 1) % 4).GetRoom();
                        }
                        catch (KeyNotFoundException) { return 0; }
                    }
                    else
                    {
                        try
                        {
                            // On the relay path, a motor function with an empty name counts as
                            // unassigned and keeps 0. Any exception during the lookup also yields
                            // 0.
                            if (!(motorfncs[Ld].GetName().Equals("")))
                            {
                                or_nr = this.BusRelais(motorfncs[Ld].GetDirection().GetLd());
                                output = (motorfncs[Ld].GetDirection().GetLd() - 1) % 8;
                                roomNr = ointerfaces[or_nr].GetOutput(output).GetRoom();
                            }
                        }
                        catch (Exception) { return 0; }
                    }
                    break;
                case 103://motor output
                    try
                    {
                        // If BusMotor returns -1 or the output lookup throws, the method returns
                        // 0.
                        roomNr = ointerfaces[BusMotor(Ld)].GetOutput((Ld - 1) % 4).GetRoom();
                    }
                    catch (Exception) { return 0; }
                    break;
                case 8://local mood
                    // Local, general and timed local moods store their room directly. Their
                    // collections return it by load.
                    roomNr = localmoods.GetRoom(Ld);
                    break;
                case 10://general mood
                    roomNr = generalmoods.GetRoom(Ld);
                    break;
                case 9://timedlocal mood
                    roomNr = timedlmoods.GetRoom(Ld);
                    break;
                case 15:
                    // Flags have a room only while an input interface of a Servus kind exists.
                    // Otherwise they get -1, so flag lines show neither room nor icon text.
                    if (ServusOn())
                    {
                        roomNr = flags.GetRoom(Ld);
                    }
                    else
                    {
                        roomNr = -1;
                    };
                    break;
                default:
                    // Every other code gets -1 on both branches.
                    if (ServusOn())
                    {
                        roomNr = -1;
                    }
                    else
                    {
                        roomNr = -1;
                    };
                    break;
            }
            return roomNr;
        }

        //Returns the IconNr belonging to a specified function and load(function is only for new modules, not used at this time)
        //when using JP editor, program looks for iconNr in device, not in modul, so use either one here (or the GetIconName i need it for)
        public int GetIconNr(int Fnc, int Ld)
        {
            // Follows the same routing as GetRoomNr but returns the stored icon number. Cases
            // where GetRoomNr gives 0 or -1 give icon 0 here. That includes unassigned outputs,
            // failed lookups, flags without a Servus interface and codes without a case.
            int iconNr = 0;//return-value
            int motorIcon;
            int or_nr;

            if (Ld == -1)
            {
                return iconNr;//ld does not exist
            }
            switch (Fnc)
            {
                case 1://rellais
                    or_nr = BusRelais(Ld);//first get interface (movable module) where relais ld is in
                    if (or_nr != -1)//if class-Relais has a certain value
                    {
                        if (!ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetName().Trim().Equals(""))// if relais is assigned
                        {
                            iconNr = ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetIcon();//number of icon in movable module is returned
                        }
                    }
                    break;

                case 2://dimmer
                case 16:
                case 18:
                case 19:
                    or_nr = BusDimmer(Ld);//first get interface (movable module) where dimmer is in
                    if (or_nr != -1)//if class-Dimmer has a certain value
                    {
                        if (!ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetName().Trim().Equals(""))//if dimmer is assigned
                        {
                            iconNr = ointerfaces[or_nr].GetOutput((Ld - 1) % 8).GetIcon();//number of icon in movable module is returned
                        }
                    }
                    break;

                case 6://motor
                case 55: //motorMS
                    // On the relay path, the icon is read from the power load's output. GetRoomNr
                    // reads the room from the direction load instead.
                    if (motorfncs[Ld].GetPower().GetFnc() == 103)
                    {
                        try
                        {
                            motorIcon = ointerfaces[BusMotor(motorfncs[Ld].GetDirection().GetLd())].GetOutput((motorfncs[Ld].GetDirection().GetLd() - 1) % 4).GetIcon();
                        }
                        catch (Exception) { return 0; }
                    }
                    else
                    {
                        try
                        {
                            motorIcon = ointerfaces[BusRelais(motorfncs[Ld].GetPower().GetLd())].GetOutput((motorfncs[Ld].GetPower().GetLd() - 1) % 8).GetIcon();//number of icon in movable module
                        }
                        catch (Exception) { return 0; }
                    }
                    // Direction and power icons are folded into MOTOR. A motor line therefore
                    // shows one icon, and FunctionTest maps it to index 1.
                    if (motorIcon == (int)Icons.MTRDIR || motorIcon == (int)Icons.MTRPWR)
                    {
                        motorIcon = (int)Icons.MOTOR;
                    }
                    iconNr = motorIcon;
                    break;
                case 103://motor output
                    try
                    {
                        iconNr = ointerfaces[BusMotor(Ld)].GetOutput((Ld - 1) % 4).GetIcon();
                    }
                    catch (Exception) { return 0; }
                    break;
                case 8://local mood
                    iconNr = localmoods.GetIcon(Ld);
                    break;
                case 10://General mood
                    iconNr = generalmoods.GetIcon(Ld);
                    break;
                case 9://Local mood Timers
                    iconNr = timedlmoods.GetIcon(Ld);
                    break;
                case 15:
                    if (ServusOn())
                    {
                        // Flag icons, like flag rooms, are read only when ServusOn is true.
                        iconNr = flags.GetIcon(Ld);
                    }
                    else
                    {
                        iconNr = 0;
                    };
                    break;
                default:
                    if (ServusOn())
                    {
                        iconNr = 0;
                    }
                    else
                    {
                        iconNr = 0;
                    };
                    break;
            }
            return iconNr;
        }

        //Detects if a Servus (VoIP) interface is present
        public bool ServusOn()
        {
            // Returns true as soon as one input interface has kind 29, 32 or 33, the same kinds
            // that DeleteIInterface treats as Servus. An empty table gives false.
            bool returnValue = false;
            for (int i = 0; i < this.iinterfaces.Count; i++)
            {
                if (this.iinterfaces.Values[i].getKind() == 29 || this.iinterfaces.Values[i].getKind() == 32 || this.iinterfaces.Values[i].getKind() == 33)
                {
                    returnValue = true;
                    break;
                }
            }
            return returnValue;
        }

        //Detects if a card reader is present
        internal bool HasCardReader()
        {
            // Kinds 25 and 35 count as card readers, here and in IsCardReader.
            for (int i = 0; i < this.iinterfaces.Count; i++)
            {
                if (this.iinterfaces.Values[i].getKind() == 25 || this.iinterfaces.Values[i].getKind() == 35)
                {
                    return true;
                }
            }
            return false;
        }
        internal bool IsCardReader(int key)
        {
            // ContainsKey is tested first, so a missing key gives false without reading an entry.
            return iinterfaces.ContainsKey(key) && (iinterfaces[key].getKind() == 25 || iinterfaces[key].getKind() == 35);
        }
        //Recalculate clocks to past
        public void RecalculateClocks()
        {
            // Calls RecalToPast on each clock in key order. An empty list does nothing.
            for (int i = 0; i < clocks.Count; i++)
            {
                clocks.Values[i].RecalToPast();
            }
        }
        //GET FREE RESOURCE FUNCTIONS
        //Is there an IInterface space avalaible?
        public Boolean IInterfaceFree()
        {
            // Counts non-blank names among the first 36, 51 or 100 positions of Values, by
            // position and not by key. It returns true unless every counted entry is named. On
            // MICROS, 36 named entries give 36 > 35 and so false, while 35 named entries give
            // true. An unknown system gives false.
            int named = 0;
            switch (mSystem)
            {
                case TelBase.MICROS:
                    for (int j = 0; (j <= 35) && (j < iinterfaces.Count); j++)
                    {
                        if (!iinterfaces.Values[j].GetName().Equals(""))
                        {
                            named++;
                        }
                    }
                    if (named <= 35)
                    { return true; }
                    break;
                case TelBase.DIN:
                    for (int j = 0; (j <= 50) && (j < iinterfaces.Count); j++)
                    {
                        if (!iinterfaces.Values[j].GetName().Equals(""))
                        {
                            named++;
                        }
                    }
                    if (named <= 50)
                    { return true; }
                    break;
                case TelBase.WXGA:
                    for (int j = 0; (j <= 99) && (j < iinterfaces.Count); j++)
                    {
                        if (!iinterfaces.Values[j].GetName().Equals(""))
                        {
                            named++;
                        }
                    }
                    if (named <= 99)
                    { return true; }
                    break;
            }
            return false;
        }
        //Is there an IInterface free on that adress?
        public Boolean IInterfaceFree(int adr)
        {
            // An address at or above the system limit is refused. After that, any address already
            // used as a key is refused. An unknown system applies only the key test.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    if (adr >= 36)
                    {
                        return false;
                    }
                    break;
                case TelBase.DIN:
                    if (adr >= 51)
                    {
                        return false;
                    }
                    break;
                case TelBase.WXGA:
                    if (adr >= 100)
                    {
                        return false;
                    }
                    break;
            }
            if (iinterfaces.ContainsKey(adr))
            {
                return false;
            }
            return true;
        }
        //Is there an IInterface free on the next adress?
        public Boolean NextIInterfaceFree(int adr)
        {
            // Applies the same rules to the address just above adr. On MICROS, adr 35 tests 36 and
            // gives false.
            return IInterfaceFree(adr + 1);
        }
        //Is there an OInterface free?
        public Boolean OInterfaceFree()
        {
            // Returns true while the number of output interfaces is at most 23, 36 or 67 for the
            // current system. An unknown system gives false.
            switch (mSystem)
            {
                case TelBase.MICROS:
                    if (ointerfaces.Count <= 23)
                    { return true; }
                    break;
                case TelBase.DIN:
                    if (ointerfaces.Count <= 36)
                    { return true; }
                    break;
                case TelBase.WXGA:
                    if (ointerfaces.Count <= 67)
                    { return true; }
                    break;
            }
            return false;
        }
        //Is there an OInterface free on that adress?
        public Boolean OInterfaceFree(int adr)
        {
            // The key test comes before the range test. An unknown system applies only the key
            // test.
            if (ointerfaces.ContainsKey(adr))
            {
                return false;
            }
            switch (mSystem)
            {
                case TelBase.MICROS:
                    if (adr >= 23)
                    {
                        return false;
                    }
                    break;
                case TelBase.DIN:
                    if (adr >= 36)
                    {
                        return false;
                    }
                    break;
                case TelBase.WXGA:
                    if (adr >= 67)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
        //Is there a Sensor free?
        public Boolean SensorFree()
        {
            int i;
            // A sensor also needs input-interface room, so IInterfaceFree must pass first. After
            // that, any zone key from 1 up to the system limit that is not used gives true. Key 0
            // is never tested.
            if (IInterfaceFree())
            {
                switch (mSystem)
                {
                    case TelBase.MICROS:
                        for (i = 1; i <= 18; i++)
                        {
                            if (!sensors.ContainsKey(i))
                            {
                                return true;
                            }
                        }
                        break;
                    case TelBase.DIN:
                        for (i = 1; i <= 24; i++)
                        {
                            if (!sensors.ContainsKey(i))
                            {
                                return true;
                            }
                        }
                        break;
                    case TelBase.WXGA:
                        for (i = 1; i <= 36; i++)
                        {
                            if (!sensors.ContainsKey(i))
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
            return false;
        }
        //Get a free Sensorzone
        public int GetNextSensorZone()
        {
            // Returns the lowest unused sensor zone key, starting at 1, or -1 when all are used or
            // the system is unknown. Unlike SensorFree, it does not check IInterfaceFree.
            int i;
            switch (mSystem)
            {
                case TelBase.MICROS:
                    for (i = 1; i <= 18; i++)
                    {
                        if (!sensors.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.DIN:
                    for (i = 1; i <= 24; i++)
                    {
                        if (!sensors.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.WXGA:
                    for (i = 1; i <= 36; i++)
                    {
                        if (!sensors.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
            }
            return -1;
        }
        //Is there a AudioZone free
        public Boolean AudioFree()
        {
            // After IInterfaceFree passes, counts audio zones with non-blank names across the
            // whole table. The result is true while that count is at most 10, 16 or 32.
            int named = 0;
            if (IInterfaceFree())
            {
                switch (mSystem)
                {
                    case TelBase.MICROS:
                        for (int i = 0; i < audiozones.Count; i++)
                        {
                            if (!audiozones.Values[i].GetName().Equals(""))
                            {
                                named++;
                            }
                        }
                        if (named <= 10)
                        { return true; }
                        break;
                    case TelBase.DIN:
                        for (int i = 0; i < audiozones.Count; i++)
                        {
                            if (!audiozones.Values[i].GetName().Equals(""))
                            {
                                named++;
                            }
                        }
                        if (named <= 16)
                        { return true; }
                        break;
                    case TelBase.WXGA:
                        for (int i = 0; i < audiozones.Count; i++)
                        {
                            if (!audiozones.Values[i].GetName().Equals(""))
                            {
                                named++;
                            }
                        }
                        if (named <= 32)
                        { return true; }
                        break;
                }
            }
            return false;
        }
        //Get a free AudioZone
        public int GetNextAudioZone()
        {
            // Returns the lowest unused audio zone key, starting at 1, or -1 when all are used or
            // the system is unknown.
            int i;
            switch (mSystem)
            {
                case TelBase.MICROS:
                    for (i = 1; i <= 10; i++)
                    {
                        if (!audiozones.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.DIN:
                    for (i = 1; i <= 16; i++)
                    {
                        if (!audiozones.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.WXGA:
                    for (i = 1; i <= 32; i++)
                    {
                        if (!audiozones.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
            }
            return -1;
        }
        //Get a free input adress
        public int GetNextInputAdress()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    // The scan runs only while the table holds fewer entries than the limit. It
                    // returns the lowest unused key from 0: with keys 0 to 3 and 5 present, it
                    // returns 4.
                    if (iinterfaces.Count < 36)
                    {
                        for (int i = 0; i < 36; i++)
                        {
                            if (!iinterfaces.ContainsKey(i))
                            {
                                return i;
                            }
                        }
                    }
                    break;
                case TelBase.DIN:
                    if (iinterfaces.Count < 51)
                    {
                        for (int i = 0; i < 51; i++)
                        {
                            if (!iinterfaces.ContainsKey(i))
                            {
                                return i;
                            }
                        }
                    }
                    break;
                case TelBase.WXGA:
                    if (iinterfaces.Count < 100)
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            if (!iinterfaces.ContainsKey(i))
                            {
                                return i;
                            }
                        }
                    }
                    break;
            }
            return -1;
        }
        //Get a free output adress
        public int GetNextOutputAdress()
        {
            switch (mSystem)
            {
                case TelBase.MICROS:
                    // Unlike GetNextInputAdress, there is no count check first. The scan alone
                    // finds the lowest unused key below 23, 36 or 67.
                    for (int i = 0; i < 23; i++)
                    {
                        if (!ointerfaces.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.DIN:
                    for (int i = 0; i < 36; i++)
                    {
                        if (!ointerfaces.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
                case TelBase.WXGA:
                    for (int i = 0; i < 67; i++)
                    {
                        if (!ointerfaces.ContainsKey(i))
                        {
                            return i;
                        }
                    }
                    break;
            }
            return -1;
        }
        //Is there a Relais free on the outputInterface?
        public Boolean RelaisFree()
        {
            int i, modules = 0;

            // Counts relay-group blocks whatever their latch and compares the count with
            // GetMaxRelais() / 8. Twelve relay blocks on MICROS give 12 >= 96 / 8 and so false. An
            // unknown system gives 0 >= 0 and so false.
            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_RELAYS)
                {
                    modules++;
                }
            }
            if (modules >= (GetMaxRelais() / 8))
            {
                return false;
            }
            return true;
        }
        //Is there a Dimmer free on the outputInterface?
        public Boolean DimmerFree()
        {
            int i, modules = 0;
            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_DIMMERS)
                {
                    modules++;
                }
            }
            // For dimmers, the block count is GetMaxDimmer() / 8, which is 3, 7 or 15.
            if (modules >= (GetMaxDimmer() / 8))
            {
                return false;
            }
            return true;
        }
        //Is there a Motor free on the outputInterface?
        public Boolean MotorFree()
        {
            int i, modules = 0;

            for (i = 0; i < ointerfaces.Count; i++)
            {
                if (ointerfaces.Values[i].GetGroup() == (int)GROUPS.OUT_MOTORS)
                {
                    modules++;
                }
            }
            // For motors, the block count is GetMaxMotor() / 4, which is 8, 14 or 22.
            if (modules >= (GetMaxMotor() / 4))
            {
                return false;
            }
            return true;
        }
        //Get a free room adress
        public int RoomFree()
        {
            // Returns the lowest unused room key from 0 to 49, or -1 when all 50 are used. After
            // InitTabel, keys 0 to 4 are taken, so the first free key is 5.
            for (int i = 0; i < 50; i++)
            {
                if (!rooms.ContainsKey(i))
                {
                    return i;
                }
            }
            return -1;
        }
        //Get a free function adress
        public int GetNextFunctionAdress(int type)
        {
            IList<int> keys = new List<int>();
            int max = 0, i;
            // Picks the key list and limit for the function code. Codes 5 and 12 share timedfncs,
            // and code 69 means clocks. An unknown code leaves an empty list and a limit of 0, so
            // the result is -1.
            switch (type)
            {
                case 9:
                    keys = timedlmoods.Keys;
                    max = GetMaxTLM();
                    break;
                case 8:
                    keys = localmoods.Keys;
                    max = GetMaxLMD();
                    break;
                case 11:
                    keys = transfncs.Keys;
                    max = GetMaxTrans();
                    break;
                case 5:
                case 12:
                    keys = timedfncs.Keys;
                    max = GetMaxTimed();
                    break;
                case 6:
                    keys = motorfncs.Keys;
                    max = GetMaxMotor();
                    break;
                case 7:
                    keys = fanfncs.Keys;
                    max = GetMaxFan();
                    break;
                case 4:
                    keys = ifelsefncs.Keys;
                    max = GetMaxIfElse();
                    break;
                case 3:
                    keys = procesfncs.Keys;
                    max = GetMaxProces();
                    break;
                case 15: //Flags
                    keys = flags.Keys;
                    max = GetMaxFlag();
                    break;
                case 54:
                    keys = messages.Keys;
                    max = GetMaxMessage();
                    break;
                case 10:
                    keys = generalmoods.Keys;
                    max = GetMaxGMD();
                    break;
                case 60:
                    keys = conditions.Keys;
                    max = GetMaxCond();
                    break;
                case 69:
                    keys = clocks.Keys;
                    max = GetMaxClocks();
                    break;
            }
            // Function keys are searched from 0, while sensor and audio zones start at 1. With
            // local mood keys 0, 1 and 3 present, the result is 2.
            for (i = 0; i < max; i++)
            {
                if (!keys.Contains(i))
                {
                    return i;
                }
            }
            return -1;
        }

        //deletes interface-key and its child's in the iinterface-collection
        public void DeleteIInterface(int key)
        {
            // The key must exist, because its kind is read first. Paired and multi-key modules
            // also take their related keys with them. The delete flag records whether key itself
            // still has to be removed at the end.
            int kind = iinterfaces[key].getKind();
            Boolean delete = true;
            int i, j, k, l, m, n, loop;

            switch (kind)
            {
                //groups
                case 30://dimmodule
                // Kinds 30, 38, 40 and 43 sit at key with their partner at key + 1. Kinds 31, 39,
                // 41 and 44 sit at key with their partner at key - 1. Deleting either half removes
                // both.
                case 38:
                case 40:
                case 43:
                    // Kinds 40 and 41 check switches 0 and 1 on both halves. Any switch holding an
                    // audio function drops its zone from audiozones.
                    if (kind == 40)
                    {
                        for (i = 0; i <= 1; i++)
                        {
                            for (j = 0; j <= 1; j++)
                            {
                                if (iinterfaces[key + i].getSw(j).getSFnc() == (int)fnctype.AUDIO_FNC)
                                {
                                    audiozones.Remove(iinterfaces[key + i].getSw(j).getSFncSet().GetLd());
                                }
                            }
                        }
                    }
                    iinterfaces.Remove(key + 1);
                    break;
                case 31://relaismodule
                case 39:
                case 41:
                case 44:
                    if (kind == 41)
                    {
                        for (i = 0; i <= 1; i++)
                        {
                            for (j = 0; j <= 1; j++)
                            {
                                if (iinterfaces[key - i].getSw(j).getSFnc() == (int)fnctype.AUDIO_FNC)
                                {
                                    audiozones.Remove(iinterfaces[key - i].getSw(j).getSFncSet().GetLd());
                                }
                            }
                        }
                    }
                    iinterfaces.Remove(key - 1);
                    break;
                //sensors
                case 11:
                case 12:
                case 42:
                case 247:
                    // A sensor module covers i consecutive keys starting at key. Kinds 11, 12 and
                    // 247 use one key; kind 42 takes the count from the mOption of its first key,
                    // the nearest one at or below key whose mOption is not 0, and key moves there,
                    // so the whole module goes. Each of the eight switches that holds a sensor
                    // (function 20) frees that sensor zone and clears references to it.
                    k = 0;
                    if (kind == 42)
                    {
                        i = 0;
                        k = 0;
                        while (i == 0)
                        {
                            i = iinterfaces[key - k].mOption;
                            k++;
                        }
                        key = key - k + 1;
                    }
                    else
                    {
                        i = 1;
                    }

                    for (loop = 0; loop < i; loop++)
                    {
                        for (j = 0; j < 8; j++)
                        {
                            if (iinterfaces[key + loop].getSw(j).getSFnc() == (int)fnctype.SENS_FNC)
                            {
                                sensors.Remove(iinterfaces[key + loop].getSw(j).getSFncSet().GetLd());
                                DeleteReference((int)fnctype.SENS_FNC, iinterfaces[key + loop].getSw(j).getSFncSet().GetLd());
                            }
                        }
                        iinterfaces.Remove(key + loop);
                    }
                    delete = false;
                    break;
                //servus
                case 29:
                case 32:
                case 33:
                    // The servussen entry shares this key and is removed only if present.
                    if (servussen.ContainsKey(key))
                    {
                        servussen.Remove(key);
                    }
                    DeleteReference((int)fnctype.INTERFACE_FNC, key);
                    break;
                //audiozones
                case 14://module
                case 15:
                case 36:
                    // Each of the eight switches that holds an audio function frees its zone from
                    // audiozones before the module itself is removed at the end.
                    for (j = 0; j < 8; j++)
                    {
                        if (iinterfaces[key].getSw(j).getSFnc() == (int)fnctype.AUDIO_FNC)
                        {
                            audiozones.Remove(iinterfaces[key].getSw(j).getSFncSet().GetLd());
                            DeleteReference((int)fnctype.AUDIO_FNC, iinterfaces[key].getSw(j).getSFncSet().GetLd());
                        }
                    }
                    break;
                case 22://module
                case 27:
                    for (l = 0; l < 8; l++)
                    {
                        if (iinterfaces[key].getSw(l).getSFnc() == (int)fnctype.AUDIO_FNC)
                        {
                            audiozones.Remove(iinterfaces[key].getSw(l).getSFncSet().GetLd());
                            DeleteReference((int)fnctype.AUDIO_FNC, iinterfaces[key].getSw(l).getSFncSet().GetLd());
                        }
                    }
                    // Kinds 22 and 27 own up to four children at the following keys, of kind 23 or
                    // 28. The scan stops at the first key of another kind or at a missing key,
                    // which the caught KeyNotFoundException signals. Each child's references are
                    // cleared before removal because DeleteReference reads the entry.
                    for (n = 1; n < 5; n++)
                    {
                        try
                        {
                            if (iinterfaces[key + n].getKind() == 23 || iinterfaces[key + n].getKind() == 28)
                            {
                                DeleteReference((int)fnctype.INTERFACE_FNC, key + n);
                                iinterfaces.Remove(key + n);
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (KeyNotFoundException) { break; }
                    }
                    break;
                case 23://child + subchild
                case 28:
                    // For a child of kind 23 or 28, each following key of the same kind is copied
                    // one key down and its old key removed, so later children close the gap. Each
                    // step writes into the slot freed by the step before.
                    for (m = 1; m < 5; m++)
                    {//for 4 children
                        try
                        {
                            if (iinterfaces[key + m].getKind() == kind)//if kind is same as parent: remove child to prevent lone subchild
                            {
                                iinterfaces[key + m - 1] = iinterfaces[key + m];//move outdateddata one level up
                                DeleteReference((int)fnctype.INTERFACE_FNC, key + m);
                                iinterfaces.Remove(key + m);//remove childobject-number
                                // Once anything has moved, key holds the moved child and must not
                                // be removed at the end. If the next key is not a same-kind child,
                                // delete stays true and key itself goes.
                                delete = false;
                            }
                            else
                            {
                                break;
                            }
                        }
                        catch (KeyNotFoundException) { break; }
                    }
                    break;
                default://remove the rest of the 1 on 1 modules
                    break;
            }
            if (delete)//delete own interfacenr if not deleted by child of self
            {
                // DeleteReference runs before Remove because it reads iinterfaces[key] to test
                // IsLCDTP.
                DeleteReference((int)fnctype.INTERFACE_FNC, key);
                iinterfaces.Remove(key);
            }
        }
        //deletes interface-key in the ointerface-collection
        public void DeleteOInterface(int key)
        {
            // Removes the block if present. No function references are cleared, and loads that the
            // block held lose their names because BusRelais, BusDimmer and BusMotor no longer find
            // a block.
            if (ointerfaces.ContainsKey(key))
            {
                ointerfaces.Remove(key);
            }
        }
        //deletes function with ID "fnc" and key "key" from the functioncollection
        //also removes all references to this object
        public void DeleteFunction(int fnc, int key)
        {
            // For each code with a case, the entry at key is read for its name, so it must exist.
            // It is removed only when the dialog answers OK. Codes 5 and 12 both use timedfncs.
            // Codes without a case, such as relays and dimmers, remove nothing here.
            switch (fnc)//some funtions required user-approval to delete
            {
                case 10:
                    if (DeleteResult(generalmoods[key].GetName()))
                    {
                        generalmoods.Remove(key);
                    }
                    break;
                case 8:
                    if (DeleteResult(localmoods[key].GetName()))
                    {
                        localmoods.Remove(key);
                    }
                    break;
                case 5:
                case 12:
                    if (DeleteResult(timedfncs[key].GetName()))
                    {
                        timedfncs.Remove(key);
                    }
                    break;
                case 9:
                    if (DeleteResult(timedlmoods[key].GetName()))
                    {
                        timedlmoods.Remove(key);
                    }
                    break;
                case 6:
                    if (DeleteResult(motorfncs[key].GetName()))
                    {
                        motorfncs.Remove(key);
                    }
                    break;
                case 4:
                    if (DeleteResult(ifelsefncs[key].GetName()))
                    {
                        ifelsefncs.Remove(key);
                    }
                    break;
                case 11:
                    if (DeleteResult(transfncs[key].GetName()))
                    {
                        transfncs.Remove(key);
                    }
                    break;
                case 60:
                    if (DeleteResult(conditions[key].GetName()))
                    {
                        conditions.Remove(key);
                    }
                    break;
                case 54:
                    if (DeleteResult(messages[key].GetName()))
                    {
                        messages.Remove(key);
                    }
                    break;
                case 15:
                    if (DeleteResult(flags[key].GetName()))
                    {
                        flags.Remove(key);
                    }
                    break;
                case 3:
                    if (DeleteResult(procesfncs[key].GetName()))
                    {
                        procesfncs.Remove(key);
                    }
                    break;
                case 7:
                    if (DeleteResult(fanfncs[key].GetName()))
                    {
                        fanfncs.Remove(key);
                    }
                    break;
                default:
                    break;
            }
            // Runs after the switch for every code, including codes that have no case above. It
            // resets matching function sets in switches and moods.
            this.DeleteReference(fnc, key);
        }

        //Deleting a function requires user-selected validation, delete result bridge-function
        private bool DeleteResult(string name)
        {
            // Shows a modal OK/Cancel warning with OK as the default button, built from Rsm and
            // RsmPro, so InitNonSerialized must have run. Only OK returns true.
            if (MessageBox.Show(Rsm.GetString("DELETE") + " " + name + "?", "CYLADEX " + RsmPro.GetString("Domotic_System"),
            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                //As referencesearch is currently not working, a user may delete a function that is in use.(deleted = empty space)
                return true;
            }
            else
            {
                return false;
            }
        }

        //deletes references to fnc and ld, after deletion of that object
        //NOTE!!! deletion routine tests only for existance of single function, but not all parameters of multi-function!
        //e.g. labels instead of functions, functions within functions, attached values, etc...
        private void DeleteReference(int fnc, int ld)
        {
            int i, j, k;
            // Code 100 updates only message references. Codes 20, 31 and 105 make no change. Any
            // other code is treated as a function, and every place that can hold one is searched
            // and reset.
            switch (fnc)
            {
                case (int)fnctype.INTERFACE_FNC: //references to input screens here
                    // The interface must still be in iinterfaces when this runs. Messages that
                    // point at a deleted interface with IsLCDTP true get Tp 0.
                    if (iinterfaces[ld].IsLCDTP())//an LCD-TP was deleted
                    {
                        for (i = 0; i < messages.Count; i++)
                        {
                            if (messages.Values[i].GetTp() == ld)
                            {
                                messages.Values[i].SetTp(0);
                            }
                        }
                    }
                    break;
                case (int)fnctype.SENS_FNC:
                    break;
                case (int)fnctype.AUDIO_FNC:
                    break;
                case 105: //references to frequencies here
                    break;
                default://function
                    // Covers the short and long function sets of all eight switches on every input
                    // interface, the five extra functions of each general mood, and the ten
                    // outputs of each local and timed local mood.
                    for (i = 0; i < iinterfaces.Count; i++)
                    {
                        for (j = 0; j < 8; j++)
                        {
                            DeleteIfEqualFunction(iinterfaces.Values[i].getSw(j).getSFncSet(), fnc, ld);
                            DeleteIfEqualFunction(iinterfaces.Values[i].getSw(j).getLFncSet(), fnc, ld);
                        }
                    }
                    for (int gm = 0; gm < generalmoods.Count; gm++)
                    {
                        for (int lm = 0; lm < 5; lm++)
                        {
                            DeleteIfEqualFunction(generalmoods.Values[gm].GetExtFncs(lm), fnc, ld);
                        }
                    }
                    for (int lm = 0; lm < localmoods.Count; lm++)
                    {
                        for (int f = 0; f < 10; f++)// som/productelement
                        {
                            DeleteIfEqualFunction(localmoods.Values[lm].GetOutput(f), fnc, ld);
                        }
                    }
                    for (int tlm = 0; tlm < timedlmoods.Count; tlm++)
                    {
                        for (k = 0; k < 10; k++)//som/productelement
                        {
                            DeleteIfEqualFunction(timedlmoods.Values[tlm].GetOutput(k), fnc, ld);
                        }
                    }
                    break;
            }
        }
        //deletes a function from fncset by setting it to 0, if it matches fnc and ld
        private void DeleteIfEqualFunction(FncSet fncSet, int fnc, int ld)
        {
            // Both code and load must match. A matching set is turned into code 0 and load 0,
            // which GetName and MakeString show as no function.
            if (fncSet.GetFnc() == fnc && fncSet.GetLd() == ld)
            {
                fncSet.SetLd(0);
                fncSet.SetFnc(0);
            }
        }
        //checks fncset for equality with fnc and ld
        private Boolean EqualFunction(FncSet fncSet, int fnc, int ld)
        {
            // Uses the same match test as DeleteIfEqualFunction but changes nothing.
            if (fncSet.GetFnc() == fnc && fncSet.GetLd() == ld)
            {
                return true;
            }
            return false;
        }
        //is the function "empty"?
        public Boolean FunctionExist(int fnc, int ld)
        {
            string name;
            // A load of -1 never exists.
            if (ld == -1)
            {
                return false;
            }
            if (fnc == 155) //FunctionTuner
            {
                // A tuner channel exists only with a frequency above 0. Its name is not checked
                // here.
                if (this.tvs.frequentie[ld] > 0)
                {
                    return true;
                }
            }
            else if (fnc == 156) //FunctionTuner
            {
                if (this.radios.frequentie[ld] > 0)
                {
                    return true;
                }
            }
            else if (fnc == 157) //Camera
            {
                // A camera channel exists if any one of frequency, talk DTMF, door DTMF or
                // function is set. FindLastFunction uses the same test.
                if (this.cameras.frequentie[ld] > 0 || !this.cameras.dtmftalk[ld].Equals("") || !this.cameras.dtmfdoor[ld].Equals("") || this.cameras.fnc[ld] != 0)
                {
                    return true;
                }
            }
            else
            {
                // Every other code exists when GetName returns a non-blank name. A relay load
                // whose output has a blank name, or that no block holds, therefore counts as
                // absent.
                name = GetName(fnc, ld);
                if (!name.Equals(""))
                {
                    return true;
                }
            }
            return false;
        }

        //check an object to function
        internal Boolean FunctionTest(int fnc, int ld, int TestIcon, int TestRoom)
        {
            int iconNr = 0;
            int roomNr = 0;

            // Maps the function to an icon index and room, then returns true only when both equal
            // TestIcon and TestRoom. Audio zones and sensors use fixed indices 7 and 2 and match
            // any room that lists the load. Tuners and cameras use icon 3 with fixed rooms 1, 2 or
            // 3.
            switch (fnc)//converting functions to threesome-icons
            {
                case 31: //audiozone
                    iconNr = 7;
                    foreach (int i in this.rooms.Keys)
                    {
                        if (this.rooms[i].GetAudioZone() == ld)
                        {
                            if (TestIcon == iconNr && TestRoom == i)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                case 155:
                    iconNr = 3;
                    roomNr = 1;
                    if (TestIcon == iconNr && TestRoom == roomNr)
                    {
                        return true;
                    }
                    break;
                case 153:
                case 156:
                    iconNr = 3;
                    roomNr = 2;
                    if (TestIcon == iconNr && TestRoom == roomNr)
                    {
                        return true;
                    }
                    break;
                case 157:
                    iconNr = 3;
                    roomNr = 3;
                    if (TestIcon == iconNr && TestRoom == roomNr)
                    {
                        return true;
                    }
                    break;
                case 20: //sensor
                    iconNr = 2;
                    foreach (int i in this.rooms.Keys)
                    {
                        // A room lists up to five sensor zones. The sensor matches in each room
                        // that holds it in any of those five.
                        if (this.rooms[i].GetSensorZone(0) == ld || this.rooms[i].GetSensorZone(1) == ld ||
                            this.rooms[i].GetSensorZone(2) == ld || this.rooms[i].GetSensorZone(3) == ld ||
                            this.rooms[i].GetSensorZone(4) == ld)
                        {
                            if (TestIcon == iconNr && TestRoom == i)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                default://all locals, generals and iinterface
                    int icon;
                    icon = GetIconNr(fnc, ld);
                    roomNr = GetRoomNr(fnc, ld);
                    iconNr = -1;
                    // Only real rooms count: roomNr 0 and the -1 from codes without a room never
                    // match. A relay whose output is in room 3 with icon LIGHT matches TestIcon 0
                    // and TestRoom 3.
                    if (roomNr > 0)
                    {
                        if (icon == (int)Icons.LIGHT)
                        {
                            iconNr = 0;
                        }
                        else if (icon == (int)Icons.DEVICE)
                        {
                            iconNr = 4;
                        }
                        else if (icon == (int)Icons.MOOD)
                        {
                            iconNr = 5;
                        }
                        else if (icon == (int)Icons.CONTROL)
                        {
                            iconNr = 1;
                        }
                        else if (icon == (int)Icons.MOTOR)
                        {
                            // CONTROL and MOTOR both map to index 1. Other icons leave iconNr at
                            // -1, and the function never matches.
                            iconNr = 1;
                        }
                    }
                    if (iconNr >= 0)
                    {
                        if (TestIcon == iconNr)
                        {
                            if (TestRoom == roomNr)
                            {
                                return true;
                            }
                        }
                    }
                    break;
            }
            return false;
        }
        //geeft het laatst gebruikte fnc-object terug
        internal int FindLastFunction(int fnc)
        {
            int i;
            // Returns the load number of the last used entry for a function code, or 0 when
            // nothing is used or the code has no case.
            int j = 0;
            Tuner freshTvs;
            int counter;
            Tuner freshRadios;
            try
            {
                switch (fnc)
                {
                    case 1:
                        // Relays and dimmers have no table, so loads are scanned down from the
                        // limit to 0 for the first non-blank name. On MICROS, with relay names up
                        // to load 40, the result is 40.
                        for (i = GetMaxRelais(); i >= 0; i--)
                        {
                            if (!(this.GetName(fnc, i).Equals("")))
                            {
                                j = i;
                                break;
                            }
                        }
                        break;
                    case 2:
                        for (i = GetMaxDimmer(); i >= 0; i--)
                        {
                            if (!(this.GetName(fnc, i).Equals("")))
                            {
                                j = i;
                                break;
                            }
                        }
                        break;
                    case 11:
                        // Table-based codes take the key at the last position of their table.
                        j = this.transfncs.Keys[this.transfncs.Count - 1];
                        break;
                    case 54: //message
                        j = this.messages.Keys[this.messages.Count - 1];
                        break;
                    case 7:
                        j = this.fanfncs.Keys[this.fanfncs.Count - 1];
                        break;
                    case 8:
                        j = this.localmoods.Keys[this.localmoods.Count - 1];
                        break;
                    case 12:
                    case 5:
                        j = this.timedfncs.Keys[this.timedfncs.Count - 1];
                        break;
                    case 6:
                    case 55:
                        j = this.motorfncs.Keys[this.motorfncs.Count - 1];
                        break;
                    case 9:
                        j = this.timedlmoods.Keys[this.timedlmoods.Count - 1];
                        break;
                    case 10:
                        j = this.generalmoods.Keys[this.generalmoods.Count - 1];
                        break;
                    case 31:
                        // Audio and sensor zone keys start at 1, so 1 is subtracted. If the last
                        // sensor key is 5, the result is 4.
                        j = this.audiozones.Keys[this.audiozones.Count - 1] - 1;
                        break;
                    case 20:
                        j = this.sensors.Keys[this.sensors.Count - 1] - 1;
                        break;
                    case 4:
                        j = this.ifelsefncs.Keys[this.ifelsefncs.Count - 1];
                        break;
                    case 3:
                        j = this.procesfncs.Keys[this.procesfncs.Count - 1];
                        break;
                    case 15: //Flags
                        j = this.flags.Keys[this.flags.Count - 1];
                        break;
                    case 60:
                        j = this.conditions.Keys[this.conditions.Count - 1];
                        break;
                    case 101:
                        j = this.rooms.Keys[this.rooms.Count - 1];
                        break;
                    case 155: //TVtuner
                        // Channels 49 down to 1 are checked. A channel counts as used if its
                        // frequency is above 0 or its name differs from the one in a freshly built
                        // Tuner. Channel 0 is never examined, and no used channel gives 0.
                        freshTvs = new Tuner(0);
                        for (counter = 49; counter > 0; counter--)
                        {
                            if (this.tvs.frequentie[counter] > 0 ||
                                this.tvs.GetName(counter) != freshTvs.GetName(counter))
                            {
                                j = counter;
                                break;
                            }
                        }
                        break;
                    case 156: //Radiotuner
                        freshRadios = new Tuner(1);
                        for (counter = 49; counter > 0; counter--)
                        {
                            if (this.radios.frequentie[counter] > 0 ||
                                this.radios.GetName(counter) != freshRadios.GetName(counter))
                            {
                                j = counter;
                                break;
                            }
                        }
                        break;
                    case 157: //Camera
                        // A camera channel counts as used by the same four-field test as
                        // FunctionExist code 157.
                        for (counter = 49; counter > 0; counter--)
                        {
                            if (this.cameras.frequentie[counter] > 0 ||
                                !this.cameras.dtmftalk[counter].Equals("") ||
                                !this.cameras.dtmfdoor[counter].Equals("") ||
                                this.cameras.fnc[counter] != 0)
                            {
                                j = counter;
                                break;
                            }
                        }
                        break;
                    default:
                        j = 0;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { j = 0; }
            // Any branch that throws ArgumentOutOfRangeException, as an index of -1 on an empty
            // table would, leaves the result at 0.
            return j;
        }
    }
}
