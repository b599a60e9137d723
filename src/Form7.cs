/*
 * A Windows Forms screen that models a two-player points game as a random walk and shows its
 * probability distribution step by step. The user picks my win chance per round, the points total,
 * and how the points are split between me and the opponent. Button1_Click places all probability
 * mass on my starting points and moves it one step left or right per round. Mass that reaches zero
 * or the total is absorbed and counted as the opponent's or my win. After each batch of rounds it
 * redraws bars in PictureBox1 and shows the win ratios so far. It reads the batch size from
 * Module1 after a modal dialog and shares drawing geometry through Module1 fields.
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
	public class Form7 : Form
	{
		[AccessedThroughProperty("Label11")]
		private Label _Label11;
		[AccessedThroughProperty("Label10")]
		private Label _Label10;
		[AccessedThroughProperty("Label9")]
		private Label _Label9;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;
		[AccessedThroughProperty("Label8")]
		private Label _Label8;
		[AccessedThroughProperty("Label7")]
		private Label _Label7;
		[AccessedThroughProperty("HScrollBar1")]
		private HScrollBar _HScrollBar1;
		[AccessedThroughProperty("Label6")]
		private Label _Label6;
		[AccessedThroughProperty("ListBox2")]
		private ListBox _ListBox2;
		[AccessedThroughProperty("Label5")]
		private Label _Label5;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("Label12")]
		private Label _Label12;
		[AccessedThroughProperty("Label13")]
		private Label _Label13;

		private IContainer components;
		/// <summary>
		/// Set from ListBox1 on load and on selection, with prbQ kept at 1 - prbP; Button1_Click
		/// reads ListBox1.Text itself rather than these fields.
		/// </summary>
		private double prbP;

		private double prbQ;

		private double prbR;

		/// <summary>
		/// Points total last chosen; it also becomes HScrollBar1.Maximum, so the opponent's share
		/// is Maximum - Value.
		/// </summary>
		private int nHold;
		
		[DebuggerNonUserCode()]
		public Form7()
		{
			// Load is raised only when the form is first shown, after InitializeComponent below
			// has created the controls the handler fills.
			this.Load += Form7_Load;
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

		/// <summary>
		/// The control assignments go through the properties below, and their setters attach the
		/// Click, Scroll and SelectedIndexChanged handlers here. The scroll bar's 1..10 range is
		/// replaced in Form7_Load.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label11 = new Label();
			this.Label10 = new Label();
			this.Label9 = new Label();
			this.Button2 = new Button();
			this.Button1 = new Button();
			this.PictureBox1 = new PictureBox();
			this.Label8 = new Label();
			this.Label7 = new Label();
			this.HScrollBar1 = new HScrollBar();
			this.Label6 = new Label();
			this.ListBox2 = new ListBox();
			this.Label5 = new Label();
			this.Label4 = new Label();
			this.Label3 = new Label();
			this.ListBox1 = new ListBox();
			this.Label2 = new Label();
			this.Label1 = new Label();
			this.Label12 = new Label();
			this.Label13 = new Label();
			((ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			this.Label11.BackColor = Color.White;
			this.Label11.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label11.Location = new Point(21, 62);
			this.Label11.Name = "Label11";
			this.Label11.Size = new Size(296, 205);
			this.Label11.TabIndex = 33;
			this.Label11.Text = "Label11";
			this.Label10.BackColor = Color.White;
			this.Label10.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label10.Location = new Point(681, 614);
			this.Label10.Name = "Label10";
			this.Label10.Size = new Size(176, 32);
			this.Label10.TabIndex = 32;
			this.Label10.Text = "Label10";
			this.Label10.TextAlign = ContentAlignment.MiddleCenter;
			this.Label9.BackColor = Color.White;
			this.Label9.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label9.Location = new Point(490, 614);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(176, 32);
			this.Label9.TabIndex = 31;
			this.Label9.Text = "Label9";
			this.Label9.TextAlign = ContentAlignment.MiddleCenter;
			this.Button2.BackColor = Color.FromArgb(255, 192, 128);
			this.Button2.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Button2.Location = new Point(897, 62);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(72, 42);
			this.Button2.TabIndex = 30;
			this.Button2.Text = "終了";
			this.Button2.UseVisualStyleBackColor = false;
			this.Button1.BackColor = Color.Yellow;
			this.Button1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Button1.Location = new Point(572, 119);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(164, 42);
			this.Button1.TabIndex = 29;
			this.Button1.Text = "方程式解視覚化";
			this.Button1.UseVisualStyleBackColor = false;
			this.PictureBox1.BackColor = Color.White;
			this.PictureBox1.Location = new Point(329, 182);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(640, 352);
			this.PictureBox1.TabIndex = 28;
			this.PictureBox1.TabStop = false;
			this.Label8.BackColor = Color.FromArgb(255, 192, 255);
			this.Label8.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label8.Location = new Point(170, 618);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(128, 24);
			this.Label8.TabIndex = 27;
			this.Label8.TextAlign = ContentAlignment.MiddleCenter;
			this.Label7.BackColor = Color.FromArgb(192, 255, 192);
			this.Label7.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label7.Location = new Point(36, 618);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(128, 24);
			this.Label7.TabIndex = 26;
			this.Label7.TextAlign = ContentAlignment.MiddleCenter;
			this.HScrollBar1.LargeChange = 1;
			this.HScrollBar1.Location = new Point(53, 542);
			this.HScrollBar1.Maximum = 10;
			this.HScrollBar1.Minimum = 1;
			this.HScrollBar1.Name = "HScrollBar1";
			this.HScrollBar1.Size = new Size(232, 24);
			this.HScrollBar1.TabIndex = 25;
			this.HScrollBar1.Value = 5;
			this.Label6.BackColor = Color.White;
			this.Label6.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label6.Location = new Point(109, 510);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(128, 24);
			this.Label6.TabIndex = 24;
			this.Label6.Text = "持ち点分配";
			this.Label6.TextAlign = ContentAlignment.MiddleCenter;
			this.ListBox2.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.ListBox2.ItemHeight = 16;
			this.ListBox2.Location = new Point(221, 312);
			this.ListBox2.Name = "ListBox2";
			this.ListBox2.Size = new Size(65, 100);
			this.ListBox2.TabIndex = 23;
			this.Label5.BackColor = Color.White;
			this.Label5.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label5.Location = new Point(189, 280);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(128, 24);
			this.Label5.TabIndex = 22;
			this.Label5.Text = "持ち点合計";
			this.Label5.TextAlign = ContentAlignment.MiddleCenter;
			this.Label4.BackColor = Color.FromArgb(255, 224, 192);
			this.Label4.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label4.Location = new Point(20, 458);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(144, 27);
			this.Label4.TabIndex = 21;
			this.Label4.TextAlign = ContentAlignment.MiddleCenter;
			this.Label3.BackColor = Color.FromArgb(255, 224, 192);
			this.Label3.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label3.Location = new Point(20, 426);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(144, 27);
			this.Label3.TabIndex = 20;
			this.Label3.TextAlign = ContentAlignment.MiddleCenter;
			this.ListBox1.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.ListBox1.ItemHeight = 16;
			this.ListBox1.Location = new Point(70, 312);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new Size(65, 100);
			this.ListBox1.TabIndex = 19;
			this.Label2.BackColor = Color.White;
			this.Label2.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label2.Location = new Point(38, 280);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(144, 24);
			this.Label2.TabIndex = 18;
			this.Label2.Text = "1回ごと私の勝率";
			this.Label2.TextAlign = ContentAlignment.MiddleCenter;
			this.Label1.BackColor = Color.FromArgb(255, 255, 192);
			this.Label1.BorderStyle = BorderStyle.Fixed3D;
			this.Label1.Font = new Font("MS UI Gothic", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label1.Location = new Point(547, 31);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(216, 40);
			this.Label1.TabIndex = 17;
			this.Label1.Text = "均衡点探索";
			this.Label1.TextAlign = ContentAlignment.MiddleCenter;
			this.Label12.BackColor = Color.White;
			this.Label12.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label12.Location = new Point(109, 585);
			this.Label12.Name = "Label12";
			this.Label12.Size = new Size(105, 29);
			this.Label12.TabIndex = 34;
			this.Label12.Text = "最終確率";
			this.Label12.TextAlign = ContentAlignment.MiddleCenter;
			this.Label13.BackColor = Color.White;
			this.Label13.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.Label13.Location = new Point(600, 573);
			this.Label13.Name = "Label13";
			this.Label13.Size = new Size(144, 31);
			this.Label13.TabIndex = 35;
			this.Label13.Text = "最終確率";
			this.Label13.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(128, 128, 255);
			base.ClientSize = new Size(1020, 732);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label11);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.HScrollBar1);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.ListBox2);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Name = "Form7";
			this.Text = "Form7";
			this.WindowState = FormWindowState.Maximized;
			((ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual Label Label11
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label11;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label11 = value;
			}
		}

		internal virtual Label Label10
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label10;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label10 = value;
			}
		}

		internal virtual Label Label9
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label9;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label9 = value;
			}
		}

		internal virtual Button Button2
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Button2;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The setter moves the handler from the old control to the new one, so reassigning
				// Button2 never leaves two subscriptions.
				EventHandler handler = new EventHandler(this.Button2_Click);
				if (this._Button2 != null)
				{
					this._Button2.Click -= handler;
				}
				this._Button2 = value;
				if (this._Button2 != null)
				{
					this._Button2.Click += handler;
				}
			}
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

		internal virtual PictureBox PictureBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._PictureBox1;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._PictureBox1 = value;
			}
		}

		internal virtual Label Label8
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label8;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label8 = value;
			}
		}

		internal virtual Label Label7
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label7;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label7 = value;
			}
		}

		internal virtual HScrollBar HScrollBar1
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._HScrollBar1;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// LargeChange is 1, so Value can reach Maximum, and the opponent's points shown by
				// HScrollBar1_Scroll can be zero.
				ScrollEventHandler handler = new ScrollEventHandler(this.HScrollBar1_Scroll);
				if (this._HScrollBar1 != null)
				{
					this._HScrollBar1.Scroll -= handler;
				}
				this._HScrollBar1 = value;
				if (this._HScrollBar1 != null)
				{
					this._HScrollBar1.Scroll += handler;
				}
			}
		}

		internal virtual Label Label6
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label6;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label6 = value;
			}
		}

		internal virtual ListBox ListBox2
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._ListBox2;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.ListBox2_SelectedIndexChanged);
				if (this._ListBox2 != null)
				{
					this._ListBox2.SelectedIndexChanged -= handler;
				}
				this._ListBox2 = value;
				if (this._ListBox2 != null)
				{
					this._ListBox2.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual Label Label5
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label5;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label5 = value;
			}
		}

		internal virtual Label Label4
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label4;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label4 = value;
			}
		}

		internal virtual Label Label3
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label3;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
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
				EventHandler handler = new EventHandler(this.ListBox1_SelectedIndexChanged);
				if (this._ListBox1 != null)
				{
					this._ListBox1.SelectedIndexChanged -= handler;
				}
				this._ListBox1 = value;
				if (this._ListBox1 != null)
				{
					this._ListBox1.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label2;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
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

		internal virtual Label Label12
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label12;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label12 = value;
			}
		}

		internal virtual Label Label13
		{
			[DebuggerNonUserCode()]
			get
			{
				return this._Label13;
			}
			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label13 = value;
			}
		}
		private void Form7_Load(object sender, EventArgs e)
		{
			Label11.BackColor = Color.White;
			Label11.ForeColor = Color.Red;
			Label11.Text = "  \n" +
				" １．1回ごと私の勝率指定 \n" +
				" ２．持ち点合計指定\n" +
				" ３．持ち点配分 \n" +
				" \u3000\u3000\u3000バーの左右矢印をクリックして \n" +
				" \u3000\u3000\u3000持ち点を配分 \n" +
				"  \n" +
				"\u3000４．方程式解視覚化ボタンを押す  \n" +
				"  \n" +
				"  ";
			// Win chances run 0.1 to 0.4 in steps of 0.1, then 0.45, then 0.46 to 0.55 in steps of
			// 0.01, so there are more choices near even odds; Math.Round keeps summation error out
			// of the displayed items.
			double rate = 0.1;
			do
			{
				ListBox1.Items.Add(Math.Round(rate, 2));
				rate += 0.1;
			}
			while (rate <= 0.4);
			ListBox1.Items.Add(0.45);
			rate = 0.46;
			do
			{
				ListBox1.Items.Add(Math.Round(rate, 2));
				rate += 0.01;
			}
			while (rate <= 0.55);
			// Setting Text selects the matching item, which raises ListBox1_SelectedIndexChanged
			// and fills Label3 and Label4 before prbP is set here again.
			ListBox1.Text = Conversions.ToString(0.49);
			prbP = 0.49;
			prbQ = 1.0 - prbP;
			// Totals are 2 through 10, then 15 to 50 in steps of 5; every total stays below the
			// 101-slot arrays in Button1_Click.
			int points = 2;
			do
			{
				ListBox2.Items.Add(points);
				points = checked(points + 1);
			}
			while (points <= 10);
			points = 15;
			do
			{
				ListBox2.Items.Add(points);
				points = checked(points + 5);
			}
			while (points <= 50);
			// Selecting 40 runs ListBox2_SelectedIndexChanged, which sets the scroll range to
			// 1..40 and centres Value at 20 (see below).
			ListBox2.Text = Conversions.ToString(40);
			nHold = 40;
			HScrollBar1.Maximum = nHold;
			HScrollBar1.Minimum = 1;
		}

		/// <summary>
		/// Reads the chosen win chance back from the list text and shows both players' per-round
		/// chances.
		/// </summary>
		private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			prbP = Conversions.ToDouble(ListBox1.Text);
			prbQ = 1.0 - prbP;
			Label3.Text = "私の勝率＝" + Conversions.ToString(prbP);
			Label4.Text = "敵の勝率＝" + Conversions.ToString(prbQ);
		}

		private void HScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			Label7.Text = "私の持ち点＝" + Conversions.ToString(HScrollBar1.Value);
			// The opponent holds the rest of the total. For example, Maximum 40 and Value 15 show
			// 15 for me and 25 for the opponent.
			Label8.Text = "敵の持ち点＝" + Conversions.ToString(checked(HScrollBar1.Maximum - HScrollBar1.Value));
		}

		private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			nHold = Conversions.ToInteger(ListBox2.Text);
			HScrollBar1.Maximum = nHold;
			// Recentres the split whenever the total changes. Math.Round uses round-half-to-even,
			// so total 40 gives (40+1)/2 = 20.5, rounded to 20, an even 20/20 split, while total
			// 15 gives 8 and 7.
			HScrollBar1.Value = checked((int)Math.Round((HScrollBar1.Maximum + HScrollBar1.Minimum) / 2.0));
			Label7.Text = "私の持ち点＝" + Conversions.ToString(HScrollBar1.Value);
			Label8.Text = "敵の持ち点＝" + Conversions.ToString(checked(HScrollBar1.Maximum - HScrollBar1.Value));
		}

		/// <summary>
		/// Brings Module1.frm1 forward; this form itself is not closed.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			Module1.frm1.BringToFront();
			Module1.frm1.Show();
		}

		/// <summary>
		/// The arrays hold point counts 0..100: dist is the mass at each count, next is the result
		/// of one round, and prob is dist scaled to 0..1 for drawing.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			double[] dist = new double[101];
			double[] next = new double[101];
			double[] prob = new double[101];
			SolidBrush solidBrush = new SolidBrush(Color.Blue);
			PictureBox1.Image = new Bitmap(PictureBox1.Width, PictureBox1.Height);
			Graphics graphics = Graphics.FromImage(PictureBox1.Image);
			Pen pen = new Pen(Color.Black);
			Font font = new Font("MS UI Gothic", 12f);
			Label11.BackColor = Color.Black;
			Label11.ForeColor = Color.Yellow;
			Label11.Text = "  \n" +
				"\u3000指示画面で展開回数を指定 \n" +
				" \u3000\u3000展開結果が表示される\n" +
				"  \n" +
				"\u3000展開を繰り返す \n" +
				"\u3000  （指示画面が消えるまで）\u3000\u3000\n" +
				"  \n" +
				"\u3000勝率が表示されるので \n" +
				"\u3000平衡するまで持ち点配分を調整  \n" +
				"  して再試行";
			graphics.Clear(PictureBox1.BackColor);
			Module1.Boxw = PictureBox1.Width;
			Module1.Boxh = PictureBox1.Height;
			double winRate = Conversions.ToDouble(ListBox1.Text);
			double loseRate = 1.0 - winRate;
			int total = Conversions.ToInteger(ListBox2.Text);
			int mine = HScrollBar1.Value;
			// Leaves a 20% margin on each side and plots in the middle 60%. For a 640x352 box, xo
			// = 128, yo = 70.4, Xl = 384 and Yl = 211.2.
			Module1.xo = 0.2 * Module1.Boxw;
			Module1.yo = Module1.Boxh * 0.2;
			Module1.Xl = Module1.Boxw * 0.6;
			Module1.Yl = Module1.Boxh * 0.6;
			// Horizontal offset of my starting points, marked by the red line. With total 40 and
			// mine 20 it is 192, half of Xl.
			double startX = (double)mine / total * Module1.Xl;
			for (int index = 0; index <= 100; index++)
			{
				dist[index] = 0.0;
				next[index] = 0.0;
			}
			// 1000 units of mass start on my points; the loop runs until no more than 10% of them
			// (100) are still in play.
			double initial = 1000.0;
			dist[mine] = initial;
			double remaining = initial;
			double lost = 0.0;
			double won = 0.0;
			do
			{
				graphics.Clear(PictureBox1.BackColor);
				pen.Dispose();
				pen = new Pen(Color.Black);
				PointF lineStart = checked(new Point((int)Math.Round(Module1.xo), (int)Math.Round(Module1.Boxh - Module1.yo)));
				PointF lineEnd = checked(new Point((int)Math.Round(Module1.xo + Module1.Xl), (int)Math.Round(Module1.Boxh - Module1.yo)));
				graphics.DrawLine(pen, lineStart, lineEnd);
				int x = checked((int)Math.Round(Module1.xo + Module1.Xl - Module1.Xl * 0.8));
				int y = checked((int)Math.Round(Module1.Boxh - Module1.yo + 10.0));
				graphics.DrawString("存在位置", font, solidBrush, x, y);
				pen.Dispose();
				pen = new Pen(Color.Red);
				// The red vertical line at the start position spans the full plot height Yl.
				lineStart = checked(new Point((int)Math.Round(Module1.xo + startX), (int)Math.Round(Module1.Boxh - Module1.yo)));
				lineEnd = checked(new Point((int)Math.Round(Module1.xo + startX), (int)Math.Round(Module1.Boxh - (Module1.yo + Module1.Yl))));
				graphics.DrawLine(pen, lineStart, lineEnd);
				x = checked((int)Math.Round(Module1.xo + startX));
				y = checked((int)Math.Round(Module1.Boxh - (Module1.yo + Module1.Yl) - 15.0));
				graphics.DrawString("存在確率", font, solidBrush, x, y);
				Module1.UnitY = Module1.Yl;
				Module1.UnitX = Module1.Xl / total;
				for (int index = 1; index <= total; index++)
				{
					// dist[0] and dist[total] are never written below, so absorbed mass adds no
					// height to the end bars.
					prob[index] = dist[index] / initial;
				}
				for (int index = 1; index <= total; index++)
				{
					// Each bar is centred at index * UnitX and is 0.6 units wide. With UnitX 9.6,
					// the bar for 20 runs from 317 to 323 and rises prob * Yl pixels above the
					// axis.
					int left = checked((int)Math.Round(Module1.xo + index * Module1.UnitX - Module1.UnitX * 0.3));
					int bottom = checked((int)Math.Round(Module1.Boxh - Module1.yo));
					int right = checked((int)Math.Round(Module1.xo + index * Module1.UnitX + Module1.UnitX * 0.3));
					int top = checked((int)Math.Round(Module1.Boxh - (Module1.yo + prob[index] * Module1.UnitY)));
					Module1.StickBox(graphics, left, bottom, right, top, Color.Black);
				}
				PictureBox1.Refresh();
				Module1.frm5.BringToFront();
				// The dialog is modal, so the rounds below run only after it closes. Their count
				// is then read from Module1.Ahead.
				Module1.frm5.ShowDialog();
				int steps = Module1.Ahead;
				for (int step = 1; step <= steps; step++)
				{
					for (int pos = 0; pos <= total; pos++)
					{
						next[pos] = 0.0;
					}
					// Only the inner counts 1..total-1 move, losing to pos-1 and winning to pos+1.
					// With total 4, mass 1000 at 2 and even odds, one round gives 500 at 1 and 3;
					// the next gives 250 at 0, 500 at 2 and 250 at 4.
					for (int pos = 1; pos <= total - 1; pos++)
					{
						next[pos - 1] = next[pos - 1] + dist[pos] * loseRate;
						next[pos + 1] = next[pos + 1] + dist[pos] * winRate;
					}
					// Copies back only the inner counts, so next[0] and next[total] are not kept
					// in dist and absorbed mass never walks again.
					for (int pos = 1; pos <= total - 1; pos++)
					{
						dist[pos] = next[pos];
					}
					// next is cleared every round, so these add only the mass absorbed in that
					// round; lost and won total everything absorbed so far.
					lost += next[0];
					won += next[total];
				}
				// The ratios are shown only once some mass is absorbed, which avoids 0/0. They
				// compare absorbed mass alone, rounded to three places.
				if (lost > 0.0 || won > 0.0)
				{
					Label9.Text = "私の勝率＝" + Conversions.ToString(Math.Round(won / (won + lost), 3));
					Label10.Text = "敵の勝率＝" + Conversions.ToString(Math.Round(lost / (won + lost), 3));
				}
				// Only the inner counts are summed, so the loop stops once 90% of the initial mass
				// has reached zero or the total.
				remaining = 0.0;
				for (int index = 1; index <= total - 1; index++)
				{
					remaining += dist[index];
				}
			}
			while (remaining > 0.1 * initial);
		}

	}
}
