using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace Word必备工具箱
{
	[DesignerGenerated()]
	public partial class ToolboxForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public ToolboxForm() : base()
		{
			// Subscribed before InitializeComponent, so the handler is in place before any load
			// occurs.
			Load += ToolboxForm_Load;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally so the base form is disposed even if disposing the
			// components throws.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ToolTip1 = new System.Windows.Forms.ToolTip(components);
			Frame1 = new System.Windows.Forms.GroupBox();
			Option1 = new System.Windows.Forms.RadioButton();
			Option2 = new System.Windows.Forms.RadioButton();
			Command2 = new System.Windows.Forms.Button();
			Command1 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			Frame1.SuspendLayout();
			SuspendLayout();
			Frame1.BackColor = System.Drawing.SystemColors.Control;
			Frame1.Controls.Add(Option1);
			Frame1.Controls.Add(Option2);
			Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			Frame1.Location = new System.Drawing.Point(8, 6);
			Frame1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			Frame1.Name = "Frame1";
			Frame1.Padding = new System.Windows.Forms.Padding(0);
			Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Frame1.Size = new System.Drawing.Size(356, 65);
			Frame1.TabIndex = 6;
			Frame1.TabStop = false;
			Option1.AutoSize = true;
			Option1.BackColor = System.Drawing.SystemColors.Control;
			Option1.Cursor = System.Windows.Forms.Cursors.Hand;
			Option1.ForeColor = System.Drawing.SystemColors.ControlText;
			Option1.Location = new System.Drawing.Point(13, 17);
			Option1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			Option1.Name = "Option1";
			Option1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Option1.Size = new System.Drawing.Size(167, 16);
			Option1.TabIndex = 8;
			Option1.TabStop = true;
			Option1.Text = "在文档开头插入空白页";
			Option1.UseVisualStyleBackColor = false;
			Option2.AutoSize = true;
			Option2.BackColor = System.Drawing.SystemColors.Control;
			Option2.Checked = true;
			Option2.Cursor = System.Windows.Forms.Cursors.Hand;
			Option2.ForeColor = System.Drawing.SystemColors.ControlText;
			Option2.Location = new System.Drawing.Point(13, 39);
			Option2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			Option2.Name = "Option2";
			Option2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Option2.Size = new System.Drawing.Size(269, 16);
			Option2.TabIndex = 7;
			Option2.TabStop = true;
			Option2.Text = "在光标处插入分节";
			Option2.UseVisualStyleBackColor = false;
			Command2.BackColor = System.Drawing.SystemColors.Control;
			Command2.Cursor = System.Windows.Forms.Cursors.Hand;
			Command2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Command2.ForeColor = System.Drawing.SystemColors.ControlText;
			Command2.Location = new System.Drawing.Point(191, 110);
			Command2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			Command2.Name = "Command2";
			Command2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Command2.Size = new System.Drawing.Size(75, 32);
			Command2.TabIndex = 5;
			Command2.Text = "取消";
			Command2.UseVisualStyleBackColor = false;
			Command1.BackColor = System.Drawing.SystemColors.Control;
			Command1.Cursor = System.Windows.Forms.Cursors.Hand;
			Command1.ForeColor = System.Drawing.SystemColors.ControlText;
			Command1.Location = new System.Drawing.Point(44, 110);
			Command1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			Command1.Name = "Command1";
			Command1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Command1.Size = new System.Drawing.Size(75, 32);
			Command1.TabIndex = 4;
			Command1.Text = "确定";
			Command1.UseVisualStyleBackColor = false;
			Label1.AutoSize = true;
			Label1.BackColor = System.Drawing.SystemColors.Control;
			Label1.Cursor = System.Windows.Forms.Cursors.Default;
			Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			Label1.Location = new System.Drawing.Point(19, 83);
			Label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			Label1.Name = "Label1";
			Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label1.Size = new System.Drawing.Size(275, 12);
			Label1.TabIndex = 7;
			Label1.Text = "备注：您的文档将会处于只读状态！";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(371, 148);
			Controls.Add(Frame1);
			Controls.Add(Command2);
			Controls.Add(Command1);
			Controls.Add(Label1);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "VBApj";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Word必备工具箱";
			Frame1.ResumeLayout(false);
			Frame1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		public virtual System.Windows.Forms.ToolTip ToolTip1 {
			get {
				return _ToolTip1;
			}
			// Synchronized locks the instance while swapping the control reference.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ToolTip1 = value;
			}
		}
		private System.Windows.Forms.ToolTip _ToolTip1;
		public virtual System.Windows.Forms.GroupBox Frame1 {
			get {
				return _Frame1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Frame1 = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame1;
		public virtual RadioButton Option1 {
			get {
				return _Option1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Option1 = value;
			}
		}
		private RadioButton _Option1;
		public virtual RadioButton Option2 {
			get {
				return _Option2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Option2 = value;
			}
		}
		private RadioButton _Option2;
		public virtual System.Windows.Forms.Button Command2 {
			get {
				return _Command2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Handler is moved from the old button to the new one, so reassigning Command2
				// never leaves a stale or doubled Click subscription.
				EventHandler eventHandler = Command2_Click;
				if (_Command2 != null)
				{
					_Command2.Click -= eventHandler;
				}
				_Command2 = value;
				if (_Command2 != null)
				{
					_Command2.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Command2;
		public virtual System.Windows.Forms.Button Command1 {
			get {
				return _Command1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Same rewiring as Command2; Command1_Click is attached only while a non-null
				// button is assigned.
				EventHandler eventHandler = Command1_Click;
				if (_Command1 != null)
				{
					_Command1.Click -= eventHandler;
				}
				_Command1 = value;
				if (_Command1 != null)
				{
					_Command1.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Command1;
		public virtual System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		
		private void ToolboxForm_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Form form = this;
			// The helper takes the form by ref, so a local copy of this is passed rather than this
			// itself.
			Icon = IconHelper.GetFormIcon(ref form);
		}
		
		/// <summary>
		/// Command2 also carries DialogResult.Cancel, so a modal ShowDialog returns Cancel when it
		/// closes.
		/// </summary>
		private void Command2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Command1_Click(object sender, System.EventArgs e)
		{
			Microsoft.Office.Interop.Word.Application app = Globals.ThisAddIn.Application;
			if (Option1.Checked)
			{
				app.ActiveDocument.Range(0, 0).InsertBreak(Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak);
			}
			else
			{
				app.Selection.InsertBreak(Microsoft.Office.Interop.Word.WdBreakType.wdSectionBreakNextPage);
			}
			app.ActiveDocument.Protect(Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyReading);
			Close();
		}

		/// <summary>
		/// Fixed-length string holders: VBFixedString marks Text with a set length of 2 characters
		/// when used by VB file and marshalling routines.
		/// </summary>
		private struct FixedText2
		{
			[VBFixedString(2)]
			public string Text;
		}

		private struct FixedText1
		{
			[VBFixedString(1)]
			public string Text;
		}

		private struct FixedText5
		{
			[VBFixedString(5)]
			public string Text;
		}

		private struct FixedText4
		{
			[VBFixedString(4)]
			public string Text;
		}

		private struct FixedText38
		{
			[VBFixedString(38)]
			public string Text;
		}
	}
}
