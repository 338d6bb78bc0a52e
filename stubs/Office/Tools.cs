// Stand-in for the VSTO runtime (Microsoft.Office.Tools, its Ribbon classes and
// Microsoft.Office.Core.RibbonControlSize), not VSTO itself: the members the add-in calls, and
// AddInBase.Start, the part that Word and the runtime play when they load an add-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        readonly RibbonFactory factory = new RibbonFactory();
        public RibbonFactory GetRibbonFactory() => factory;
    }
}

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        readonly IServiceProvider services;
        protected AddInBase(Word.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier) => services = serviceProvider;
        public event EventHandler Startup, Shutdown;
        protected virtual void Initialize() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() => Startup?.Invoke(this, EventArgs.Empty);
        protected virtual void OnShutdown() => Shutdown?.Invoke(this, EventArgs.Empty);
        protected virtual IRibbonExtension[] CreateRibbonObjects() => new IRibbonExtension[0];
        protected T GetHostItem<T>(Type type, string primaryCookie) => (T)services.GetService(type);

        public IRibbonExtension[] Start()
        {
            Initialize();
            var ribbons = CreateRibbonObjects();
            FinishInitialization();
            foreach (RibbonBase r in ribbons) r.OnLoad();
            return ribbons;
        }
        public void Stop() => OnShutdown();
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }
    public enum RibbonControlIdType { Custom }
    public interface IRibbonExtension { }

    public class RibbonFactory
    {
        internal List<RibbonBase> Ribbons = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonFactory RibbonPosition => this;
        public string AfterOfficeId(string officeId) => "after " + officeId;
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControl : RibbonComponent
    {
        public string Label { get; set; }
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public string Position { get; set; }
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonSeparator : RibbonControl { }

    public class RibbonButton : RibbonControl
    {
        public bool ShowImage { get; set; }
        public Image Image { get; set; }
        public string SuperTip { get; set; }
        public Core.RibbonControlSize ControlSize { get; set; }
        public event RibbonControlEventHandler Click;
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
    }

    public class RibbonBase : RibbonComponent, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }
        public RibbonFactory Factory { get; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event RibbonUIEventHandler Load;
        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;
        protected RibbonCollectionBase(RibbonFactory factory) => this.factory = factory;
        protected T GetRibbon<T>() where T : RibbonBase => (T)factory.Ribbons.FindLast(r => r is T);
    }
}
