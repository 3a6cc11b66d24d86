namespace sXSigMonCompare.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("sXSigMonCompare.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file was made with a model version older than 9 and cannot be compared..
        /// </summary>
        internal static string FileHandler_CheckModelversion_Invalid_version {
            get {
                return ResourceManager.GetString("FileHandler_CheckModelversion_Invalid_version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only .c10 and .sxa files can be compared: {0}.
        /// </summary>
        internal static string MainForm_Compare_Invalid_extension {
            get {
                return ResourceManager.GetString("MainForm_Compare_Invalid_extension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both files must be of the same kind (.c10 or .sxa)..
        /// </summary>
        internal static string MainForm_Compare_Different_extensions {
            get {
                return ResourceManager.GetString("MainForm_Compare_Different_extensions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The two files cannot be compared: original {0}, changed {1}..
        /// </summary>
        internal static string MainForm_Compare_Not_comparable {
            get {
                return ResourceManager.GetString("MainForm_Compare_Not_comparable", resourceCulture);
            }
        }
    }
}
