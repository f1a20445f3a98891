namespace RegExTester.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RegExTester.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Icon App {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("App", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Copy {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Copy", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap CSharp {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CSharp", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap CSharpSnippet {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CSharpSnippet", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Cut {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Cut", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Delete {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Find {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Find", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap FindNext {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FindNext", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Html {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Html", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Paste {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Paste", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Plain {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Plain", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Redo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Redo", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Undo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Undo", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap WordWrap {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("WordWrap", resourceCulture)));
            }
        }
    }
}
