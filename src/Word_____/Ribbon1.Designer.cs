namespace Word必备工具箱
{
    public partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ribbon1));
            this.Tab1 = this.Factory.CreateRibbonTab();
            this.Group5 = this.Factory.CreateRibbonGroup();
            this.Button13 = this.Factory.CreateRibbonButton();
            this.Button19 = this.Factory.CreateRibbonButton();
            this.Button1 = this.Factory.CreateRibbonButton();
            this.Button12 = this.Factory.CreateRibbonButton();
            this.Button15 = this.Factory.CreateRibbonButton();
            this.Button14 = this.Factory.CreateRibbonButton();
            this.Button7 = this.Factory.CreateRibbonButton();
            this.Button17 = this.Factory.CreateRibbonButton();
            this.Button18 = this.Factory.CreateRibbonButton();
            this.Group2 = this.Factory.CreateRibbonGroup();
            this.Button4 = this.Factory.CreateRibbonButton();
            this.Button23 = this.Factory.CreateRibbonButton();
            this.Button5 = this.Factory.CreateRibbonButton();
            this.Button99 = this.Factory.CreateRibbonButton();
            this.Button16 = this.Factory.CreateRibbonButton();
            this.Separator2 = this.Factory.CreateRibbonSeparator();
            this.Group3 = this.Factory.CreateRibbonGroup();
            this.Button10 = this.Factory.CreateRibbonButton();
            this.Separator3 = this.Factory.CreateRibbonSeparator();
            this.Group4 = this.Factory.CreateRibbonGroup();
            this.Button24 = this.Factory.CreateRibbonButton();
            this.Button26 = this.Factory.CreateRibbonButton();
            this.ZXBZ = this.Factory.CreateRibbonButton();
            this.DXJE = this.Factory.CreateRibbonButton();
            this.DXXX = this.Factory.CreateRibbonButton();
            this.DXDX = this.Factory.CreateRibbonButton();
            this.Button3 = this.Factory.CreateRibbonButton();
            this.Group1 = this.Factory.CreateRibbonGroup();
            this.Button2 = this.Factory.CreateRibbonButton();
            this.Button11 = this.Factory.CreateRibbonButton();
            this.Button20 = this.Factory.CreateRibbonButton();
            this.Button21 = this.Factory.CreateRibbonButton();
            this.Button22 = this.Factory.CreateRibbonButton();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.Button25 = this.Factory.CreateRibbonButton();
            this.Button27 = this.Factory.CreateRibbonButton();
            this.Button28 = this.Factory.CreateRibbonButton();
            this.Button29 = this.Factory.CreateRibbonButton();
            this.Button30 = this.Factory.CreateRibbonButton();
            this.Button31 = this.Factory.CreateRibbonButton();
            this.Button32 = this.Factory.CreateRibbonButton();
            this.Button33 = this.Factory.CreateRibbonButton();
            this.Button34 = this.Factory.CreateRibbonButton();
            this.Button35 = this.Factory.CreateRibbonButton();
            this.Tab1.SuspendLayout();
            this.Group5.SuspendLayout();
            this.Group2.SuspendLayout();
            this.Group3.SuspendLayout();
            this.Group4.SuspendLayout();
            this.Group1.SuspendLayout();
            this.group6.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Custom;
            this.Tab1.Groups.Add(this.Group5);
            this.Tab1.Groups.Add(this.Group2);
            this.Tab1.Groups.Add(this.Group3);
            this.Tab1.Groups.Add(this.Group4);
            this.Tab1.Groups.Add(this.Group1);
            this.Tab1.Groups.Add(this.group6);
            this.Tab1.Label = "Word必备工具箱";
            this.Tab1.Name = "tab1";
            this.Tab1.Position = this.Factory.RibbonPosition.AfterOfficeId("TabHome");
            // 
            // Group5
            // 
            this.Group5.Items.Add(this.Button19);
            this.Group5.Items.Add(this.Button7);
            this.Group5.Items.Add(this.Button13);
            this.Group5.Items.Add(this.Button1);
            this.Group5.Items.Add(this.Button12);
            this.Group5.Items.Add(this.Button15);
            this.Group5.Items.Add(this.Button17);
            this.Group5.Items.Add(this.Button14);
            this.Group5.Items.Add(this.Button18);
            this.Group5.Label = "文本处理";
            this.Group5.Name = "group5";
            // 
            // Button13
            // 
            this.Button13.Label = "文档美化";
            this.Button13.Name = "Button13";
            this.Button13.ShowImage = true;
            this.Button13.Image = ((System.Drawing.Image)(resources.GetObject("Button13.Image")));
            this.Button13.SuperTip = "一键优化文档格式，将macOS和WPS兼容格式重排版为标准 Word 格式";
            this.Button13.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button13.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button13_Click);
            // 
            // Button19
            // 
            this.Button19.Image = ((System.Drawing.Image)(resources.GetObject("Button19.Image")));
            this.Button19.Label = "首行缩进";
            this.Button19.Name = "Button19";
            this.Button19.ShowImage = true;
            this.Button19.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button19_Click);
            // 
            // Button1
            // 
            resources.ApplyResources(this.Button1, "Button1");
            this.Button1.Name = "Button1";
            this.Button1.ShowImage = true;
            this.Button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button1_Click);
            // 
            // Button12
            // 
            this.Button12.Label = "格式刷";
            this.Button12.Name = "Button12";
            this.Button12.ShowImage = true;
            this.Button12.SuperTip = "VBA实现的替代格式刷，支持：字体-字号-颜色，字符间距，行距，首行缩进...";
            this.Button12.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button12.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button12_Click);
            // 
            // Button15
            // 
            this.Button15.Image = ((System.Drawing.Image)(resources.GetObject("Button15.Image")));
            this.Button15.Label = "一键排版";
            this.Button15.Name = "Button15";
            this.Button15.ShowImage = true;
            this.Button15.SuperTip = "根据自定义逻辑比如根据段落的层级缩进，缩进，行距，多级列表，段落折叠，文字大小，标黄色...";
            this.Button15.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button15.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button15_Click);
            // 
            // Button14
            // 
            this.Button14.Label = "动态大纲";
            this.Button14.Name = "Button14";
            this.Button14.ShowImage = true;
            this.Button14.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button14_Click);
            // 
            // Button7
            // 
            this.Button7.Label = "简直";
            this.Button7.Name = "Button7";
            this.Button7.ShowImage = true;
            this.Button7.Image = ((System.Drawing.Image)(resources.GetObject("Button7.Image")));
            this.Button7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button7_Click);
            // 
            // Button17
            // 
            this.Button17.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button17.Image = ((System.Drawing.Image)(resources.GetObject("Button17.Image")));
            resources.ApplyResources(this.Button17, "Button17");
            this.Button17.Name = "Button17";
            this.Button17.ShowImage = true;
            this.Button17.SuperTip = "先结清所有格式，段落缩进为零，然后再去恢复段落-字体的格式，末尾添加段落标记";
            this.Button17.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button17_Click);
            // 
            // Button18
            // 
            this.Button18.Label = "一键页墙";
            this.Button18.Name = "Button18";
            this.Button18.ShowImage = true;
            this.Button18.Image = (System.Drawing.Image)resources.GetObject("Button18.Image");
            this.Button18.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button18_Click);
            // 
            // Group2
            // 
            this.Group2.Items.Add(this.Button3);
            this.Group2.Items.Add(this.Button4);
            this.Group2.Items.Add(this.Button23);
            this.Group2.Items.Add(this.Button5);
            this.Group2.Items.Add(this.Button99);
            this.Group2.Items.Add(this.Button16);
            this.Group2.Items.Add(this.Separator2);
            this.Group2.Label = "数据整理";
            this.Group2.Name = "Group2";
            // 
            // Button4
            // 
            this.Button4.Label = "分类汇总";
            this.Button4.Name = "Button4";
            this.Button4.ShowImage = true;
            this.Button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button4_Click);
            // 
            // Button23
            // 
            this.Button23.Image = ((System.Drawing.Image)(resources.GetObject("Button23.Image")));
            this.Button23.Label = "批量计算";
            this.Button23.Name = "Button23";
            this.Button23.ShowImage = true;
            this.Button23.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button23_Click);
            // 
            // Button5
            // 
            this.Button5.Label = "金额转换";
            this.Button5.Name = "Button5";
            this.Button5.ShowImage = true;
            this.Button5.Image = (System.Drawing.Image)resources.GetObject("Button5.Image");
            this.Button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button5_Click);
            // 
            // Button99
            // 
            this.Button99.Image = ((System.Drawing.Image)(resources.GetObject("Button99.Image")));
            this.Button99.Label = "分发窗口";
            this.Button99.Name = "Button99";
            this.Button99.ShowImage = true;
            this.Button99.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button99_Click);
            // 
            // Button16
            // 
            this.Button16.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button16.Image = global::Word必备工具箱.Properties.Resources.复杂粘贴;
            resources.ApplyResources(this.Button16, "Button16");
            this.Button16.Name = "Button16";
            this.Button16.ShowImage = true;
            this.Button16.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button16_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            // 
            // Group3
            // 
            this.Group3.Items.Add(this.Button10);
            this.Group3.Items.Add(this.Separator3);
            this.Group3.Label = "标尺";
            this.Group3.Name = "Group3";
            // 
            // Button10
            // 
            this.Button10.Label = "标尺单位调整";
            this.Button10.Name = "Button10";
            this.Button10.ShowImage = true;
            this.Button10.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button10_Click);
            // 
            // Group4
            // 
            this.Group4.Items.Add(this.ZXBZ);
            this.Group4.Items.Add(this.Button24);
            this.Group4.Items.Add(this.Button26);
            this.Group4.Items.Add(this.DXJE);
            this.Group4.Items.Add(this.DXXX);
            this.Group4.Items.Add(this.DXDX);
            this.Group4.Items.Add(this.Button27);
            this.Group4.Items.Add(this.Button28);
            this.Group4.Items.Add(this.Button30);
            this.Group4.Items.Add(this.Button34);
            this.Group4.Label = "电文速成";
            this.Group4.Name = "Group4";
            // 
            // Button24
            // 
            this.Button24.Label = "电报码本";
            this.Button24.Name = "Button24";
            this.Button24.ShowImage = true;
            this.Button24.Image = ((System.Drawing.Image)(resources.GetObject("Button24.Image")));
            this.Button24.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button24_Click);
            // 
            // Button26
            // 
            this.Button26.Image = ((System.Drawing.Image)(resources.GetObject("Button26.Image")));
            this.Button26.Label = "内存测试";
            this.Button26.Name = "Button26";
            this.Button26.ShowImage = true;
            this.Button26.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button26_Click);
            // 
            // DXJE
            // 
            this.DXJE.Label = "代修设备清单";
            this.DXJE.Name = "DXJE";
            this.DXJE.ShowImage = true;
            this.DXJE.Image = ((System.Drawing.Image)(resources.GetObject("DXJE.Image")));
            this.DXJE.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.DXJE_Click);
            // 
            // DXXX
            // 
            this.DXXX.Image = ((System.Drawing.Image)(resources.GetObject("DXXX.Image")));
            this.DXXX.Label = "代修信息";
            this.DXXX.Name = "DXXX";
            this.DXXX.ShowImage = true;
            this.DXXX.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.DXXX_Click);
            // 
            // DXDX
            // 
            this.DXDX.Label = "电报起草";
            this.DXDX.Name = "DXDX";
            this.DXDX.ShowImage = true;
            this.DXDX.Image = (System.Drawing.Image)resources.GetObject("DXDX.Image");
            this.DXDX.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.DXDX_Click);
            // 
            // Button3
            // 
            resources.ApplyResources(this.Button3, "Button3");
            this.Button3.Name = "Button3";
            this.Button3.ShowImage = true;
            this.Button3.SuperTip = "0.00034";
            this.Button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button3_Click);
            // 
            // Group1
            // 
            this.Group1.Items.Add(this.Button29);
            this.Group1.Items.Add(this.Button2);
            this.Group1.Items.Add(this.Button11);
            this.Group1.Items.Add(this.Button20);
            this.Group1.Items.Add(this.Button21);
            this.Group1.Items.Add(this.Button22);
            this.Group1.Label = "批注管理器";
            this.Group1.Name = "group1";
            // 
            // Button2
            // 
            this.Button2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button2.Image = ((System.Drawing.Image)(resources.GetObject("Button2.Image")));
            this.Button2.Label = "批注列表";
            this.Button2.Name = "Button2";
            this.Button2.ShowImage = true;
            this.Button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button2_Click);
            // 
            // Button11
            // 
            this.Button11.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button11.Image = global::Word必备工具箱.Properties.Resources.梳子;
            resources.ApplyResources(this.Button11, "Button11");
            this.Button11.Name = "Button11";
            this.Button11.SuperTip = resources.GetString("Button11.SuperTip");
            this.Button11.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button11_Click_1);
            // 
            // Button20
            // 
            this.Button20.Image = ((System.Drawing.Image)(resources.GetObject("Button20.Image")));
            resources.ApplyResources(this.Button20, "Button20");
            this.Button20.Name = "Button20";
            this.Button20.ShowImage = true;
            this.Button20.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button20_Click);
            // 
            // Button21
            // 
            this.Button21.Image = ((System.Drawing.Image)(resources.GetObject("Button21.Image")));
            resources.ApplyResources(this.Button21, "Button21");
            this.Button21.Name = "Button21";
            this.Button21.ShowImage = true;
            this.Button21.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button21_Click);
            // 
            // Button22
            // 
            resources.ApplyResources(this.Button22, "Button22");
            this.Button22.Name = "Button22";
            this.Button22.ShowImage = true;
            this.Button22.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button22_Click);
            // 
            // group6
            // 
            this.group6.Items.Add(this.Button25);
            this.group6.Items.Add(this.Button31);
            this.group6.Items.Add(this.Button32);
            this.group6.Items.Add(this.Button33);
            this.group6.Items.Add(this.Button35);
            this.group6.Label = "自研工具";
            this.group6.Name = "Mt503";
            // 
            // Button25
            // 
            this.Button25.Image = ((System.Drawing.Image)(resources.GetObject("Button25.Image")));
            this.Button25.Label = "电文修改";
            this.Button25.Name = "Button25";
            this.Button25.ShowImage = true;
            this.Button25.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button25_Click_1);
            // 
            // Button27
            // 
            this.Button27.Image = ((System.Drawing.Image)(resources.GetObject("Button27.Image")));
            this.Button27.Label = "代修批复";
            this.Button27.Name = "Button27";
            this.Button27.ShowImage = true;
            this.Button27.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button27_Click);
            this.Button27.SuperTip = resources.GetString("Button27.SuperTip");
            this.Button27.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            // 
            // Button28
            // 
            this.Button28.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button28.Image = ((System.Drawing.Image)(resources.GetObject("Button28.Image")));
            this.Button28.Label = "电文邮箱发送";
            this.Button28.Name = "Button28";
            this.Button28.ShowImage = true;
            this.Button28.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button28_Click);
            // 
            // Button29
            // 
            this.Button29.Image = ((System.Drawing.Image)(resources.GetObject("Button29.Image")));
            this.Button29.Label = "往年汇总表格删除";
            this.Button29.Name = "Button29";
            this.Button29.ShowImage = true;
            this.Button29.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button29_Click_1);
            // 
            // Button30
            // 
            resources.ApplyResources(this.Button30, "Button30");
            this.Button30.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button30.Image = ((System.Drawing.Image)(resources.GetObject("Button30.Image")));
            this.Button30.Label = "bug反馈";
            this.Button30.Name = "Button30";
            this.Button30.ShowImage = true;
            this.Button30.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button30_Click);
            // 
            // Button31
            // 
            this.Button31.Image = ((System.Drawing.Image)(resources.GetObject("Button31.Image")));
            this.Button31.Label = "支援器材批复";
            this.Button31.Name = "Button31";
            this.Button31.ShowImage = true;
            this.Button31.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button31_Click);
            this.Button31.SuperTip = resources.GetString("Button31.SuperTip");
            this.Button31.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            // 
            // Button32
            // 
            this.Button32.Image = ((System.Drawing.Image)(resources.GetObject("Button32.Image")));
            this.Button32.Label = "宣传文案";
            this.Button32.Name = "Button32";
            this.Button32.ShowImage = true;
            this.Button32.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button32_Click);
            // 
            // Button33
            // 
            this.Button33.Image = ((System.Drawing.Image)(resources.GetObject("Button33.Image")));
            this.Button33.Label = "构设备清单";
            this.Button33.Name = "Button33";
            this.Button33.ShowImage = true;
            this.Button33.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button33_Click);
            // 
            // Button34
            // 
            resources.ApplyResources(this.Button34, "Button34");
            this.Button34.Name = "Button34";
            this.Button34.ShowImage = true;
            this.Button34.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button34.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button34_Query);
            // 
            // Button35
            // 
            this.Button35.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.Button35.Image = ((System.Drawing.Image)(resources.GetObject("Button35.Image")));
            this.Button35.Label = "报关批复";
            this.Button35.Name = "Button35";
            this.Button35.ShowImage = true;
            this.Button35.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Button35_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.Tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.Tab1.ResumeLayout(false);
            this.Tab1.PerformLayout();
            this.Group5.ResumeLayout(false);
            this.Group5.PerformLayout();
            this.Group2.ResumeLayout(false);
            this.Group2.PerformLayout();
            this.Group3.ResumeLayout(false);
            this.Group3.PerformLayout();
            this.Group4.ResumeLayout(false);
            this.Group4.PerformLayout();
            this.Group1.ResumeLayout(false);
            this.Group1.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.ResumeLayout(false);

        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab Tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator Separator3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton ZXBZ;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DXJE;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DXXX;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton DXDX;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button7;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator Separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button13;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button14;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button15;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button16;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button17;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button18;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button19;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button20;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button21;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button22;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button23;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button24;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button25;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button26;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button27;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button28;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button29;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button30;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button31;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button32;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button33;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button34;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button35;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton Button99;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup Group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
