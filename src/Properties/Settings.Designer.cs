//------------------------------------------------------------------------------
// User settings of the guider, one property a setting, saved per user by Save().
//------------------------------------------------------------------------------

namespace ASCOM.Chooser.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int AccTh {
            get {
                return ((int)(this["AccTh"]));
            }
            set {
                this["AccTh"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public decimal AggrDEC {
            get {
                return ((decimal)(this["AggrDEC"]));
            }
            set {
                this["AggrDEC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public decimal AggrRA {
            get {
                return ((decimal)(this["AggrRA"]));
            }
            set {
                this["AggrRA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int AggrShifter {
            get {
                return ((int)(this["AggrShifter"]));
            }
            set {
                this["AggrShifter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double AstigOfsLL {
            get {
                return ((double)(this["AstigOfsLL"]));
            }
            set {
                this["AstigOfsLL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double AstigOfsLR {
            get {
                return ((double)(this["AstigOfsLR"]));
            }
            set {
                this["AstigOfsLR"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double AstigOfsUL {
            get {
                return ((double)(this["AstigOfsUL"]));
            }
            set {
                this["AstigOfsUL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double AstigOfsUR {
            get {
                return ((double)(this["AstigOfsUR"]));
            }
            set {
                this["AstigOfsUR"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.3")]
        public decimal AstigTh {
            get {
                return ((decimal)(this["AstigTh"]));
            }
            set {
                this["AstigTh"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoCal {
            get {
                return ((bool)(this["AutoCal"]));
            }
            set {
                this["AutoCal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CameraDriverId {
            get {
                return ((string)(this["CameraDriverId"]));
            }
            set {
                this["CameraDriverId"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DECatCal {
            get {
                return ((double)(this["DECatCal"]));
            }
            set {
                this["DECatCal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DecPulseAutoInv {
            get {
                return ((bool)(this["DecPulseAutoInv"]));
            }
            set {
                this["DecPulseAutoInv"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ExpTime {
            get {
                return ((int)(this["ExpTime"]));
            }
            set {
                this["ExpTime"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FitsFolder {
            get {
                return ((string)(this["FitsFolder"]));
            }
            set {
                this["FitsFolder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlipImageFITS {
            get {
                return ((bool)(this["FlipImageFITS"]));
            }
            set {
                this["FlipImageFITS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FlipImageV {
            get {
                return ((bool)(this["FlipImageV"]));
            }
            set {
                this["FlipImageV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FocuserDriverId {
            get {
                return ((string)(this["FocuserDriverId"]));
            }
            set {
                this["FocuserDriverId"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int FocuserStep {
            get {
                return ((int)(this["FocuserStep"]));
            }
            set {
                this["FocuserStep"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("E")]
        public string GC_Left {
            get {
                return ((string)(this["GC_Left"]));
            }
            set {
                this["GC_Left"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GC_Top {
            get {
                return ((bool)(this["GC_Top"]));
            }
            set {
                this["GC_Top"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("400")]
        public int GS_FocalLength {
            get {
                return ((int)(this["GS_FocalLength"]));
            }
            set {
                this["GS_FocalLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GS_XisRA {
            get {
                return ((bool)(this["GS_XisRA"]));
            }
            set {
                this["GS_XisRA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int GainValue {
            get {
                return ((int)(this["GainValue"]));
            }
            set {
                this["GainValue"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal GraphScale {
            get {
                return ((decimal)(this["GraphScale"]));
            }
            set {
                this["GraphScale"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUpgraded {
            get {
                return ((bool)(this["IsUpgraded"]));
            }
            set {
                this["IsUpgraded"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Lang_ja {
            get {
                return ((bool)(this["Lang_ja"]));
            }
            set {
                this["Lang_ja"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double LengthDEC {
            get {
                return ((double)(this["LengthDEC"]));
            }
            set {
                this["LengthDEC"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double LengthRA {
            get {
                return ((double)(this["LengthRA"]));
            }
            set {
                this["LengthRA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MC_FocalLength {
            get {
                return ((int)(this["MC_FocalLength"]));
            }
            set {
                this["MC_FocalLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("E")]
        public string MC_Left {
            get {
                return ((string)(this["MC_Left"]));
            }
            set {
                this["MC_Left"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double MC_PixelSize {
            get {
                return ((double)(this["MC_PixelSize"]));
            }
            set {
                this["MC_PixelSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MC_Top {
            get {
                return ((bool)(this["MC_Top"]));
            }
            set {
                this["MC_Top"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MaxGain {
            get {
                return ((int)(this["MaxGain"]));
            }
            set {
                this["MaxGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal MaxPulseLength {
            get {
                return ((decimal)(this["MaxPulseLength"]));
            }
            set {
                this["MaxPulseLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.5")]
        public decimal MaxShiftTh {
            get {
                return ((decimal)(this["MaxShiftTh"]));
            }
            set {
                this["MaxShiftTh"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MinGain {
            get {
                return ((int)(this["MinGain"]));
            }
            set {
                this["MinGain"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.5")]
        public decimal MinPulseLength {
            get {
                return ((decimal)(this["MinPulseLength"]));
            }
            set {
                this["MinPulseLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.3")]
        public decimal MinShiftTh {
            get {
                return ((decimal)(this["MinShiftTh"]));
            }
            set {
                this["MinShiftTh"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int PierSideWhenCal {
            get {
                return ((int)(this["PierSideWhenCal"]));
            }
            set {
                this["PierSideWhenCal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int Pulse4Cal {
            get {
                return ((int)(this["Pulse4Cal"]));
            }
            set {
                this["Pulse4Cal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SwapFocusDir {
            get {
                return ((bool)(this["SwapFocusDir"]));
            }
            set {
                this["SwapFocusDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SyncMount {
            get {
                return ((bool)(this["SyncMount"]));
            }
            set {
                this["SyncMount"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TelescopeDriverId {
            get {
                return ((string)(this["TelescopeDriverId"]));
            }
            set {
                this["TelescopeDriverId"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UsePulseGuide {
            get {
                return ((bool)(this["UsePulseGuide"]));
            }
            set {
                this["UsePulseGuide"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string aspsFolder {
            get {
                return ((string)(this["aspsFolder"]));
            }
            set {
                this["aspsFolder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string astapFolder {
            get {
                return ((string)(this["astapFolder"]));
            }
            set {
                this["astapFolder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int dp {
            get {
                return ((int)(this["dp"]));
            }
            set {
                this["dp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool expFormSize {
            get {
                return ((bool)(this["expFormSize"]));
            }
            set {
                this["expFormSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int solverIndex {
            get {
                return ((int)(this["solverIndex"]));
            }
            set {
                this["solverIndex"] = value;
            }
        }
    }
}
