/*
 * Gives typed access to the bitmaps stored in the assembly's "ComponentPro.Windows.UI.Resources"
 * resource set. One ResourceManager is created on first use. Each image getter asks it for a named
 * object in the culture held by Culture and casts the result to Bitmap. Setting Culture before
 * reading an image changes which localized entry comes back.
 */
namespace ComponentPro.Windows.UI {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        /// <summary>
        /// Stays null until ResourceManager is first read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means lookups use the current thread's UI culture, as ResourceManager does by
        /// default.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Built once and then reused. The resource set is found by its full name in the
                // assembly that holds this class.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ComponentPro.Windows.UI.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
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
        /// A missing entry yields null, and an entry that is not a Bitmap makes the cast throw
        /// InvalidCastException. The other three image getters work the same way with their own
        /// names.
        /// </summary>
        internal static System.Drawing.Bitmap thumbs_btn_collapsed {
            get {
                object obj = ResourceManager.GetObject("thumbs_btn_collapsed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbs_btn_collapsed_hover {
            get {
                object obj = ResourceManager.GetObject("thumbs_btn_collapsed_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbs_btn_expanded {
            get {
                object obj = ResourceManager.GetObject("thumbs_btn_expanded", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap thumbs_btn_expanded_hover {
            get {
                object obj = ResourceManager.GetObject("thumbs_btn_expanded_hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
