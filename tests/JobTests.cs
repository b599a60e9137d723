/*
 * Drives the real forms through their controls and checks labels, list contents and plotted
 * pixels. frm1, frm5 and frm7 are static fields of Module1, so every test shares them and each
 * test closes what it opens. AnswerSteps stands in for the user whenever Form7's button brings up
 * the step-count dialog.
 */
namespace WindowsApplication1
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using Xunit;

	public class JobTests
	{
		private static Form7 ShowForm7()
		{
			Form7 form = new Form7();
			form.Show();
			return form;
		}

		// Answers each 指示画面 that opens during run as the user would: picks the count and clicks 展開.
		private static void AnswerSteps(string count, Action run)
		{
			EventHandler answer = (sender, e) =>
			{
				// VisibleChanged also fires when the dialog hides, so only the change to visible
				// is answered.
				if (Module1.frm5.Visible)
				{
					// BeginInvoke queues the answer on the message loop, so it runs after the
					// dialog has finished showing and not inside the event that shows it.
					Module1.frm5.BeginInvoke(new Action(() =>
					{
						Module1.frm5.ListBox1.Text = count;
						Module1.frm5.Button1.PerformClick();
					}));
				}
			};
			Module1.frm5.VisibleChanged += answer;
			try
			{
				run();
			}
			finally
			{
				// Removing the handler in finally, even when run throws, keeps later tests that
				// show frm5 from being answered automatically.
				Module1.frm5.VisibleChanged -= answer;
			}
		}

		[Fact]
		public void MainWindowButtonOpensOneForm7UntilItIsClosed()
		{
			Module1.frm1.Show();
			Module1.frm1.Button1.PerformClick();
			Form7 first = Module1.frm7;
			Assert.True(first.Visible);
			// A second click while the first window is open must reuse it. After Close disposes
			// that window, the third click must build a new one.
			Module1.frm1.Button1.PerformClick();
			Assert.Same(first, Module1.frm7);
			first.Close();
			Module1.frm1.Button1.PerformClick();
			Assert.NotSame(first, Module1.frm7);
			Assert.True(Module1.frm7.Visible);
			Module1.frm7.Close();
		}

		[Fact]
		public void Form7OpensWithItsDefaults()
		{
			Form7 form = ShowForm7();
			Assert.Equal(Color.Red, form.Label11.ForeColor);
			Assert.Equal(Color.White, form.Label11.BackColor);
			Assert.Equal("0.1 0.2 0.3 0.4 0.45 0.46 0.47 0.48 0.49 0.5 0.51 0.52 0.53 0.54 0.55",
				string.Join(" ", form.ListBox1.Items.Cast<object>()));
			Assert.Equal("0.49", form.ListBox1.Text);
			Assert.Equal("2 3 4 5 6 7 8 9 10 15 20 25 30 35 40 45 50",
				string.Join(" ", form.ListBox2.Items.Cast<object>()));
			Assert.Equal("40", form.ListBox2.Text);
			Assert.Equal("私の勝率＝0.49", form.Label3.Text);
			Assert.Equal("敵の勝率＝0.51", form.Label4.Text);
			Assert.Equal(new[] { 1, 40, 20 }, new[] { form.HScrollBar1.Minimum, form.HScrollBar1.Maximum, form.HScrollBar1.Value });
			Assert.Equal("私の持ち点＝20", form.Label7.Text);
			Assert.Equal("敵の持ち点＝20", form.Label8.Text);
			form.Close();
		}

		[Fact]
		public void ChoosingMyWinRateShowsBothRates()
		{
			Form7 form = ShowForm7();
			form.ListBox1.Text = "0.52";
			Assert.Equal("私の勝率＝0.52", form.Label3.Text);
			Assert.Equal("敵の勝率＝0.48", form.Label4.Text);
			form.Close();
		}

		[Fact]
		public void ChoosingThePointTotalResetsTheBarToTheMiddle()
		{
			Form7 form = ShowForm7();
			form.ListBox2.Text = "10";
			// The enemy's points are the total minus mine, so a total of 10 with 6 for me leaves
			// 4.
			Assert.Equal(10, form.HScrollBar1.Maximum);
			Assert.Equal(6, form.HScrollBar1.Value);
			Assert.Equal("私の持ち点＝6", form.Label7.Text);
			Assert.Equal("敵の持ち点＝4", form.Label8.Text);
			form.Close();
		}

		[Fact]
		public void ScrollingTheBarSharesThePoints()
		{
			Form7 form = ShowForm7();
			form.HScrollBar1.Value = 27;
			// Setting Value does not raise Scroll, so the protected OnScroll is called by
			// reflection to act as the end of a user's drag. 40 − 27 gives the enemy's 13.
			typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(form.HScrollBar1, new object[] { new ScrollEventArgs(ScrollEventType.EndScroll, 27) });
			Assert.Equal("私の持ち点＝27", form.Label7.Text);
			Assert.Equal("敵の持ち点＝13", form.Label8.Text);
			form.Close();
		}

		[Fact]
		public void VisualisingRunsRoundsUntilTheRatesSettle()
		{
			Form7 form = ShowForm7();
			AnswerSteps("50", () => form.Button1.PerformClick());
			Assert.Equal(Color.Yellow, form.Label11.ForeColor);
			Assert.Equal("私の勝率＝0.31", form.Label9.Text);
			Assert.Equal("敵の勝率＝0.69", form.Label10.Text);
			Bitmap image = (Bitmap)form.PictureBox1.Image;
			// The y coordinate Boxh − yo − Yl/2 is measured from the bitmap's lower edge, minus
			// the bottom margin, to the vertical middle of the plot area.
			int startX = (int)Math.Round(Module1.xo + Module1.Xl / 2.0);
			Assert.Equal(Color.Red.ToArgb(), image.GetPixel(startX, (int)(Module1.Boxh - Module1.yo - Module1.Yl / 2.0)).ToArgb());

			// One round that absorbs everything still shows its rates, and the stick of the only round drawn.
			form.ListBox2.Text = "2";
			// With a total of 2 and 1 point each, a single round ends the game. The black pixel
			// checked below is therefore the stick at the first step, xo + UnitX.
			form.HScrollBar1.Value = 1;
			AnswerSteps("1", () => form.Button1.PerformClick());
			Assert.Equal("私の勝率＝0.49", form.Label9.Text);
			Assert.Equal("敵の勝率＝0.51", form.Label10.Text);
			image = (Bitmap)form.PictureBox1.Image;
			Assert.Equal(Color.Black.ToArgb(), image.GetPixel((int)Math.Round(Module1.xo + Module1.UnitX), (int)(Module1.Boxh - Module1.yo - Module1.Yl / 2.0)).ToArgb());
			form.Close();
		}

		[Fact]
		public void StepsDialogHandsTheChosenCountOnAndHides()
		{
			AnswerSteps("100", () => Module1.frm5.ShowDialog());
			Assert.Equal(100, Module1.Ahead);
			// Closing a modal dialog hides it without disposing it, so the shared frm5 stays
			// usable for the next ShowDialog.
			Assert.False(Module1.frm5.Visible);
			Assert.False(Module1.frm5.IsDisposed);
		}

		[Fact]
		public void QuitBringsBackTheMainWindow()
		{
			Form7 form = ShowForm7();
			Module1.frm1.Hide();
			form.Button2.PerformClick();
			Assert.True(Module1.frm1.Visible);
			form.Close();
		}
	}
}
