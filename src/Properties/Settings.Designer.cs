using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace DradaTia.Properties
{
    [CompilerGenerated()]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(SettingsBase.Synchronized(new Settings())));

        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool StartMinimized
        {
            get
            {
                return ((bool)(this["StartMinimized"]));
            }
            set
            {
                this["StartMinimized"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool StartWithWindows
        {
            get
            {
                return ((bool)(this["StartWithWindows"]));
            }
            set
            {
                this["StartWithWindows"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool NotifyIcon
        {
            get
            {
                return ((bool)(this["NotifyIcon"]));
            }
            set
            {
                this["NotifyIcon"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("Sum-of-Products")]
        public string InputMode
        {
            get
            {
                return ((string)(this["InputMode"]));
            }
            set
            {
                this["InputMode"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool TruthTableEnabled
        {
            get
            {
                return ((bool)(this["TruthTableEnabled"]));
            }
            set
            {
                this["TruthTableEnabled"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool VoiceEnabled
        {
            get
            {
                return ((bool)(this["VoiceEnabled"]));
            }
            set
            {
                this["VoiceEnabled"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool VoiceOverMenu
        {
            get
            {
                return ((bool)(this["VoiceOverMenu"]));
            }
            set
            {
                this["VoiceOverMenu"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool VoiceOverToolbar
        {
            get
            {
                return ((bool)(this["VoiceOverToolbar"]));
            }
            set
            {
                this["VoiceOverToolbar"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool VoiceOverError
        {
            get
            {
                return ((bool)(this["VoiceOverError"]));
            }
            set
            {
                this["VoiceOverError"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool PrintInput
        {
            get
            {
                return ((bool)(this["PrintInput"]));
            }
            set
            {
                this["PrintInput"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool PrintSolution
        {
            get
            {
                return ((bool)(this["PrintSolution"]));
            }
            set
            {
                this["PrintSolution"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool PrintTruthTable
        {
            get
            {
                return ((bool)(this["PrintTruthTable"]));
            }
            set
            {
                this["PrintTruthTable"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool ShowProcess
        {
            get
            {
                return ((bool)(this["ShowProcess"]));
            }
            set
            {
                this["ShowProcess"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool ShowCanonicalForm
        {
            get
            {
                return ((bool)(this["ShowCanonicalForm"]));
            }
            set
            {
                this["ShowCanonicalForm"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool ShowSoPSimplification
        {
            get
            {
                return ((bool)(this["ShowSoPSimplification"]));
            }
            set
            {
                this["ShowSoPSimplification"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool ShowPoSSimplification
        {
            get
            {
                return ((bool)(this["ShowPoSSimplification"]));
            }
            set
            {
                this["ShowPoSSimplification"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("False")]
        public bool MinimizeToNotificationArea
        {
            get
            {
                return ((bool)(this["MinimizeToNotificationArea"]));
            }
            set
            {
                this["MinimizeToNotificationArea"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool PrintPreview
        {
            get
            {
                return ((bool)(this["PrintPreview"]));
            }
            set
            {
                this["PrintPreview"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("True")]
        public bool VoiceOverInput
        {
            get
            {
                return ((bool)(this["VoiceOverInput"]));
            }
            set
            {
                this["VoiceOverInput"] = value;
            }
        }

        [UserScopedSetting()]
        [DebuggerNonUserCode()]
        [DefaultSettingValue("1.0.0.0")]
        public string Temp
        {
            get
            {
                return ((string)(this["Temp"]));
            }
            set
            {
                this["Temp"] = value;
            }
        }
    }
}
