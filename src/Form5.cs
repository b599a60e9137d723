/*
 * Asks how many steps to run. The list offers fixed counts with 10 preselected, and the button
 * stores the chosen number in Module1.Ahead and closes the form. The single instance in
 * Module1.frm5 is reused. Callers therefore show it with ShowDialog, because closing a modal
 * dialog hides it instead of disposing it, and it can open again.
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
	public class Form5 : Form
	{
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		private IContainer components;

		[DebuggerNonUserCode()]
		public Form5()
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
			this.ListBox1 = new ListBox();
			this.Label1 = new Label();
			this.SuspendLayout();
			this.Button1.BackColor = Color.Yellow;
			this.Button1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Button1.Location = new Point(150, 60);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(80, 42);
			this.Button1.TabIndex = 2;
			this.Button1.Text = "展開";
			this.Button1.UseVisualStyleBackColor = false;
			this.ListBox1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.ListBox1.ItemHeight = 16;
			this.ListBox1.Items.AddRange(new object[] { 1, 10, 50, 100, 500, 1000 });
			this.ListBox1.Location = new Point(40, 60);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.SelectedIndex = 1;
			this.ListBox1.Size = new Size(80, 100);
			this.ListBox1.TabIndex = 1;
			this.Label1.BackColor = Color.White;
			this.Label1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label1.Location = new Point(24, 20);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(112, 24);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "展開回数";
			this.Label1.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(128, 128, 255);
			base.ClientSize = new Size(264, 184);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Label1);
			this.Name = "Form5";
			this.Text = "指示画面";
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
				// Uses the same rewiring as the other forms, so whichever button is stored carries
				// exactly one Click subscription.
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

		internal virtual ListBox ListBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._ListBox1;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._ListBox1 = value;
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
			// Text is the selected item's text, so choosing "50" stores 50. Ahead is written
			// before Close, so it is already set when ShowDialog returns to the caller.
			Module1.Ahead = Conversions.ToInteger(ListBox1.Text);
			this.Close();
		}
	}
}
