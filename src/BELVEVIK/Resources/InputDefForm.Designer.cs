namespace Belvevik.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class InputDefForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InputDefForm() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BELVEVIK.NET.Resources.InputDefForm", typeof(InputDefForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AirzoneSensor {
            get {
                return ResourceManager.GetString("AirzoneSensor", resourceCulture);
            }
        }
        
        internal static string AnalogControl {
            get {
                return ResourceManager.GetString("AnalogControl", resourceCulture);
            }
        }
        
        internal static string AnalogOutput {
            get {
                return ResourceManager.GetString("AnalogOutput", resourceCulture);
            }
        }
        
        internal static string AtCooling {
            get {
                return ResourceManager.GetString("AtCooling", resourceCulture);
            }
        }
        
        internal static string AudioZone {
            get {
                return ResourceManager.GetString("AudioZone", resourceCulture);
            }
        }
        
        internal static string Button {
            get {
                return ResourceManager.GetString("Button", resourceCulture);
            }
        }
        
        internal static string DayTemp {
            get {
                return ResourceManager.GetString("DayTemp", resourceCulture);
            }
        }
        
        internal static string degreeC {
            get {
                return ResourceManager.GetString("degreeC", resourceCulture);
            }
        }
        
        internal static string Flag {
            get {
                return ResourceManager.GetString("Flag", resourceCulture);
            }
        }
        
        internal static string Function {
            get {
                return ResourceManager.GetString("Function", resourceCulture);
            }
        }
        
        internal static string Galaxy {
            get {
                return ResourceManager.GetString("Galaxy", resourceCulture);
            }
        }
        
        internal static string HumiditySensor {
            get {
                return ResourceManager.GetString("HumiditySensor", resourceCulture);
            }
        }
        
        internal static string HumSensor {
            get {
                return ResourceManager.GetString("HumSensor", resourceCulture);
            }
        }
        
        internal static string LCD {
            get {
                return ResourceManager.GetString("LCD", resourceCulture);
            }
        }
        
        internal static string LightSensDark {
            get {
                return ResourceManager.GetString("LightSensDark", resourceCulture);
            }
        }
        
        internal static string LightSensNormal {
            get {
                return ResourceManager.GetString("LightSensNormal", resourceCulture);
            }
        }
        
        internal static string LightSensor {
            get {
                return ResourceManager.GetString("LightSensor", resourceCulture);
            }
        }
        
        internal static string LightSensSun {
            get {
                return ResourceManager.GetString("LightSensSun", resourceCulture);
            }
        }
        
        internal static string LocalMood {
            get {
                return ResourceManager.GetString("LocalMood", resourceCulture);
            }
        }
        
        internal static string Long {
            get {
                return ResourceManager.GetString("Long", resourceCulture);
            }
        }
        
        internal static string msbtext1 {
            get {
                return ResourceManager.GetString("msbtext1", resourceCulture);
            }
        }
        
        internal static string msbtext2 {
            get {
                return ResourceManager.GetString("msbtext2", resourceCulture);
            }
        }
        
        internal static string msbtext3 {
            get {
                return ResourceManager.GetString("msbtext3", resourceCulture);
            }
        }
        
        internal static string msbtext4 {
            get {
                return ResourceManager.GetString("msbtext4", resourceCulture);
            }
        }
        
        internal static string msbtext5 {
            get {
                return ResourceManager.GetString("msbtext5", resourceCulture);
            }
        }
        
        internal static string NightTemp {
            get {
                return ResourceManager.GetString("NightTemp", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string NoSensor {
            get {
                return ResourceManager.GetString("NoSensor", resourceCulture);
            }
        }
        
        internal static string OnOff {
            get {
                return ResourceManager.GetString("OnOff", resourceCulture);
            }
        }
        
        internal static string percentage {
            get {
                return ResourceManager.GetString("percentage", resourceCulture);
            }
        }
        
        internal static string PresetDay {
            get {
                return ResourceManager.GetString("PresetDay", resourceCulture);
            }
        }
        
        internal static string PresetNight {
            get {
                return ResourceManager.GetString("PresetNight", resourceCulture);
            }
        }
        
        internal static string Questionmark {
            get {
                return ResourceManager.GetString("Questionmark", resourceCulture);
            }
        }
        
        internal static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);
            }
        }
        
        internal static string Short {
            get {
                return ResourceManager.GetString("Short", resourceCulture);
            }
        }
        
        internal static string SpeedEnd {
            get {
                return ResourceManager.GetString("SpeedEnd", resourceCulture);
            }
        }
        
        internal static string SpeedHigh {
            get {
                return ResourceManager.GetString("SpeedHigh", resourceCulture);
            }
        }
        
        internal static string SpeedLow {
            get {
                return ResourceManager.GetString("SpeedLow", resourceCulture);
            }
        }
        
        internal static string SpeedMed {
            get {
                return ResourceManager.GetString("SpeedMed", resourceCulture);
            }
        }
        
        internal static string StandardRelay {
            get {
                return ResourceManager.GetString("StandardRelay", resourceCulture);
            }
        }
        
        internal static string StandbyPreset {
            get {
                return ResourceManager.GetString("StandbyPreset", resourceCulture);
            }
        }
        
        internal static string StepsAND {
            get {
                return ResourceManager.GetString("StepsAND", resourceCulture);
            }
        }
        
        internal static string StepsOR {
            get {
                return ResourceManager.GetString("StepsOR", resourceCulture);
            }
        }
        
        internal static string TDS10010I1 {
            get {
                return ResourceManager.GetString("TDS10010I1", resourceCulture);
            }
        }
        
        internal static string TDS10010I2 {
            get {
                return ResourceManager.GetString("TDS10010I2", resourceCulture);
            }
        }
        
        internal static string TDS10010I3 {
            get {
                return ResourceManager.GetString("TDS10010I3", resourceCulture);
            }
        }
        
        internal static string TDS10010I4 {
            get {
                return ResourceManager.GetString("TDS10010I4", resourceCulture);
            }
        }
        
        internal static string TDS10010IA {
            get {
                return ResourceManager.GetString("TDS10010IA", resourceCulture);
            }
        }
        
        internal static string TDS12001A {
            get {
                return ResourceManager.GetString("TDS12001A", resourceCulture);
            }
        }
        
        internal static string TDS12001B {
            get {
                return ResourceManager.GetString("TDS12001B", resourceCulture);
            }
        }
        
        internal static string TDS12005 {
            get {
                return ResourceManager.GetString("TDS12005", resourceCulture);
            }
        }
        
        internal static string TDS12006 {
            get {
                return ResourceManager.GetString("TDS12006", resourceCulture);
            }
        }
        
        internal static string TDS12008 {
            get {
                return ResourceManager.GetString("TDS12008", resourceCulture);
            }
        }
        
        internal static string TDS12015A {
            get {
                return ResourceManager.GetString("TDS12015A", resourceCulture);
            }
        }
        
        internal static string TDS12015B {
            get {
                return ResourceManager.GetString("TDS12015B", resourceCulture);
            }
        }
        
        internal static string TDS12016 {
            get {
                return ResourceManager.GetString("TDS12016", resourceCulture);
            }
        }
        
        internal static string TDS12017 {
            get {
                return ResourceManager.GetString("TDS12017", resourceCulture);
            }
        }
        
        internal static string TDS12061 {
            get {
                return ResourceManager.GetString("TDS12061", resourceCulture);
            }
        }
        
        internal static string TDS12110 {
            get {
                return ResourceManager.GetString("TDS12110", resourceCulture);
            }
        }
        
        internal static string TDS12116A {
            get {
                return ResourceManager.GetString("TDS12116A", resourceCulture);
            }
        }
        
        internal static string TDS12116B {
            get {
                return ResourceManager.GetString("TDS12116B", resourceCulture);
            }
        }
        
        internal static string TDS12118 {
            get {
                return ResourceManager.GetString("TDS12118", resourceCulture);
            }
        }
        
        internal static string TDS12127 {
            get {
                return ResourceManager.GetString("TDS12127", resourceCulture);
            }
        }
        
        internal static string TDS12128 {
            get {
                return ResourceManager.GetString("TDS12128", resourceCulture);
            }
        }
        
        internal static string TDS12140 {
            get {
                return ResourceManager.GetString("TDS12140", resourceCulture);
            }
        }
        
        internal static string TDS12142 {
            get {
                return ResourceManager.GetString("TDS12142", resourceCulture);
            }
        }
        
        internal static string TDS12304 {
            get {
                return ResourceManager.GetString("TDS12304", resourceCulture);
            }
        }
        
        internal static string TDS12308 {
            get {
                return ResourceManager.GetString("TDS12308", resourceCulture);
            }
        }
        
        internal static string TDS12500 {
            get {
                return ResourceManager.GetString("TDS12500", resourceCulture);
            }
        }
        
        internal static string TDS14000 {
            get {
                return ResourceManager.GetString("TDS14000", resourceCulture);
            }
        }
        
        internal static string TDS14010 {
            get {
                return ResourceManager.GetString("TDS14010", resourceCulture);
            }
        }
        
        internal static string TDS14020 {
            get {
                return ResourceManager.GetString("TDS14020", resourceCulture);
            }
        }
        
        internal static string TDS14030A {
            get {
                return ResourceManager.GetString("TDS14030A", resourceCulture);
            }
        }
        
        internal static string TDS14030B {
            get {
                return ResourceManager.GetString("TDS14030B", resourceCulture);
            }
        }
        
        internal static string TDS14035A {
            get {
                return ResourceManager.GetString("TDS14035A", resourceCulture);
            }
        }
        
        internal static string TDS14035B {
            get {
                return ResourceManager.GetString("TDS14035B", resourceCulture);
            }
        }
        
        internal static string TDS14036A {
            get {
                return ResourceManager.GetString("TDS14036A", resourceCulture);
            }
        }
        
        internal static string TDS14036B {
            get {
                return ResourceManager.GetString("TDS14036B", resourceCulture);
            }
        }
        
        internal static string TDS14040 {
            get {
                return ResourceManager.GetString("TDS14040", resourceCulture);
            }
        }
        
        internal static string TDS14041 {
            get {
                return ResourceManager.GetString("TDS14041", resourceCulture);
            }
        }
        
        internal static string TDS14045 {
            get {
                return ResourceManager.GetString("TDS14045", resourceCulture);
            }
        }
        
        internal static string TDS14050 {
            get {
                return ResourceManager.GetString("TDS14050", resourceCulture);
            }
        }
        
        internal static string TDS14060 {
            get {
                return ResourceManager.GetString("TDS14060", resourceCulture);
            }
        }
        
        internal static string TempSensor {
            get {
                return ResourceManager.GetString("TempSensor", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
