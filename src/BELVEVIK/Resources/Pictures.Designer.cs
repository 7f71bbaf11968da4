namespace Belvevik.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Pictures {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Pictures() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BELVEVIK.NET.Resources.Pictures", typeof(Pictures).Assembly);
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

        internal static global::System.Drawing.Bitmap Intro {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Intro", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Introstatic {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Introstatic", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010I1 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010I1", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010I2 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010I2", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010I3 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010I3", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010I4 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010I4", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010IA {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010IA", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010O1 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010O1", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010O2 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010O2", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10010O3 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10010O3", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10115 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10115", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS10116 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS10116", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12001 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12001", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12005 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12005", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12006 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12006", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12008 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12008", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12015 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12015", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12016 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12016", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12017 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12017", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12061 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12061", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12110 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12110", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12116 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12116", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12118 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12118", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12127 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12127", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12128 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12128", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12140 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12140", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12142 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12142", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12304 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12304", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12308 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12308", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS12500 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS12500", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13100 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13100", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13110 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13110", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13120 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13120", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13130 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13130", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13500 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13500", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13524 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13524", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13525 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13525", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS13608 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS13608", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14000 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14000", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14020 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14020", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14030A {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14030A", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14030B {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14030B", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14035A {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14035A", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14035B {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14035B", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14036 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14036", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14040 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14040", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14041 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14041", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14045 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14045", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14050 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14050", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TDS14060 {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TDS14060", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap toetsled {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("toetsled", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap TTlogo {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TTlogo", resourceCulture);
            }
        }
    }
}
