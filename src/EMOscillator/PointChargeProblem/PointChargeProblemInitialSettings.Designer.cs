namespace EMOscillator.PointChargeProblem {
    /// <summary>
    /// Параметры по-умолчанию для <see cref="Problem.Settings"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class PointChargeProblemInitialSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PointChargeProblemInitialSettings defaultInstance = ((PointChargeProblemInitialSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PointChargeProblemInitialSettings())));
        
        public static PointChargeProblemInitialSettings Default {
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
        [global::System.Configuration.DefaultSettingValueAttribute("1.2")]
        public double BaseVectorTimeDelay {
            get {
                return ((double)(this["BaseVectorTimeDelay"]));
            }
            set {
                this["BaseVectorTimeDelay"] = value;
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
        [global::System.Configuration.DefaultSettingValueAttribute("480, 480")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ChargePosition {
            get {
                return ((global::System.Drawing.Point)(this["ChargePosition"]));
            }
            set {
                this["ChargePosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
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
        public float MinimumAcceptableVectorLength {
            get {
                return ((float)(this["MinimumAcceptableVectorLength"]));
            }
            set {
                this["MinimumAcceptableVectorLength"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public float MaximumAcceptableVectorLength {
            get {
                return ((float)(this["MaximumAcceptableVectorLength"]));
            }
            set {
                this["MaximumAcceptableVectorLength"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public float PointingVectorRatio {
            get {
                return ((float)(this["PointingVectorRatio"]));
            }
            set {
                this["PointingVectorRatio"] = value;
            }
        }
    }
}
