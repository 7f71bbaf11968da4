/*
 * Enumerates icon categories as 0 through 7, from ALL to CAM.
 */
using System.Windows.Forms;

namespace ELTANEX
{    
    public enum GuiIcons
    {
        ALL,
        LIGHT,
        DEVICE,
        MOOD,
        MOTOR,
        SENSOR,
        AUDIO,
        CAM,
    }

 }
