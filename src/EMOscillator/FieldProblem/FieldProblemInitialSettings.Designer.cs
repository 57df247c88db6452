namespace EMOscillator.FieldProblem {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0" +
        ".0")]
    public sealed partial class FieldProblemInitialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static FieldProblemInitialSettings defaultInstance = ((FieldProblemInitialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FieldProblemInitialSettings())));
        
        public static FieldProblemInitialSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double ZPosition {
            get {
                return ((double)(this["ZPosition"]));
            }
            set {
                this["ZPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double Time {
            get {
                return ((double)(this["Time"]));
            }
            set {
                this["Time"] = value;
            }
        }
    }
}
