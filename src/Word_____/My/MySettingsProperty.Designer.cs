#pragma warning disable
namespace Word必备工具箱.My
{
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Runtime.CompilerServices;

    [HideModuleName, StandardModule, DebuggerNonUserCode]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static global::Word必备工具箱.My.MySettings Settings
        {
            get =>
                (global::Word必备工具箱.My.MySettings) RuntimeHelpers.GetObjectValue(global::Word必备工具箱.My.MySettings.Default);
        }
    }
}
