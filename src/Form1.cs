/*
 * Shows the startup window. Its yellow button opens the Form7 window, which is kept in
 * Module1.frm7 so that repeated clicks bring one window forward instead of stacking copies. The
 * click handler is attached only because InitializeComponent assigns Button1 through its property
 * setter.
 */
namespace WindowsApplication1
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;

	[DesignerGenerated]
	public class Form1 : Form
	{
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		private IContainer components;

		[DebuggerNonUserCode()]
		public Form1()
		{
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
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
			this.Button1 = new Button();
			this.Label1 = new Label();
			this.SuspendLayout();
			this.Button1.BackColor = Color.Yellow;
			this.Button1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Button1.Location = new Point(110, 120);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(164, 42);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "均衡点探索";
			this.Button1.UseVisualStyleBackColor = false;
			this.Label1.BackColor = Color.FromArgb(255, 255, 192);
			this.Label1.BorderStyle = BorderStyle.Fixed3D;
			this.Label1.Font = new Font("MS UI Gothic", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label1.Location = new Point(42, 36);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(300, 40);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "ギャンブラーの破産";
			this.Label1.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(128, 128, 255);
			base.ClientSize = new Size(384, 200);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}

		internal virtual Button Button1
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Button1;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached from the old button before the new one is stored, so
				// replacing or clearing the control never leaves Button1_Click wired twice or to a
				// discarded button.
				EventHandler handler = new EventHandler(this.Button1_Click);
				if (this._Button1 != null)
				{
					this._Button1.Click -= handler;
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += handler;
				}
			}
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label1;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// A non-modal form is disposed when closed and cannot be shown again, so a fresh Form7
			// replaces it. Otherwise the window already open is reused.
			if (Module1.frm7 == null || Module1.frm7.IsDisposed)
			{
				Module1.frm7 = new Form7();
			}
			Module1.frm7.Show();
			Module1.frm7.BringToFront();
		}
	}
}
