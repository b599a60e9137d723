/*
 * Holds the state the forms share: the startup and step-count windows built once when the class
 * initializes, the Form7 window made on demand, the plot dimensions, and the step count Ahead that
 * Form5 sets. Main runs the message loop on frm1.
 */
namespace WindowsApplication1
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;

	[StandardModule]
	internal sealed class Module1
	{
		public static Form1 frm1 = new Form1();
		public static Form5 frm5 = new Form5();
		public static Form7 frm7;
		public static double Boxw;
		public static double Boxh;
		public static double xo;
		public static double yo;
		public static double Xl;
		public static double Yl;
		public static double UnitX;
		public static double UnitY;
		public static int Ahead;

		[STAThread]
		public static void Main()
		{
			Application.Run(frm1);
		}

		public static void StickBox(Graphics g, int left, int bottom, int right, int top, Color color)
		{
			// Fills the box between the given edges. For example, left 10, right 30, top 5 and
			// bottom 50 paint 20 by 45 pixels. Checked subtraction throws OverflowException
			// instead of wrapping.
			SolidBrush brush = new SolidBrush(color);
			g.FillRectangle(brush, left, top, checked(right - left), checked(bottom - top));
			brush.Dispose();
		}
	}
}
