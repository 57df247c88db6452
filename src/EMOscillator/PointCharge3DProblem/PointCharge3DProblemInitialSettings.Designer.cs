namespace EMOscillator.PointCharge3DProblem {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class PointCharge3DProblemInitialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PointCharge3DProblemInitialSettings defaultInstance = ((PointCharge3DProblemInitialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PointCharge3DProblemInitialSettings())));
        
        public static PointCharge3DProblemInitialSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Charge {
            get {
                return ((double)(this["Charge"]));
            }
            set {
                this["Charge"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public double PointChargeAmplitude {
            get {
                return ((double)(this["PointChargeAmplitude"]));
            }
            set {
                this["PointChargeAmplitude"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80, 30")]
        public global::System.Drawing.Point ObservationPoint {
            get {
                return ((global::System.Drawing.Point)(this["ObservationPoint"]));
            }
            set {
                this["ObservationPoint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public float ElectricVectorRatio {
            get {
                return ((float)(this["ElectricVectorRatio"]));
            }
            set {
                this["ElectricVectorRatio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public double CircularFrequency {
            get {
                return ((double)(this["CircularFrequency"]));
            }
            set {
                this["CircularFrequency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("640, 640")]
        public global::System.Drawing.Size PresentationSize {
            get {
                return ((global::System.Drawing.Size)(this["PresentationSize"]));
            }
            set {
                this["PresentationSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public float MagneticVectorRatio {
            get {
                return ((float)(this["MagneticVectorRatio"]));
            }
            set {
                this["MagneticVectorRatio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("320, 320")]
        public global::System.Drawing.Point CenterOffset {
            get {
                return ((global::System.Drawing.Point)(this["CenterOffset"]));
            }
            set {
                this["CenterOffset"] = value;
            }
        }
    }
}
