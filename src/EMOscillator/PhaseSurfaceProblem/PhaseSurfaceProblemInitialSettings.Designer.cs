namespace EMOscillator.PhaseSurfaceProblem {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0" +
        ".0")]
    internal sealed partial class PhaseSurfaceProblemInitialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PhaseSurfaceProblemInitialSettings defaultInstance = ((PhaseSurfaceProblemInitialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PhaseSurfaceProblemInitialSettings())));
        
        public static PhaseSurfaceProblemInitialSettings Default {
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
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public uint AmplitudeVectorDensity {
            get {
                return ((uint)(this["AmplitudeVectorDensity"]));
            }
            set {
                this["AmplitudeVectorDensity"] = value;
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
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public float PhaseSurfaceStep {
            get {
                return ((float)(this["PhaseSurfaceStep"]));
            }
            set {
                this["PhaseSurfaceStep"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public uint IntensityPlotPointsNumber {
            get {
                return ((uint)(this["IntensityPlotPointsNumber"]));
            }
            set {
                this["IntensityPlotPointsNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.8")]
        public float IntensityPlotSizeFactor {
            get {
                return ((float)(this["IntensityPlotSizeFactor"]));
            }
            set {
                this["IntensityPlotSizeFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public double PresentationPanelMargin {
            get {
                return ((double)(this["PresentationPanelMargin"]));
            }
            set {
                this["PresentationPanelMargin"] = value;
            }
        }
    }
}
