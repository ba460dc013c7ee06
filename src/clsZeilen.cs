using System;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvolor
{
	internal class clsZeilen
	{

		/// <summary>
		/// Returns the number of wrapped lines of text at width breite. Zeilenhoehe is the font
		/// height rounded up plus one, e.g. 13.2 becomes 15.
		/// </summary>
		public static int Zeilenzähler(String text, int breite, Font f, out int Zeilenhoehe)
		{	
			RichTextBox RTB = new RichTextBox();
			RTB.Width   = breite - 3;
			RTB.WordWrap= true;
			RTB.Font    = f;
			// Mono wraps the text only if the handle exists before it is set (Windows creates it in GetLineFromCharIndex)
			RTB.CreateControl();
			RTB.Text    = text;
			// The line index of the last character is zero-based, so one is added.
			int s       = RTB.GetLineFromCharIndex(RTB.Text.Length) + 1;
			float ga;
			using (Graphics g = RTB.CreateGraphics()) ga = f.GetHeight(g);
			Zeilenhoehe = (int)Math.Ceiling(ga) + 1;
			// Mono frees the fonts of a disposed RichTextBox on the finalizer thread, which corrupts libgdiplus's heap
			if (Type.GetType("Mono.Runtime") == null) RTB.Dispose();
			return(s);
		}


		public static int Textbreite(System.Windows.Forms.Label lbl)
		//returns the width of controls text
		{
			System.Drawing.Graphics gfx = lbl.CreateGraphics();
			SizeF sz;
			sz = new SizeF();
			sz = gfx.MeasureString(lbl.Text,lbl.Font);
			return Convert.ToInt32(sz.Width);
		}
	}
}
