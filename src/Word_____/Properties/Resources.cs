#pragma warning disable
namespace Word必备工具箱.Properties
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), HideModuleName, StandardModule]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The lazy creation is not locked. Concurrent first calls may each build a
                // manager, and the last assignment wins. They load the same resource set, so the
                // duplicate is harmless.
                if (ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource's name exactly. If it does
                    // not, lookups fail at run time, not when the manager is created.
                    resourceMan = new ResourceManager("Word必备工具箱.MlOO1YKGi2sR0yiU3k", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get =>
                resourceCulture;
            set
            {
                // This is a shared static value, so setting it affects every caller in the
                // AppDomain.
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap 复杂粘贴
        {
            get =>
                (System.Drawing.Bitmap) ResourceManager.GetObject("复杂粘贴", resourceCulture);
        }

        internal static System.Drawing.Bitmap 梳子
        {
            get =>
                (System.Drawing.Bitmap) ResourceManager.GetObject("梳子", resourceCulture);
        }
    }
}
