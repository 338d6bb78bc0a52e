#pragma warning disable
namespace Word必备工具箱.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Configuration;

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
    }
}
