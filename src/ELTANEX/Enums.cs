/*
 * Defines the numeric codes used across the program as enums, along with a delegate for handlers
 * that take only a sender. Several enums set explicit values, so their members are not simply
 * sequential.
 */
using System.Windows.Forms;

namespace ELTANEX
{
    /// <summary>
    /// OUT_ members run from 1 to 4, and INT_ALL is pinned to 6, so no member has the value 5 and
    /// IINTERFACES ends at 12.
    /// </summary>
    public enum GROUPS
    {
      
        UNKNOW = 0,
        OUT_ALL,
        OUT_RELAYS,
        OUT_DIMMERS,
        OUT_MOTORS,
        INT_ALL = 6,
        INT_TOUCHPANELS,
        INT_INPUTS,
        INT_SENSORS,
        INT_AUDIOZONES,
        INT_SPECIALS,
        IINTERFACES,
    }

    public enum Icons
    {
        NONE ,
        DEVICE,
        LIGHT,
       HEAT,
        MTRPWR,
        MTRDIR,
        MOTOR,
        MOOD,
        CONTROL,
        AUDIO,

    }

    public enum Buttons
    {
        UP = 1,
        DOWN,
        MENU,
        ONOFF,
        MODE,
        SPEED,
        DAY,
        NIGHT,
        STANDBY,
    }

    public enum Clocks 
    {
        RP_ONCE,
        RP_MIN ,
        RP_HOUR,
        RP_DAY ,
        RP_WEEK ,
        RP_MONTH,
        RP_WORKD ,
        RP_WKEND ,
        /// <summary>
        /// LST_CONT restarts the count at 0, so each LST_ member shares its value with an RP_
        /// member, for example LST_WKEND and RP_HOUR are both 2.
        /// </summary>
        LST_CONT = 0,
        LST_WORKD,
        LST_WKEND,
        LST_SIMU ,
        LST_SPEC ,
     }

    public enum Levels  
    {
        ON = 255,
        OFF = 0,
        UNCOUPLED = 3,
       }

    public enum Regimes
    {
        MAX_REGIMES = 6
    }

    public enum Actions
    {
        MTRUPDOWN = 55, //Motor (MTR) command (MTRUPDOWN) 
        /// <summary>
        /// The values are out of order: MTRUPSTOP and MTRDOWNSTOP become 7 and 8, and
        /// MTRCONT_DOWNSTOP follows MTRCONT_UPSTOP as 10.
        /// </summary>
        MTRSTARTSTOP = 6, //Motor (MTR) Start/Stop command (MTRSTARTSTOP) 
        MTRUPSTOP, //Motor (MTR) Up/Stop action (MTRUPSTOP) 
        MTRDOWNSTOP, //Motor (MTR) Down/Stop action (MTRDOWNSTOP) 
        MTRCONT_STARTSTOP = 17, //Motor (MTR) On/Off module Start/Stop action
        MTRCONT_UPSTOP = 9, //Motor (MTR) On/Off module Up/Stop action
        MTRCONT_DOWNSTOP, //Motor (MTR) On/Off module Down/Stop action
    }
    
    public enum Views
    {
        DISABLED_ON_OFF = 1,
        LMD_TOGGLE,
        LMD_NTOGGLE,
        COND,
        DISABLED_ON,
       }

    public enum FncSel
    {
        FNC = 1,
        LD , 
        LVL ,
        FADEIN ,
        FADEOUT ,
        DLA ,
        OPTION ,
        NEW ,
        EDIT ,

    } 

    public enum Audio
    {
        MRX = 1,
        RC5ESI,
        IR,
        BEO,
        BOSE,
        LIFESTYLE,
    }

    public enum ServusReg
    {
        CAPTUREDELAY = 1,
        RINGVOLUME,
        MINRINGS,
        RINGSOUND,
        /// <summary>
        /// MENUNAMES and MENUNAMES_LASTREG bound a block of 256 values, from 256 through 511.
        /// </summary>
        MENUNAMES = 256,
        MENUNAMES_LASTREG = 511
    }

    
  
    /// <summary>
    /// Handlers of this type receive the sender but no event data.
    /// </summary>
    public delegate void FncSelectorHandler(object sender); 


}
