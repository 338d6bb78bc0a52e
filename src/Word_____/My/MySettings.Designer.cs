#pragma warning disable
namespace Word必备工具箱.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance;

        static MySettings()
        {
            defaultInstance = (MySettings) SettingsBase.Synchronized(new MySettings());
        }

        public MySettings()
        {
        }

        public static MySettings Default =>
            defaultInstance;

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("码本.txt")]
        public string CodeBookPath
        {
            get =>
                (string) this["CodeBookPath"];
            set =>
                this["CodeBookPath"] = value;
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("localhost")]
        public string SmtpServer
        {
            get =>
                (string) this["SmtpServer"];
            set =>
                this["SmtpServer"] = value;
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("25")]
        public int SmtpPort
        {
            get =>
                (int) this["SmtpPort"];
            set =>
                this["SmtpPort"] = value;
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("toolbox@localhost")]
        public string MailFrom
        {
            get =>
                (string) this["MailFrom"];
            set =>
                this["MailFrom"] = value;
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("telegram@localhost")]
        public string MailTo
        {
            get =>
                (string) this["MailTo"];
            set =>
                this["MailTo"] = value;
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("feedback@localhost")]
        public string FeedbackMailTo
        {
            get =>
                (string) this["FeedbackMailTo"];
            set =>
                this["FeedbackMailTo"] = value;
        }
    }
}
