namespace Belvevik.Resources {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Reflection;
    
    /// <summary>
    ///   A strongly typed resource class, for looking up localized strings, etc.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    internal class MainForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MainForm() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BELVEVIK.NET.Resources.MainForm", typeof(MainForm).Assembly);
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

        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText1 {
            get {
                return ResourceManager.GetString("msbText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText2 {
            get {
                return ResourceManager.GetString("msbText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText3 {
            get {
                return ResourceManager.GetString("msbText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText4 {
            get {
                return ResourceManager.GetString("msbText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText5 {
            get {
                return ResourceManager.GetString("msbText5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText6 {
            get {
                return ResourceManager.GetString("msbText6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText7 {
            get {
                return ResourceManager.GetString("msbText7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized part of the version history.
        /// </summary>
        internal static string msbText8 {
            get {
                return ResourceManager.GetString("msbText8", resourceCulture);
            }
        }

        internal static string New_COMPACT {
            get {
                return ResourceManager.GetString("New_COMPACT", resourceCulture);
            }
        }

        internal static string New_MICROS {
            get {
                return ResourceManager.GetString("New_MICROS", resourceCulture);
            }
        }

        internal static string New_PROJECT {
            get {
                return ResourceManager.GetString("New_PROJECT", resourceCulture);
            }
        }
    }
}
