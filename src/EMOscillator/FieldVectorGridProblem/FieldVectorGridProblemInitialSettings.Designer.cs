namespace EMOscillator.FieldVectorGridProblem {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0" +
        ".0")]
    internal sealed partial class FieldVectorGridProblemInitialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static FieldVectorGridProblemInitialSettings defaultInstance = ((FieldVectorGridProblemInitialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new FieldVectorGridProblemInitialSettings())));
        
        public static FieldVectorGridProblemInitialSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000, 1000")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public double WaveSpeed {
            get {
                return ((double)(this["WaveSpeed"]));
            }
            set {
                this["WaveSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public double WaveCircularFrequency {
            get {
                return ((double)(this["WaveCircularFrequency"]));
            }
            set {
                this["WaveCircularFrequency"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public float MinimumAcceptableAmplitudeVectorLength {
            get {
                return ((float)(this["MinimumAcceptableAmplitudeVectorLength"]));
            }
            set {
                this["MinimumAcceptableAmplitudeVectorLength"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public float MaximumAcceptableAmplitudeVectorLength {
            get {
                return ((float)(this["MaximumAcceptableAmplitudeVectorLength"]));
            }
            set {
                this["MaximumAcceptableAmplitudeVectorLength"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("40")]
        public float NearbyDistance {
            get {
                return ((float)(this["NearbyDistance"]));
            }
            set {
                this["NearbyDistance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public float RadialStep {
            get {
                return ((float)(this["RadialStep"]));
            }
            set {
                this["RadialStep"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public uint InitialPointsPerCircle {
            get {
                return ((uint)(this["InitialPointsPerCircle"]));
            }
            set {
                this["InitialPointsPerCircle"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.25")]
        public float HonestVectorsSizeFactor {
            get {
                return ((float)(this["HonestVectorsSizeFactor"]));
            }
            set {
                this["HonestVectorsSizeFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public float UserRadius {
            get {
                return ((float)(this["UserRadius"]));
            }
            set {
                this["UserRadius"] = value;
            }
        }
    }
}
