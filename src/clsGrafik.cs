/*
 * Provides static GDI+ helpers for painting controls and for processing bitmaps. The painting
 * methods draw gradients, fading lines, rounded frames, tab headers and pixel-built buttons with
 * an optional white glow into the Graphics the caller passes, using coordinates relative to the
 * control. FormDesign calls Abrunden to cut a control's Region to rounded corners before it draws
 * the matching outline. The image methods create a new bitmap by drawing into it, encoding it into
 * a memory stream and decoding it again. ImageVergleichen compares two bitmaps pixel by pixel. The
 * class has no fields, so the only thing calls share is the objects callers pass in.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Holds only static internal methods and no fields. Every call works solely on the controls,
    /// images and Graphics objects handed to it.
    /// </summary>
    class clsGrafik
    {
        #region Designelemente

        /// <summary>
        /// Paints a MenuStrip background in three layers: a LightSteelBlue fill over the whole
        /// strip, then a 10-pixel band at the top that blends from white into the strip's
        /// BackColor, then a 10-pixel band at the bottom that blends back to white. It draws into
        /// the Graphics of the PaintEventArgs it receives.
        /// </summary>
        internal static void Verlauf(MenuStrip myMenuStrip, PaintEventArgs e)
        {
            // The non-short-circuit & evaluates both sizes. The guard skips a collapsed strip, for
            // which the gradient brushes below would get a rectangle with zero width or height.
            if (myMenuStrip.Width > 0 & myMenuStrip.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(myMenuStrip.Width, myMenuStrip.Height));

                // The solid fill is always LightSteelBlue. The strip's BackColor only feeds the
                // two bands, so the bands meet the fill without a visible step only when BackColor
                // is that same colour.
                SolidBrush b = new SolidBrush(Color.LightSteelBlue);

                e.Graphics.FillRectangle(b, rect);



                // The top band is always 10 pixels high, whatever the strip's height. On a strip
                // only 8 pixels high it covers the whole strip, and the bottom band then starts at
                // y = -2.
                Rectangle rect2 = new Rectangle(new Point(0, 0), new Size(myMenuStrip.Width, 10));

                // At 90 degrees the blend runs from top to bottom: white lies on the strip's upper
                // edge and BackColor at y = 10.
                LinearGradientBrush s = new LinearGradientBrush(rect2, Color.White, myMenuStrip.BackColor, 90f);

                e.Graphics // Schattierung obere Kante
                    .FillRectangle(s, rect2);



                // The bottom band starts at Height - 10, for example y = 14 on a 24-pixel strip,
                // so it ends flush with the lower edge.
                Rectangle rect3 = new Rectangle(new Point(0, myMenuStrip.Height - 10), new Size(myMenuStrip.Width, 10));

                // The colours are reversed against the top band: BackColor at the band's top and
                // white on the strip's bottom edge.
                LinearGradientBrush t = new LinearGradientBrush(rect3, myMenuStrip.BackColor, Color.White, 90f);

                e.Graphics // Schattierung untere Kante
                    .FillRectangle(t, rect3);
            }
        }

        /// <summary>
        /// Paints the same three-layer background as the MenuStrip overload but with 6-pixel bands.
        /// The top band spans y 0 to 5, and the bottom band starts at Height - 6, which is y = 16
        /// on a 22-pixel status strip.
        /// </summary>
        internal static void Verlauf(StatusStrip myStatusStrip, PaintEventArgs e)
        {
            if (myStatusStrip.Width > 0 & myStatusStrip.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(myStatusStrip.Width, myStatusStrip.Height));

                SolidBrush b = new SolidBrush(Color.LightSteelBlue);

                e.Graphics.FillRectangle(b, rect);



                Rectangle rect2 = new Rectangle(new Point(0, 0), new Size(myStatusStrip.Width, 6));

                LinearGradientBrush s = new LinearGradientBrush(rect2, Color.White, myStatusStrip.BackColor, 90f);

                e.Graphics // Schattierung obere Kante
                    .FillRectangle(s, rect2);



                Rectangle rect3 = new Rectangle(new Point(0, myStatusStrip.Height - 6), new Size(myStatusStrip.Width, 6));

                LinearGradientBrush t = new LinearGradientBrush(rect3, myStatusStrip.BackColor, Color.White, 90f);

                e.Graphics // Schattierung untere Kante
                    .FillRectangle(t, rect3);
            }
        }

        /// <summary>
        /// Draws a label completely by hand: a BackColor fill, a 5-pixel white-to-BackColor band at
        /// the top, an 8-pixel BackColor-to-white band at the bottom, and finally the label's Text
        /// in its Font and ForeColor. The fill covers the whole client area, so anything painted
        /// earlier in the same paint pass is hidden.
        /// </summary>
        internal static void Verlauf(Label myLabel, PaintEventArgs e)
        {
            if (myLabel.Width > 0 & myLabel.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(myLabel.Width, myLabel.Height));

                // Unlike the strip overloads, the fill uses the label's own BackColor, so both
                // bands blend into the fill without a step.
                SolidBrush b = new SolidBrush(myLabel.BackColor);

                e.Graphics.FillRectangle(b, rect);



                Rectangle rect2 = new Rectangle(new Point(0, 0), new Size(myLabel.Width, 5));

                LinearGradientBrush s = new LinearGradientBrush(rect2, Color.White, myLabel.BackColor, 90f);

                e.Graphics // Schattierung obere Kante
                    .FillRectangle(s, rect2);



                // The lower band is 8 pixels high against 5 at the top. For a label 20 pixels high
                // it covers y 12 to 19.
                Rectangle rect3 = new Rectangle(new Point(0, myLabel.Height - 8), new Size(myLabel.Width, 8));

                LinearGradientBrush t = new LinearGradientBrush(rect3, myLabel.BackColor, Color.White, 90f);

                e.Graphics // Schattierung untere Kante
                    .FillRectangle(t, rect3);

                // A new StringFormat starts with Alignment set to Near, so text stays left-aligned
                // unless one of the branches below changes it. LineAlignment Center centres the
                // text vertically in every case.
                StringFormat f = new StringFormat();

                f.LineAlignment = StringAlignment.Center; // Vertikale Ausrichtung in der Mitte

                // Only the middle row of ContentAlignment is mapped. TopLeft, BottomRight and the
                // other values fall through with the default left alignment and are still drawn
                // vertically centred.
                if (myLabel.TextAlign == ContentAlignment.MiddleLeft)
                {
                    f.Alignment = StringAlignment.Near;
                }
                else if (myLabel.TextAlign == ContentAlignment.MiddleCenter)
                {
                    f.Alignment = StringAlignment.Center;
                }
                else if (myLabel.TextAlign == ContentAlignment.MiddleRight)
                {
                    f.Alignment = StringAlignment.Far;
                }

                Color c = myLabel.ForeColor;

                // The text is drawn last so the gradients do not cover it; it is aligned in
                // rect by the StringFormat above.
                e.Graphics.DrawString(myLabel.Text, myLabel.Font, new SolidBrush(c), rect, f);
            }
        }

        /// <summary>
        /// Fills the whole context menu with one vertical gradient, from BackColor at the top to
        /// white at the bottom. There is no separate solid fill, so every row of the menu gets a
        /// slightly different shade.
        /// </summary>
        internal static void Verlauf(ContextMenuStrip myContextMenuStrip, PaintEventArgs e)
        {
            if (myContextMenuStrip.Width > 0 & myContextMenuStrip.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(myContextMenuStrip.Width, myContextMenuStrip.Height));

                LinearGradientBrush b = new LinearGradientBrush(rect, myContextMenuStrip.BackColor, Color.White, 90f);

                e.Graphics
                    .FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Fills the panel with a single gradient from LightSlateGray into the panel's BackColor.
        /// The 20-degree angle tilts the blend line slightly downward from the x-axis, so the grey
        /// sits toward the upper left and BackColor toward the lower right.
        /// </summary>
        internal static void Verlauf(Panel myPanel, PaintEventArgs e)
        {
            if (myPanel.Width > 0 & myPanel.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(myPanel.Width, myPanel.Height));

                LinearGradientBrush b = new LinearGradientBrush(rect, Color.LightSlateGray, myPanel.BackColor, 20f);

                e.Graphics
                    .FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Linie mit Verblassungs-effekt links und rechts
        /// </summary>
        internal static void LinieH(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c)
        {
            // Draws the line first and then lays the fade bands over its ends. In this overload
            // the fades always blend into LightSteelBlue, so the ends disappear only on a
            // LightSteelBlue background. Example: Start (10, 20) and Laenge 200 draw from x 10 to
            // 210; the start fade covers x 10 to 59 and the end fade x 160 to 211.
            Pen p = new Pen(new SolidBrush(c), 1);

            e.Graphics.DrawLine(p, Start, new Point(Start.X + Laenge, Start.Y));

            if (StartVerlauf == true)
            {
                // The start band is 50 pixels wide and one pixel high and lies exactly on the
                // line. When Laenge is under 50, the band reaches past the line's far end.
                Rectangle rect = new Rectangle(Start, new Size(50, 1));

                // At 180 degrees the blend runs from right to left. c therefore sits at the band's
                // right end, where it meets the solid line, and LightSteelBlue sits at Start.X.
                LinearGradientBrush b = new LinearGradientBrush(rect, c, Color.LightSteelBlue, 180f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true) // Verlauf am rechten Ende der Linie
            {
                // The end band starts 50 pixels before the end point and is 52 pixels wide, so it
                // covers the line's last pixel and one pixel beyond it. When Laenge is under 50,
                // it starts left of Start.X.
                Rectangle rect = new Rectangle(new Point(Start.X + Laenge - 50, Start.Y), new Size(52, 1));

                // The colours are swapped against the start band: at 180 degrees LightSteelBlue
                // lands on the band's right end, so the line fades out toward its end point.
                LinearGradientBrush b = new LinearGradientBrush(rect, Color.LightSteelBlue, c, 180f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Vertical counterpart of the plain LinieH. It draws a one-pixel line downward from Start
        /// for Laenge pixels, with optional 50-pixel fades into LightSteelBlue at the top and
        /// bottom ends. Example: Start.Y 0 and Laenge 100 draw y 0 to 100; the top fade covers y 0
        /// to 49 and the bottom fade y 51 to 100.
        /// </summary>
        internal static void LinieV(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c)
        {
            Pen p = new Pen(new SolidBrush(c), 1);

            e.Graphics.DrawLine(p, Start, new Point(Start.X, Start.Y + Laenge));

            if (StartVerlauf == true)
            {
                Rectangle rect = new Rectangle(new Point(Start.X, Start.Y), new Size(1, 50));

                // At 91 degrees the blend runs almost straight down. The first colour,
                // LightSteelBlue, is at the top, and c is at Start.Y + 49, where the solid line
                // continues.
                LinearGradientBrush b = new LinearGradientBrush(rect, Color.LightSteelBlue, c, 91f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true)
            {
                // Laenge - 49 combined with a height of 50 puts the band's last row at Start.Y +
                // Laenge, the line's end point. The horizontal version instead reaches one pixel
                // past the end.
                Rectangle rect = new Rectangle(new Point(Start.X, Start.Y + (Laenge - 49)), new Size(1, 50));

                // Reversed colours: c at the band's top and LightSteelBlue at the line's lower
                // end.
                LinearGradientBrush b = new LinearGradientBrush(rect, c, Color.LightSteelBlue, 91f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Same geometry as the plain LinieH, but the fades blend into the caller's bc instead of
        /// LightSteelBlue. The ends vanish only when bc matches the colour behind the line.
        /// </summary>
        internal static void LinieH(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c, Color bc)
        {
            Pen p = new Pen(new SolidBrush(c), 1);

            e.Graphics.DrawLine(p, Start, new Point(Start.X + Laenge, Start.Y));

            if (StartVerlauf == true)
            {
                Rectangle rect = new Rectangle(Start, new Size(50, 1));

                // c sits on the band's right end and bc at Start.X, following the same 180-degree
                // rule as the LightSteelBlue overload.
                LinearGradientBrush b = new LinearGradientBrush(rect, c, bc, 180f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true) // Verlauf am rechten Ende der Linie
            {
                Rectangle rect = new Rectangle(new Point(Start.X + Laenge - 50, Start.Y), new Size(52, 1));

                // bc sits on the band's right end, so the line fades into bc toward Start.X +
                // Laenge.
                LinearGradientBrush b = new LinearGradientBrush(rect, bc, c, 180f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Vertical version with a caller-chosen fade colour bc. The bands are placed as in the
        /// LightSteelBlue LinieV; for example, Laenge 80 puts the lower band from Start.Y + 31 to
        /// Start.Y + 80.
        /// </summary>
        internal static void LinieV(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c, Color bc)
        {
            Pen p = new Pen(new SolidBrush(c), 1);

            e.Graphics.DrawLine(p, Start, new Point(Start.X, Start.Y + Laenge));

            if (StartVerlauf == true) 
            {
                Rectangle rect = new Rectangle(new Point(Start.X, Start.Y), new Size(1, 50));

                // bc is at the top and c below it, so the line emerges from the background colour
                // at Start.
                LinearGradientBrush b = new LinearGradientBrush(rect, bc, c, 91f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true)
            {
                Rectangle rect = new Rectangle(new Point(Start.X, Start.Y + (Laenge - 49)), new Size(1, 50));

                LinearGradientBrush b = new LinearGradientBrush(rect, c, bc, 91f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Draws a two-pixel Gray line with Gray-to-LightSteelBlue fades. Because the wide pen
        /// straddles Start.Y, the fade bands start one row higher, at Start.Y - 1, and are 2 pixels
        /// high so that they cover both rows the pen paints.
        /// </summary>
        internal static void LinieH(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c, bool Fett)
        {
            Pen p = new Pen(new SolidBrush(Color.Gray), 2);

            e.Graphics.DrawLine(p, Start, new Point(Start.X + Laenge, Start.Y));

            if (StartVerlauf == true)
            {
                // The band rows are Start.Y - 1 and Start.Y, the rows the 2-pixel pen covers
                // around the line.
                Rectangle rect = new Rectangle(new Point(Start.X, Start.Y - 1), new Size(50, 2));

                LinearGradientBrush b = new LinearGradientBrush(rect, Color.Gray, Color.LightSteelBlue, 180f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true) // Verlauf am rechten Ende der Linie
            {
                // The end band keeps the 52-pixel width of the thin version and is moved up one
                // row to cover the thick line.
                Rectangle rect = new Rectangle(new Point(Start.X + Laenge - 50, Start.Y - 1), new Size(52, 2));

                LinearGradientBrush b = new LinearGradientBrush(rect, Color.LightSteelBlue, Color.Gray, 180f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Draws a two-pixel vertical line in c with LightSteelBlue fades. The bands start one
        /// column left of Start.X and are 2 pixels wide, so they cover both columns of the thick
        /// pen.
        /// </summary>
        internal static void LinieV(Point Start, int Laenge, PaintEventArgs e, bool StartVerlauf, bool EndVerlauf, Color c, bool Fett)
        {
            Pen p = new Pen(new SolidBrush(c), 2);

            e.Graphics.DrawLine(p, Start, new Point(Start.X, Start.Y + Laenge));

            if (StartVerlauf == true)
            {
                Rectangle rect = new Rectangle(new Point(Start.X - 1, Start.Y), new Size(2, 50));

                LinearGradientBrush b = new LinearGradientBrush(rect, Color.LightSteelBlue, c, 91f);

                e.Graphics.FillRectangle(b, rect);
            }

            if (EndVerlauf == true)
            {
                // The lower band is placed as in the thin LinieV: from Start.Y + Laenge - 49 to
                // Start.Y + Laenge.
                Rectangle rect = new Rectangle(new Point(Start.X - 1, Start.Y + (Laenge - 49)), new Size(2, 50));

                LinearGradientBrush b = new LinearGradientBrush(rect, c, Color.LightSteelBlue, 91f);

                e.Graphics.FillRectangle(b, rect);
            }
        }

        /// <summary>
        /// Outlines a rectangle with 3-pixel rounded corners: four quarter arcs in 6-by-6 boxes at
        /// the corners, joined by four straight lines. Right and Bottom equal x + W and y + H, so
        /// the frame spans W + 1 by H + 1 pixels. For example, x 0 and W 100 put the left line at x
        /// 0 and the right line at x 100.
        /// </summary>
        internal static void Rahmen(int x, int y, int W, int H, Color c, PaintEventArgs e)
        {
            Pen p = new Pen(c, 1);

            Graphics g = e.Graphics;

            Rectangle r = new Rectangle(x, y, W, H);

            // Each corner box is 2 * cornerRadius pixels square. Every coordinate below derives
            // from this value, so changing it moves the arcs and the line ends together.
            int cornerRadius = 3;

            g.DrawArc(p, new Rectangle(r.Left, r.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            g.DrawArc(p, new Rectangle(r.Left + r.Width - cornerRadius * 2, r.Top, cornerRadius * 2, cornerRadius * 2), 270, 90); //top right

            g.DrawArc(p, new Rectangle(r.Left + r.Width - cornerRadius * 2, r.Top + r.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2), 0, 90); //bottom Right

            g.DrawArc(p, new Rectangle(r.Left, r.Top + r.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2), 90, 90); //bottom Left

            // The + 1 on each end point makes a line reach one pixel into the corner box and
            // overlap the arc there. For example, W 100 gives a top line from x 3 to 98.
            g.DrawLine(p, r.Left + cornerRadius, r.Top, r.Right - cornerRadius + 1, r.Top); //Top line

            g.DrawLine(p, r.Left + cornerRadius, r.Bottom, r.Right - cornerRadius + 1, r.Bottom);//bottom line

            g.DrawLine(p, r.Left, r.Top + cornerRadius, r.Left, r.Bottom - cornerRadius + 1);//left line

            g.DrawLine(p, r.Right, r.Top + cornerRadius, r.Right, r.Bottom - cornerRadius + 1); //right line
        }

        /// <summary>
        /// Fits the same rounded frame to a control. The rectangle is Width - 1 by Height - 1
        /// starting at the origin, so Right and Bottom fall on the last visible column and row. For
        /// a 100-by-30 control the right line is at x 99 and the bottom line at y 29.
        /// </summary>
        internal static void Rahmen(Control ctl, Color c, PaintEventArgs e)
        {
            Pen p = new Pen(c, 1);

            Graphics g = e.Graphics;

            // Subtracting 1 keeps the frame inside the client area. Without it, the right and
            // bottom edges would be drawn at x = Width and y = Height, one pixel beyond the
            // visible area.
            Rectangle r = new Rectangle(0, 0, ctl.Width-1, ctl.Height-1);

            int cornerRadius = 3;

            g.DrawArc(p, new Rectangle(r.Left, r.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            g.DrawArc(p, new Rectangle(r.Left + r.Width - cornerRadius * 2, r.Top, cornerRadius * 2, cornerRadius * 2), 270, 90); //top right

            g.DrawArc(p, new Rectangle(r.Left + r.Width - cornerRadius * 2, r.Top + r.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2), 0, 90); //bottom Right

            g.DrawArc(p, new Rectangle(r.Left, r.Top + r.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2), 90, 90); //bottom Left

            g.DrawLine(p, r.Left + cornerRadius, r.Top, r.Right - cornerRadius + 1, r.Top); //Top line

            g.DrawLine(p, r.Left + cornerRadius, r.Bottom, r.Right - cornerRadius + 1, r.Bottom);//bottom line

            g.DrawLine(p, r.Left, r.Top + cornerRadius, r.Left, r.Bottom - cornerRadius + 1);//left line

            g.DrawLine(p, r.Right, r.Top + cornerRadius, r.Right, r.Bottom - cornerRadius + 1); //right line
        }



        #endregion

        #region Images

        /// <summary>
        /// Changes only the resolution metadata of the bitmap it is given, in place, and returns
        /// that same instance. The pixel width and height do not change, so only code that scales
        /// by DPI shows a difference.
        /// </summary>
        internal static Bitmap ImageSkalierenDPI(Bitmap Bild, int DPI)
        {
            Bild.SetResolution(DPI, DPI);

            return Bild;
        }

        /// <summary>
        /// Resizes a bitmap in one of three modes, chosen by which argument is non-zero: Prozent
        /// first, then Hoehe and Breite together, then Hoehe or Breite alone with the other side
        /// derived from the aspect ratio. The scaled image is drawn with high-quality bicubic
        /// settings, encoded into a memory stream in imgFormat (PNG when null) and decoded into the
        /// returned bitmap, so a lossy format changes the pixels. When all three are zero, it shows
        /// an error through clsMsg on Basisform and returns the input.
        /// </summary>
        internal static Bitmap ImageSkalieren(Bitmap Bild, int Prozent, int Hoehe, int Breite, System.Drawing.Imaging.ImageFormat imgFormat, frmBase Basisform)
        {
            // Stores the original size for the percentage and aspect-ratio calculations below.
            int AlteH = Bild.Height;
            
            int AlteW = Bild.Width;
            
            int H = 0;
            
            int W = 0;
            
            // PNG is the encoding used when the caller passes null.
            System.Drawing.Imaging.ImageFormat f = System.Drawing.Imaging.ImageFormat.Png;
            
            if (imgFormat != null)
            {
                f = imgFormat;
            }
            
            // Prozent takes priority even when Hoehe or Breite are also set. The integer
            // arithmetic truncates: 250 by 120 at 50 percent gives 125 by 60, and a 3-pixel side
            // at 50 percent becomes 1.
            if (Prozent != 0)
            {
                H = (AlteH * Prozent) / 100;
               
                W = (AlteW * Prozent) / 100;
            }
            else if (Hoehe != 0 && Breite != 0)
            {
                // With both sizes given, the image gets exactly that size, and the aspect ratio is
                // not preserved.
                H = Hoehe;
                
                W = Breite;
            }
            else if (Hoehe != 0)
            {
                // With only the height given, the width follows the original ratio. For a 200 by
                // 100 image with Hoehe 50, W = 50 * 200 / 100 = 100. The double division keeps the
                // fraction until Convert.ToInt32 rounds to the nearest integer, with halves going
                // to the even neighbour.
                H = Hoehe;
                
                W = Convert.ToInt32((double)H * AlteW / AlteH);
            }
            else if (Breite != 0)
            {
                // The mirror case: Breite 80 on the same 200 by 100 image gives H = 80 * 100 / 200
                // = 40.
                W = Breite;
                
                H = Convert.ToInt32((double)W * AlteH / AlteW);
            }
            else
            {
                // When no scaling mode is given, the message is shown and the original object is
                // returned. From the result alone a caller cannot tell whether scaling took place.
                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - keine Skalierung!", "Es ist keine Skalierungs-Methode angegeben!", Basisform);

                return Bild; // Bild zurückgeben
            }
            
            // If the computed width or height is 0, as 1 percent of a 50-pixel side gives, this
            // Bitmap constructor throws an ArgumentException.
            Bitmap newBmp = new Bitmap(W, H);
            
            Graphics g = Graphics.FromImage(newBmp);
            
            // These four settings choose the smoothest GDI+ resampling and edge handling. They
            // take effect only because they are set before DrawImage.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            
            g.SmoothingMode = SmoothingMode.HighQuality;
            
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            
            g.CompositingQuality = CompositingQuality.HighQuality;
            
            // Drawing into a rectangle of the target size is what does the scaling: the whole
            // source is stretched to W by H.
            g.DrawImage(Bild, new Rectangle(0, 0, W, H));
            
            var stream = new System.IO.MemoryStream();

            // Saving into the stream applies imgFormat to the result, and the returned Bitmap is
            // decoded from this stream.
            newBmp.Save(stream, f);

            g.Dispose();

            // The returned bitmap is a new object. Bild is only read in every branch that scales.
            return new Bitmap(stream);
        }

        /// <summary>
        /// Cuts a Breite by Hoehe region starting at (QuelleX, QuelleY) out of Bild into a new
        /// bitmap. It uses the same encode-and-decode round trip and PNG default as ImageSkalieren.
        /// Source and destination regions are the same size, so the pixels are copied 1:1 without
        /// scaling.
        /// </summary>
        internal static Bitmap ImageZuschneiden(Image Bild, int QuelleX, int QuelleY, int Breite, int Hoehe, System.Drawing.Imaging.ImageFormat imgFormat)
        {
            System.Drawing.Imaging.ImageFormat f = System.Drawing.Imaging.ImageFormat.Png;

            if (imgFormat!=null)
            {
                f = imgFormat;
            }
            
            // A new Bitmap starts fully transparent, so any part of the requested region outside
            // the source stays transparent in the result. A Breite or Hoehe of zero makes this
            // constructor throw.
            Bitmap newBmp = new Bitmap(Breite, Hoehe);
            
            Graphics g = Graphics.FromImage(newBmp);
            
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            
            g.SmoothingMode = SmoothingMode.HighQuality;
            
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            
            g.CompositingQuality = CompositingQuality.HighQuality;
            
            Rectangle destRect = new Rectangle(0, 0, Breite, Hoehe);
            
            // This overload reads a source rectangle given in pixels and draws it into destRect.
            // For example, QuelleX 10, QuelleY 20, Breite 64 and Hoehe 48 copy source columns 10
            // to 73 and rows 20 to 67 to the new bitmap's origin.
            g.DrawImage(Bild, destRect, QuelleX, QuelleY, Breite, Hoehe, GraphicsUnit.Pixel);

            var stream = new System.IO.MemoryStream();

            newBmp.Save(stream, f);

            g.Dispose();

            return new Bitmap(stream);
        }

        // Bilder vergleichen
        internal static bool ImageVergleichen(Bitmap Bild1, Bitmap Bild2)
        {
            // Bitmaps of different size are never equal; only bitmaps of the same size get the
            // pixel scan.
            if (Bild1.Width == Bild2.Width && Bild1.Height == Bild2.Height)
            {
                // The outer counter runs over the width and is passed to GetPixel as the x
                // argument; the inner counter runs over the height as y. Every pixel is therefore
                // visited, column by column. The scan stops at the first difference, and identical
                // images cost Width times Height GetPixel calls on each bitmap.
                for (int y = 0; y < Bild1.Width; ++y)
                {
                    for (int x = 0; x < Bild1.Height; ++x)
                    {
                        // Pixels are compared by the text form of their Color, so all four ARGB
                        // components must match. Two pixels that differ only in alpha count as
                        // different.
                        string p1 = Bild1.GetPixel(y, x).ToString(),
                               p2 = Bild2.GetPixel(y, x).ToString();

                        if (p1 != p2)
                        {
                            return false;
                        }
                    }
                }
                // Reached only when no pixel differed.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Controls

        /// <summary>
        /// Paints a form-style background on any control: a white-to-LightSteelBlue gradient over
        /// the whole client area, then a DimGray outline. With RundeEcken it first calls Abrunden
        /// with radius 23, which replaces the control's Region on every paint, and then draws
        /// straight edges and 46-pixel corner arcs that follow the cut corners. Without RundeEcken
        /// it draws a square frame with heavier bottom and right edges.
        /// </summary>
        internal static void FormDesign(Control C, PaintEventArgs e, bool RundeEcken)
        {
            if (C.Width > 0 & C.Height > 0)
            {

                Rectangle rect = new Rectangle(new Point(0, 0), new Size(C.Width, C.Height));

                // At 83 degrees the blend runs a little off vertical: white is at the top and
                // LightSteelBlue at the bottom, both shifted slightly sideways.
                LinearGradientBrush t = new LinearGradientBrush(rect, Color.White, Color.LightSteelBlue, 83f);

                e.Graphics
                    .FillRectangle(t, rect);

                if (RundeEcken == true)
                {
                    // Radius 23 gives 46-by-46 corner ellipses, the same size as the outline arcs
                    // below, so the drawn corners follow the edge of the cut.
                    Abrunden(C, 23);

                    SolidBrush b = new SolidBrush(Color.DimGray);

                    Pen p = new Pen(b, 1);

                    // The straight edges stop at different distances from the corners: the top
                    // line ends 22 pixels before the right edge, the left line runs from y 23 to
                    // Height - 15, and the right line runs from y 15 down. Any part of them that
                    // runs into a rounded corner is hidden by the Region set above.
                    e.Graphics.DrawLine(p, 0, 0, C.Width - 22, 0); // obere Kante

                    e.Graphics.DrawLine(p, C.Width - 1, 15, C.Width - 1, C.Height); // rechte Kante

                    e.Graphics.DrawLine(p, 0, 23, 0, C.Height - 15); // linke Kante

                    e.Graphics.DrawLine(p, 0, C.Height - 1, C.Width, C.Height - 1); // untere Kante

                    // The arcs use a 2-pixel pen, twice the width of the straight edges.
                    p = new Pen(b, 2);

                    GraphicsPath gp = new GraphicsPath();

                    Rectangle rr = C.ClientRectangle;

                    // rc is a single 46-by-46 box that moves to each corner in turn. Its -1 start
                    // matches the offset Abrunden uses for the clipping path. On a 300 by 200
                    // control it sits at (-1, -1) for top left, X 254 for top right, Y 154 for
                    // bottom right and X -1 for bottom left.
                    Rectangle rc = new Rectangle(rr.Location, new Size(46, 46));

                    rc.Y = -1;
                    
                    rc.X = -1;

                    e.Graphics.DrawArc(p, rc, 180, 90); //top left

                    rr = C.ClientRectangle;

                    rc.X = rr.Right - 46;

                    e.Graphics.DrawArc(p, rc, 270, 90); //top right

                    rc = new Rectangle(rc.X, rc.Y, 46, 46);

                    rr = C.ClientRectangle;

                    rc.Y = rr.Bottom - 46;

                    e.Graphics.DrawArc(p, rc, 0, 90); //bottom Right

                    rr = C.ClientRectangle;

                    rc.X = rr.Left - 1;

                    e.Graphics.DrawArc(p, rc, 90, 90); //bottom Left
                }
                else
                {
                    // Square frame: 1-pixel top and left edges at 0, and 3-pixel bottom and right
                    // edges centred two pixels inside the control. On a control 100 pixels high
                    // the bottom edge is centred on y = 98, which gives a heavier lower-right
                    // border.
                    SolidBrush b = new SolidBrush(Color.DimGray);

                    Pen p = new Pen(b, 1);

                    Pen p2 = new Pen(b, 3);

                    e.Graphics.DrawLine(p, 0, 0, C.Width, 0); // obere Kante

                    e.Graphics.DrawLine(p, 0, 0, 0, C.Height); // linke Kante

                    e.Graphics.DrawLine(p2, 0, C.Height - 2, C.Width, C.Height - 2); // untere Kante

                    e.Graphics.DrawLine(p2, C.Width - 2, 0, C.Width - 2, C.Height); // rechte Kante
                }

            }
        }

        /// <summary>
        /// Paints a label as a tab header: a background, the text, a LightSteelBlue separator on
        /// the bottom row, then a frame in c with only the top-left corner rounded, at radius 7.
        /// When Selektiert is true, a flat LightSteelBlue fill replaces the gradient and the
        /// frame's bottom line is left out, so the selected tab stays open toward what lies beneath
        /// it.
        /// </summary>
        internal static void Tabreiter(Label lbl, Color c, bool Selektiert, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The fill rectangle is 25 pixels taller than the label, so the vertical gradient only
            // gets part of the way to LightSlateGray by the label's bottom. For a 25-pixel label
            // the lower edge shows about the midpoint of the blend.
            Rectangle rect = new Rectangle(0, 0, lbl.Width, lbl.Height+25);

            Pen p2 = new Pen(Color.LightSteelBlue, 1);

            if (!Selektiert)
            {
                LinearGradientBrush brush = new LinearGradientBrush(rect, lbl.BackColor,
                                                                    Color.LightSlateGray, LinearGradientMode.Vertical);

                g.FillRectangle(brush, rect);
            }
            else
            {
                g.FillRectangle(Brushes.LightSteelBlue, rect);
            }

            // Y centres the font height vertically using integer halves. A 24-pixel label with a
            // 15-pixel font gives 12 - 7 = 5.
            int Y = ((lbl.Height) / 2) - (lbl.Font.Height / 2);

            // Any TextAlign other than MiddleCenter and MiddleRight keeps this 5-pixel left
            // margin.
            int X = 5;

            if (lbl.TextAlign == ContentAlignment.MiddleCenter)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                // The text width comes from Graphics.MeasureString, and the text is drawn below
                // with TextRenderer. For a 100-pixel label and a 40-pixel text, X = 50 - (20 + 2)
                // = 28.
                X = (lbl.Width / 2) - (((int)metric / 2) + 2);
            }
            else if (lbl.TextAlign == ContentAlignment.MiddleRight)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                // Right alignment leaves a 3-pixel margin: 100 - (40 + 3) = 57 for the same sizes.
                X = lbl.Width - ((int)metric + 3);
            }

            TextRenderer.DrawText(e.Graphics, lbl.Text, lbl.Font, new Point(X, Y), lbl.ForeColor);

            // The separator sits on the label's last row, y = Height - 1. The frame's vertical
            // lines below stop one row higher.
            g.DrawLine(p2, 0, lbl.Height - 1, lbl.Width, lbl.Height - 1); // Abtrennungslinie

            Pen p = new Pen(c, 1);

            // This rectangle is one pixel smaller than the label, so Right and Bottom are the last
            // column and row. The frame lines end at Bottom - 1, which leaves the last row to the
            // separator.
            rect = new Rectangle(0, 0, lbl.Width - 1, lbl.Height - 1);

            int cornerRadius = 7;

            if (!Selektiert)
            {
                // Only unselected tabs get this closing line, one row above the separator.
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1); // Unterste Linie
            }
            g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom - 1); //right line

            // Only the top-left corner is rounded. The top line runs from x 7 to the right edge
            // and meets the right line at a square corner.
            g.DrawArc(p, new Rectangle(rect.Left, rect.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            g.DrawLine(p, rect.Left + cornerRadius, rect.Top, rect.Right, rect.Top); //Top line

            g.DrawLine(p, rect.Left, rect.Top + cornerRadius, rect.Left, rect.Bottom - 1);//left line

        }

        /// <summary>
        /// Draws the same tab as the four-argument Tabreiter. The links and rechts flags let the
        /// left and right frame lines run one row further, down to the label's last row, so they
        /// also cover the ends of the separator.
        /// </summary>
        internal static void Tabreiter(Label lbl, Color c, bool Selektiert, PaintEventArgs e, bool links, bool rechts)
        {
            Graphics g = e.Graphics;

            Rectangle rect = new Rectangle(0, 0, lbl.Width, lbl.Height + 25);

            Pen p2 = new Pen(Color.LightSteelBlue, 1);

            if (!Selektiert)
            {
                LinearGradientBrush brush = new LinearGradientBrush(rect, lbl.BackColor,
                                                                    Color.LightSlateGray, LinearGradientMode.Vertical);

                g.FillRectangle(brush, rect);
            }
            else
            {
                g.FillRectangle(Brushes.LightSteelBlue, rect);
            }

            int Y = ((lbl.Height) / 2) - (lbl.Font.Height / 2);

            int X = 5;

            if (lbl.TextAlign == ContentAlignment.MiddleCenter)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                X = (lbl.Width / 2) - (((int)metric / 2) + 2);
            }
            else if (lbl.TextAlign == ContentAlignment.MiddleRight)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                X = lbl.Width - ((int)metric + 3);
            }

            TextRenderer.DrawText(e.Graphics, lbl.Text, lbl.Font, new Point(X, Y), lbl.ForeColor);

            g.DrawLine(p2, 0, lbl.Height - 1, lbl.Width, lbl.Height - 1); // Abtrennungslinie

            Pen p = new Pen(c, 1);

            rect = new Rectangle(0, 0, lbl.Width - 1, lbl.Height - 1);

            int cornerRadius = 7;

            if (!Selektiert)
            {
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1); // Unterste Linie
            }
            g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom - 1); //right line

            g.DrawArc(p, new Rectangle(rect.Left, rect.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            g.DrawLine(p, rect.Left + cornerRadius, rect.Top, rect.Right, rect.Top); //Top line

            if (links)
            {
                // With links, the left line ends at rect.Bottom, the last row, and draws over the
                // separator's pixel there.
                g.DrawLine(p, rect.Left, rect.Top + cornerRadius, rect.Left, rect.Bottom);//left line
            }
            else
            {
                g.DrawLine(p, rect.Left, rect.Top + cornerRadius, rect.Left, rect.Bottom-1);//left line
            }

            // The right line was already drawn to Bottom - 1 above. With rechts it is drawn again,
            // one row longer.
            if (rechts)
            {
                g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom); // rechte Linie
            }
            else
            {
                g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom-1); // rechte Linie
            }
        }

        /// <summary>
        /// Variant of Tabreiter with a grey palette: the unselected gradient blends BackColor into
        /// Gainsboro, and the selected fill and the separator use LightSlateGray. Text placement,
        /// the frame and the missing bottom line for a selected tab work as in Tabreiter.
        /// </summary>
        internal static void TabreiterSubForm(Label lbl, Color c, bool Selektiert, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle rect = new Rectangle(0, 0, lbl.Width, lbl.Height + 25);

            Pen p2 = new Pen(Color.LightSlateGray, 1);

            if (!Selektiert)
            {
                LinearGradientBrush brush = new LinearGradientBrush(rect, lbl.BackColor,
                                                                    Color.Gainsboro, LinearGradientMode.Vertical);

                g.FillRectangle(brush, rect);
            }
            else
            {
                g.FillRectangle(Brushes.LightSlateGray, rect);
            }

            int Y = ((lbl.Height) / 2) - (lbl.Font.Height / 2);

            int X = 5;

            if (lbl.TextAlign == ContentAlignment.MiddleCenter)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                X = (lbl.Width / 2) - (((int)metric / 2) + 2);
            }
            else if (lbl.TextAlign == ContentAlignment.MiddleRight)
            {
                float metric = g.MeasureString(lbl.Text, lbl.Font).Width;

                X = lbl.Width - ((int)metric + 3);
            }

            TextRenderer.DrawText(e.Graphics, lbl.Text, lbl.Font, new Point(X, Y), lbl.ForeColor);

            g.DrawLine(p2, 0, lbl.Height - 1, lbl.Width, lbl.Height - 1); // Abtrennungslinie unten

            Pen p = new Pen(c, 1);

            rect = new Rectangle(0, 0, lbl.Width - 1, lbl.Height - 1);

            int cornerRadius = 7;

            if (!Selektiert)
            {
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1); // Unterste Linie
            }

            g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom - 1); //right line

            g.DrawArc(p, new Rectangle(rect.Left, rect.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            g.DrawLine(p, rect.Left + cornerRadius, rect.Top, rect.Right, rect.Top); //Top line

            g.DrawLine(p, rect.Left, rect.Top + cornerRadius, rect.Left, rect.Bottom - 1);//left line

            g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom -1); // rechte Linie
        }

        /// <summary>
        /// Paints a label as a vertical tab on the left side, showing its Image centred instead of
        /// text. The top-left corner has radius 7 and the bottom-left radius 3. The right edge is
        /// drawn only for an unselected tab, so a selected tab is open to the right. The label must
        /// have an Image set, because its size is read below without a null check.
        /// </summary>
        internal static void TabreiterLinks(Label lbl, Color c, bool Selektiert, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The horizontal gradient covers a rectangle 20 pixels wider and 25 pixels taller than
            // the label, so at the label's right edge the blend has not fully reached
            // LightSlateGray.
            Rectangle rect = new Rectangle(0, 0, lbl.Width + 20, lbl.Height + 25);

            Pen p2 = new Pen(Color.LightSteelBlue, 1);

            if (!Selektiert)
            {
                LinearGradientBrush brush = new LinearGradientBrush(rect, lbl.BackColor,
                                                                    Color.LightSlateGray, LinearGradientMode.Horizontal);

                g.FillRectangle(brush, rect);
            }
            else
            {
                g.FillRectangle(Brushes.LightSteelBlue, rect);
            }

            Pen p = new Pen(c, 1);

            rect = new Rectangle(0, 0, lbl.Width - 1, lbl.Height - 1);

            // Two radii: 7 for the 14-by-14 top-left arc box, and 3 for the 6-by-6 bottom-left
            // box.
            int cornerRadius = 7;
            int cornerRadius2 = 3;

            g.DrawArc(p, new Rectangle(rect.Left, rect.Top, cornerRadius * 2, cornerRadius * 2), 180, 90); //top left

            // The small arc's box starts at rect.Height - 6, so its lower edge touches the frame's
            // bottom row.
            g.DrawArc(p, new Rectangle(rect.Left, rect.Top + (rect.Height - cornerRadius2 * 2), cornerRadius2 * 2, cornerRadius2 * 2), 90, 90); //bottom left

            g.DrawLine(p, rect.Left + cornerRadius, rect.Top, rect.Right, rect.Top); //Top line

            // The bottom line starts at cornerRadius2 + 1 = 4, and the left line ends at Bottom -
            // 4. Both begin next to the small arc's ends at x 3 and Bottom - 3.
            g.DrawLine(p, rect.Left + cornerRadius2 + 1, rect.Bottom, rect.Right, rect.Bottom); //bottom line

            g.DrawLine(p, rect.Left, rect.Top + cornerRadius, rect.Left, rect.Bottom - cornerRadius2 - 1);//left line

            if (!Selektiert)
            {
                g.DrawLine(p, rect.Right, rect.Top, rect.Right, rect.Bottom); // rechte Linie
            }

            Image myImage;

            myImage = lbl.Image;

            // The integer halves are computed before the conversion to float. A 40-pixel label
            // with a 16-pixel image gives X = 20 - 8 = 12, and with odd sizes the half pixel is
            // dropped.
            float X = ((lbl.Width / 2) - (myImage.Width / 2));

            float Y = ((lbl.Height / 2) - (myImage.Height / 2));

            // Passing the image's own width and height draws it at its pixel size, whatever DPI it
            // carries.
            g.DrawImage(myImage, X, Y, myImage.Width, myImage.Height);

        }

        // Stufenweise abrunden
        internal static void Abrunden(Control control, int Radius)
        {
            // Builds a closed path from four quarter arcs, each in a box 2 * Radius pixels square,
            // and makes it the control's Region. Nothing outside the rounded outline is then
            // painted or receives mouse input. GraphicsPath joins consecutive arcs of one figure
            // with straight segments, and these form the edges between the corners. The boxes
            // start at -1, matching FormDesign's outline arcs.
            GraphicsPath gp = new GraphicsPath();

            Rectangle rc = new Rectangle(control.ClientRectangle.Location, new Size(2 * Radius, 2 * Radius));

            rc.Y = -1;
            rc.X = -1;

            gp.AddArc(rc, 180, 90); //top left

            // Top right: on a 300-pixel-wide control with Radius 23, the box moves to X = 300 - 46
            // = 254.
            rc.X = control.ClientRectangle.Right - 2 * Radius;

            gp.AddArc(rc, 270, 90); //top right

            rc = new Rectangle(rc.X, rc.Y, 2 * Radius, 2 * Radius);

            // Bottom right: Y = Bottom - 2 * Radius, for example 200 - 46 = 154 on a control 200
            // pixels high.
            rc.Y = control.ClientRectangle.Bottom - 2 * Radius;

            gp.AddArc(rc, 0, 90); //bottom Right

            rc.X = control.ClientRectangle.Left - 1;

            gp.AddArc(rc, 90, 90); //bottom Left

            // Closing the figure adds the final left edge, from the bottom-left arc back to the
            // top-left one.
            gp.CloseFigure();

            // Each call assigns a newly created Region object to the control.
            control.Region = new Region(gp);
        }
       
        /// <summary>
        /// Paints a toolbar-style button into g at the size of tsi, pixel by pixel. It draws a
        /// filled body with rounded top and bottom rows, an optional darker New section with an
        /// icon at the right end, and a white sheen. Then it draws a rounded border ring around
        /// rec2 and, when Stat is above 0, a soft white glow just outside that ring. Stat 2
        /// switches the body to LightSlateGray; Stat 3 and 4 darken the New section.
        /// </summary>
        internal static void MenueBtn(ToolStripItem tsi, Graphics g, int Stat, bool New)
        {
            SolidBrush sb = new SolidBrush(Color.FromArgb(170, 255, 255, 255));

            SolidBrush WhiteBrush = new SolidBrush(Color.White);

            SolidBrush LineBlueBrush = new SolidBrush(Color.FromArgb(140, 160, 190));

            SolidBrush LineBlueBrush2 = new SolidBrush(Color.SteelBlue);
            SolidBrush IconFillBrush2 = new SolidBrush(Color.FromArgb(100, Color.SteelBlue));
            SolidBrush BorderBrush = new SolidBrush(Color.DimGray);
            SolidBrush IconLinesBrush = new SolidBrush(Color.FromArgb(40, Color.DimGray));

            Pen IconFillPen3 = new Pen(LineBlueBrush2, 1);
            Pen IconFillPen2 = new Pen(IconFillBrush2, 1);
            Pen p = new Pen(BorderBrush, 1);
            Pen IconLinePen = new Pen(IconLinesBrush, 1);

            // Seven white pens with alpha falling from 200 to 50. The sheen rows use them from top
            // to bottom, so the sheen fades downward.
            Pen pen2 = new Pen(new SolidBrush(Color.FromArgb(200, 255, 255, 255)), 1);
            Pen pen3 = new Pen(new SolidBrush(Color.FromArgb(180, 255, 255, 255)), 1);
            Pen pen4 = new Pen(new SolidBrush(Color.FromArgb(150, 255, 255, 255)), 1);
            Pen pen5 = new Pen(new SolidBrush(Color.FromArgb(130, 255, 255, 255)), 1);
            Pen pen6 = new Pen(new SolidBrush(Color.FromArgb(120, 255, 255, 255)), 1);
            Pen pen7 = new Pen(new SolidBrush(Color.FromArgb(80, 255, 255, 255)), 1);
            Pen pen8 = new Pen(new SolidBrush(Color.FromArgb(50, 255, 255, 255)), 1);

            // Three rectangles control the layout. For a 120 by 40 item, rec2 (the border ring) is
            // (5, 5, 110, 30), Area (the body) is (7, 13, 106, 14), and NewArea (the right-hand
            // section) is (82, 13, 30, 14).
            Rectangle rec2 = new Rectangle(5, 5, tsi.Width - 10, tsi.Height - 10);
            Rectangle Area = new Rectangle(7, 13, tsi.Width - 14, tsi.Height - 26);
            Rectangle NewArea = new Rectangle((tsi.Width - 38), 13, 30, tsi.Height - 26);

            #region Farben

            Pen p2 = new Pen(Color.LightSteelBlue, 1);

            Brush b = Brushes.LightSteelBlue;

            SolidBrush FillGrayBrush = WhiteBrush;
            Pen FillPen = new Pen(WhiteBrush, 1);

            // Stat selects the palette. 2 switches the body and its rows to LightSlateGray; 3 and
            // 4 only darken LineBlueBrush, which the New section uses. Any other value keeps the
            // defaults.
            if (Stat == 2)
            {
                b = Brushes.LightSlateGray;
                p2 = new Pen(Color.LightSlateGray, 1);
            }
            else if (Stat == 3)
            {
                LineBlueBrush = new SolidBrush(Color.FromArgb(110, 130, 150));
            }
            else if (Stat == 4)
            {
                LineBlueBrush = new SolidBrush(Color.FromArgb(85, 100, 115));
            }

            // p5 is created after the Stat branches, so the New section's rows get the blue that
            // Stat may have darkened.
            Pen p5 = new Pen(LineBlueBrush, 1);
            #endregion

            int y;
            int x;
            int x2;
            int x3;

            #region Zeilen

            // x and x2 are the body's left and right edges, for example 7 and 113 on a 120-pixel
            // item.
            x = Area.X;
            x2 = Area.X + Area.Width;

            // Six rows above Area, from y = 12 up to 7, each drawn from x + n to x2 - n with n
            // growing from 1 to 4. This narrows the body's top into rounded corners.
            y = Area.Y - 1;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 2, y, x2 - 2, y); y--;
            g.DrawLine(p2, x + 3, y, x2 - 3, y); y--;
            g.DrawLine(p2, x + 4, y, x2 - 4, y); 

            if (New)
            {
                // The New section gets six rows of its own above the body. They start flush at its
                // left side and taper only at the right end, by 1 to 7 pixels.
                y = Area.Y - 1;

                x3 = NewArea.X;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 1, y); y--;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 1, y); y--;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 2, y); y--;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 3, y); y--;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 5, y); y--;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 7, y);
            }

            // The body fill comes after the top rows and before the New fill, so the New section's
            // rectangle is painted over the body.
            g.FillRectangle(b, Area);

            if (New)
            {
                g.FillRectangle(LineBlueBrush, NewArea);
            }

            // Six rows below Area mirror the top rows. They start at Area.Y + Area.Height, which
            // is 27 for a 40-pixel item, and move down to 32.
            y = Area.Y + Area.Height;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 2, y, x2 - 2, y); y++;
            g.DrawLine(p2, x + 3, y, x2 - 3, y); y++;
            g.DrawLine(p2, x + 4, y, x2 - 4, y);

            if (New)
            {
                y = Area.Y + Area.Height;

                x3 = NewArea.X;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 1, y); y++;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 1, y); y++;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 2, y); y++;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 3, y); y++;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 5, y); y++;
                g.DrawLine(p5, x3, y, x3 + NewArea.Width - 7, y);
            }          

            if (New)
            {
                // Centres the 13 by 13 icon in NewArea. Its left edge is X + Width / 2 - 7, for
                // example 82 + 15 - 7 = 90, and its top is 13 + 14 / 2 - 6 = 14.
                g.DrawImage(Properties.Resources.Create_13, NewArea.Left + NewArea.Width / 2 - 7, NewArea.Top + NewArea.Height / 2 - 6, 13, 13);
            }

            // The sheen starts at y = 8, over the upper rounded rows. Its most opaque row is the
            // narrowest, and the later rows span x + 1 to x2 - 1. It is drawn after the body, so
            // it lightens the body's upper part.
            y = 8;
            g.DrawLine(pen2, x + 5, y, x2 - 5, y); y++;
            g.DrawLine(pen3, x + 3, y, x2 - 3, y); y++;
            g.DrawLine(pen4, x + 2, y, x2 - 2, y); y++;
            g.DrawLine(pen5, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen6, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen7, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen8, x + 1, y, x2 - 1, y);
            #endregion

            #region Schaltfläche
            // The border is drawn around rec2. x and x2 become 5 and Width - 5, and y2 and y3
            // become the ring's top and bottom, 5 and Height - 5.
            x = rec2.X;
            x2 = rec2.X + rec2.Width;

            int y2 = rec2.Y;
            int y3 = rec2.Bottom;

            // The top rows use absolute y values from 5 to 15. These coincide with y2 and the rows
            // below it only because rec2 always starts at y = 5. Each row is a symmetric run of
            // single pixels and short lines that builds the rounded top corners: DimGray outer
            // pixels, faint grey edge pixels, then white and SteelBlue inner layers.
            y = 5;
            g.FillRectangle(IconLinesBrush, x + 8, y, 1, 1);
            // Row 5 is the top edge: a DimGray line from x + 9 to x2 - 10, with a faint pixel at
            // each end.
            g.DrawLine(p, x + 9, y, x2 - 10, y);
            g.FillRectangle(IconLinesBrush, x2 - 9, y, 1, 1);

            y = 6;
            g.FillRectangle(IconLinesBrush, x + 6, y, 1, 1);
            g.DrawLine(p, x + 7, y, x + 8, y);
            g.DrawLine(FillPen, x + 9, y, x2 - 10, y);
            g.DrawLine(p, x2 - 9, y, x2 - 8, y);
            g.FillRectangle(IconLinesBrush, x2 - 7, y, 1, 1);

            y = 7;
            // Row by row, the corner's outer pixel moves inward by two pixels near the top (x + 8,
            // x + 6, x + 4) and by one pixel further down, tracing an approximate quarter circle.
            g.FillRectangle(IconLinesBrush, x + 4, y, 1, 1);
            g.DrawLine(p, x + 5, y, x + 6, y);
            g.DrawLine(FillPen, x + 7, y, x + 8, y);
            g.DrawLine(IconFillPen3, x + 9, y, x2 - 10, y);
            g.DrawLine(FillPen, x2 - 9, y, x2 - 8, y);
            g.DrawLine(p, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(IconLinesBrush, x2 - 5, y, 1, 1);

            y = 8;
            g.FillRectangle(IconLinesBrush, x + 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 4, y, 1, 1);
            g.DrawLine(FillPen, x + 5, y, x + 6, y);
            g.DrawLine(IconFillPen3, x + 7, y, x + 8, y);
            g.FillRectangle(IconFillBrush2, x + 9, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 10, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 9, y, x2 - 8, y);
            g.DrawLine(FillPen, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(BorderBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 4, y, 1, 1);


            y = 9;
            g.FillRectangle(IconLinesBrush, x + 2, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 4, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 5, y, x + 6, y);
            g.FillRectangle(IconFillBrush2, x + 7, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 8, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillGrayBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 3, y, 1, 1);


            y = 10;
            g.FillRectangle(IconLinesBrush, x + 1, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 2, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 5, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 6, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 5, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 2, y, 1, 1);

            y = 11;
            g.FillRectangle(BorderBrush, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 3, y, x + 4, y);
            g.DrawLine(IconFillPen3, x2 - 5, y, x2 - 4, y);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 2, y, 1, 1);

            y = 12;
            g.FillRectangle(IconLinesBrush, x, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 3, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 2, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 1, y, 1, 1);

            y = 13;
            g.FillRectangle(IconFillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 4, y, 1, 1);

            // Row 14 gets no pixels. Rows 13 and 15 add translucent SteelBlue accents inside the
            // corners.
            y = 15;
            g.DrawLine(IconFillPen2, x + 1, y, x + 2, y);
            g.DrawLine(IconFillPen2, x2 - 3, y, x2 - 2, y);

            // The bottom corners mirror the top ones relative to y3. They start at y3 - 11 and
            // move down one row per block to y3 - 1, which is rows 24 to 34 on a 40-pixel item.
            y = y3 - 11;
            g.DrawLine(IconFillPen2, x + 1, y, x + 2, y);
            g.DrawLine(IconFillPen2, x2 - 3, y, x2 - 2, y);

            y += 2;
            g.FillRectangle(IconFillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 4, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 3, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 2, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 1, y, 1, 1);

            y += 1;
            g.FillRectangle(BorderBrush, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 3, y, x + 4, y);
            g.DrawLine(IconFillPen3, x2 - 5, y, x2 - 4, y);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 2, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 1, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 2, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 5, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 6, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 5, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 2, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 2, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 4, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 5, y, x + 6, y);
            g.FillRectangle(IconFillBrush2, x + 7, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 8, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillGrayBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(BorderBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 3, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 3, y, 1, 1);
            g.FillRectangle(BorderBrush, x + 4, y, 1, 1);
            g.DrawLine(FillPen, x + 5, y, x + 6, y);
            g.DrawLine(IconFillPen3, x + 7, y, x + 8, y);
            g.FillRectangle(IconFillBrush2, x + 9, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 10, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 9, y, x2 - 8, y);
            g.DrawLine(FillPen, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(BorderBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(IconLinesBrush, x2 - 4, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 4, y, 1, 1);
            g.DrawLine(p, x + 5, y, x + 6, y);
            g.DrawLine(FillPen, x + 7, y, x + 8, y);
            g.DrawLine(IconFillPen3, x + 9, y, x2 - 10, y);
            g.DrawLine(FillPen, x2 - 9, y, x2 - 8, y);
            g.DrawLine(p, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(IconLinesBrush, x2 - 5, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 6, y, 1, 1);
            g.DrawLine(p, x + 7, y, x + 8, y);
            g.DrawLine(FillPen, x + 9, y, x2 - 10, y);
            g.DrawLine(p, x2 - 9, y, x2 - 8, y);
            g.FillRectangle(IconLinesBrush, x2 - 7, y, 1, 1);

            y += 1;
            g.FillRectangle(IconLinesBrush, x + 8, y, 1, 1);
            g.DrawLine(p, x + 9, y, x2 - 10, y);
            g.FillRectangle(IconLinesBrush, x2 - 9, y, 1, 1);

            // The ring's straight sides run from y2 + 8 to y3 - 9, which is 13 to 26 on a 40-pixel
            // item. Each side is three pixels thick: DimGray outside, then white, then SteelBlue
            // toward the inside.
            g.DrawLine(p, x2 - 1, y2 + 8, x2 - 1, y3 - 9); // rechts

            g.DrawLine(FillPen, x2 - 2, y2 + 8, x2 - 2, y3 - 9);

            g.DrawLine(IconFillPen3, x2 - 3, y2 + 8, x2 - 3, y3 - 9);

            g.DrawLine(p, x, y2 + 8, x, y3 - 9); // links

            g.DrawLine(FillPen, x + 1, y2 + 8, x + 1, y3 - 9);

            g.DrawLine(IconFillPen3, x + 2, y2 + 8, x + 2, y3 - 9);

            // The glow is drawn only when Stat is above 0; for 0 or less the plain button remains.
            // Five white brushes with alpha 160, 130, 80, 55 and 30 make the glow fade from the
            // ring outward.
            if (Stat > 0)
            {
                SolidBrush sb0 = new SolidBrush(Color.FromArgb(160, 255, 255, 255));

                SolidBrush sb1 = new SolidBrush(Color.FromArgb(130, 255, 255, 255));
                SolidBrush sb2 = new SolidBrush(Color.FromArgb(80, 255, 255, 255));
                SolidBrush sb3 = new SolidBrush(Color.FromArgb(55, 255, 255, 255));
                SolidBrush sb4 = new SolidBrush(Color.FromArgb(30, 255, 255, 255));


                Pen p0 = new Pen(sb0, 1);

                Pen p1 = new Pen(sb1, 1);
                Pen p2b = new Pen(sb2, 1);
                Pen p3 = new Pen(sb3, 1);
                Pen p4 = new Pen(sb4, 1);

                // The glow rows above and below the ring reach 5 pixels beyond rec2, from y2 - 5 =
                // 0 to y3 + 4 = Height - 1. The side columns further down reach x - 5 = 0 and x2 +
                // 4 = Width - 1. The glow therefore fills the item's 5-pixel margin exactly and
                // stays within its bounds.
                y = y2 - 5;
                g.DrawLine(p4, x + 9, y, x2 - 10, y);
                y = y3 + 4;
                g.DrawLine(p4, x + 9, y, x2 - 10, y);

                y = y2 - 4;
                g.DrawLine(p4, x + 6, y, x + 8, y);
                g.DrawLine(p3, x + 9, y, x2 - 10, y);
                g.DrawLine(p4, x2 - 9, y, x2 - 7, y);
                y = y3 + 3;
                g.DrawLine(p4, x + 6, y, x + 8, y);
                g.DrawLine(p3, x + 9, y, x2 - 10, y);
                g.DrawLine(p4, x2 - 9, y, x2 - 7, y);

                y = y2 - 3;
                g.DrawLine(p4, x + 4, y, x + 5, y);
                g.DrawLine(p3, x + 6, y, x + 8, y);
                g.DrawLine(p2b, x + 9, y, x2 - 10, y);
                g.DrawLine(p3, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p4, x2 - 6, y, x2 - 5, y);
                y = y3 + 2;
                g.DrawLine(p4, x + 4, y, x + 5, y);
                g.DrawLine(p3, x + 6, y, x + 8, y);
                g.DrawLine(p2b, x + 9, y, x2 - 10, y);
                g.DrawLine(p3, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p4, x2 - 6, y, x2 - 5, y);

                y = y2 - 2;
                g.DrawLine(p4, x + 2, y, x + 3, y);
                g.DrawLine(p3, x + 4, y, x + 5, y);
                g.DrawLine(p2b, x + 6, y, x + 8, y);
                g.DrawLine(p1, x + 9, y, x2 - 10, y);
                g.DrawLine(p2b, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p3, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p4, x2 - 4, y, x2 - 3, y);

                y = y3 + 1;
                g.DrawLine(p4, x + 2, y, x + 3, y);
                g.DrawLine(p3, x + 4, y, x + 5, y);
                g.DrawLine(p2b, x + 6, y, x + 8, y);
                g.DrawLine(p1, x + 9, y, x2 - 10, y);
                g.DrawLine(p2b, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p3, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p4, x2 - 4, y, x2 - 3, y);

                // The rows next to the ring carry the strongest glow in the middle, with p0, and
                // weaker pens toward the corners, following the ring's curve.
                y = y2 - 1;
                g.DrawLine(p4, x, y, x + 1, y);
                g.DrawLine(p3, x + 2, y, x + 3, y);
                g.DrawLine(p2b, x + 4, y, x + 5, y);
                g.DrawLine(p1, x + 6, y, x + 8, y);
                g.DrawLine(p0, x + 9, y, x2 - 10, y);
                g.DrawLine(p1, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p2b, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p3, x2 - 4, y, x2 - 3, y);
                g.DrawLine(p4, x2 - 2, y, x2 - 1, y);

                y = y3;
                g.DrawLine(p4, x, y, x + 1, y);
                g.DrawLine(p3, x + 2, y, x + 3, y);
                g.DrawLine(p2b, x + 4, y, x + 5, y);
                g.DrawLine(p1, x + 6, y, x + 8, y);
                g.DrawLine(p0, x + 9, y, x2 - 10, y);
                g.DrawLine(p1, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p2b, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p3, x2 - 4, y, x2 - 3, y);
                g.DrawLine(p4, x2 - 2, y, x2 - 1, y);

                // From y2 downward the glow sits on the ring's own rows, on the pixels outside its
                // curved corners. It moves one column further out every one or two rows as the
                // corner widens toward the sides.
                y = y2;
                g.DrawLine(p4, x - 1, y, x, y);
                g.FillRectangle(sb3, x + 1, y, 1, 1);
                g.DrawLine(p2b, x + 2, y, x + 3, y);
                g.DrawLine(p1, x + 4, y, x + 5, y);
                g.DrawLine(p0, x + 6, y, x + 7, y);
                g.DrawLine(p0, x2 - 8, y, x2 - 7, y);
                g.DrawLine(p1, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p2b, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb3, x2 - 2, y, 1, 1);
                g.DrawLine(p4, x2 - 1, y, x2, y);

                y = y3 - 1;
                g.DrawLine(p4, x - 1, y, x, y);
                g.FillRectangle(sb3, x + 1, y, 1, 1);
                g.DrawLine(p2b, x + 2, y, x + 3, y);
                g.DrawLine(p1, x + 4, y, x + 5, y);
                g.DrawLine(p0, x + 6, y, x + 7, y);
                g.DrawLine(p0, x2 - 8, y, x2 - 7, y);
                g.DrawLine(p1, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p2b, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb3, x2 - 2, y, 1, 1);
                g.DrawLine(p4, x2 - 1, y, x2, y);

                y = y2 + 1;
                g.FillRectangle(sb4, x - 1, y, 1, 1);
                g.FillRectangle(sb3, x, y, 1, 1);
                g.FillRectangle(sb2, x + 1, y, 1, 1);
                g.DrawLine(p1, x + 2, y, x + 3, y);
                g.DrawLine(p0, x + 4, y, x + 5, y);
                g.DrawLine(p0, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p1, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb2, x2 - 2, y, 1, 1);
                g.FillRectangle(sb3, x2 - 1, y, 1, 1);
                g.FillRectangle(sb4, x2, y, 1, 1);

                y = y3 - 2;
                g.FillRectangle(sb4, x - 1, y, 1, 1);
                g.FillRectangle(sb3, x, y, 1, 1);
                g.FillRectangle(sb2, x + 1, y, 1, 1);
                g.DrawLine(p1, x + 2, y, x + 3, y);
                g.DrawLine(p0, x + 4, y, x + 5, y);
                g.DrawLine(p0, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p1, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb2, x2 - 2, y, 1, 1);
                g.FillRectangle(sb3, x2 - 1, y, 1, 1);
                g.FillRectangle(sb4, x2, y, 1, 1);

                y = y2 + 2;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.DrawLine(p0, x + 2, y, x + 3, y);
                g.DrawLine(p0, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y3 - 3;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.DrawLine(p0, x + 2, y, x + 3, y);
                g.DrawLine(p0, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y2 + 3;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x + 2, y, 1, 1);
                g.FillRectangle(sb0, x2 - 3, y, 1, 1);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y3 - 4;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x + 2, y, 1, 1);
                g.FillRectangle(sb0, x2 - 3, y, 1, 1);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y2 + 4;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y3 - 5;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y2 + 5;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y3 - 6;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y2 + 6;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y3 - 7;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y2 + 7;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y3 - 8;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                // The side glow is five columns wide. x moves left and x2 moves right by one pixel
                // per pen, from p0 next to the ring to p4 at the item's edge. x2 is used unshifted
                // first because the ring's right border occupies x2 - 1.
                x -= 1;
                g.DrawLine(p0, x, y2 + 8, x, y3 - 9);

                x2 += 0;
                g.DrawLine(p0, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p1, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p1, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p2b, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p2b, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p3, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p3, x2, y2 + 8, x2, y3 - 9);

                x -= 1;                
                g.DrawLine(p4, x, y2 + 8, x, y3 - 9);
                
                x2 += 1;
                g.DrawLine(p4, x2, y2 + 8, x2, y3 - 9);
            }

            #endregion
        }

        /// <summary>
        /// Paints a button like MenueBtn but without the New section and with a different ring.
        /// This ring uses the fill colour and SteelBlue, with no DimGray outline. DarkButton
        /// switches the body and fills from the white and LightSteelBlue palette to grey tones.
        /// Stat 2 darkens the body, and a Stat above 0 adds the same white glow around rec2.
        /// </summary>
        internal static void DrawButton(ToolStripItem tsi, Graphics g, int Stat, bool DarkButton, Color BaseColor)
        {
            int y;
            int x;
            int x2;
            int y2;
            int y3;

            // sb, a translucent white, becomes FillBrush2 in the light palette; the dark palette
            // uses a translucent LightGray instead.
            SolidBrush sb = new SolidBrush(Color.FromArgb(170, 255, 255, 255));

            SolidBrush WhiteBrush = new SolidBrush(Color.White);

            SolidBrush IconFillBrush2 = new SolidBrush(Color.FromArgb(100, Color.SteelBlue));
            Pen IconFillPen2 = new Pen(IconFillBrush2, 1);

            SolidBrush LineBlueBrush2 = new SolidBrush(Color.SteelBlue);
            Pen IconFillPen3 = new Pen(LineBlueBrush2, 1);

            SolidBrush LightGrayBrush = new SolidBrush(Color.LightGray);
            SolidBrush LightGrayBrush2 = new SolidBrush(Color.FromArgb(200, Color.LightGray));

            Pen pen2 = new Pen(new SolidBrush(Color.FromArgb(200, 255, 255, 255)), 1);
            Pen pen3 = new Pen(new SolidBrush(Color.FromArgb(180, 255, 255, 255)), 1);
            Pen pen4 = new Pen(new SolidBrush(Color.FromArgb(150, 255, 255, 255)), 1);
            Pen pen5 = new Pen(new SolidBrush(Color.FromArgb(130, 255, 255, 255)), 1);
            Pen pen6 = new Pen(new SolidBrush(Color.FromArgb(120, 255, 255, 255)), 1);
            Pen pen7 = new Pen(new SolidBrush(Color.FromArgb(80, 255, 255, 255)), 1);
            Pen pen8 = new Pen(new SolidBrush(Color.FromArgb(50, 255, 255, 255)), 1);

            // Same layout rectangles as in MenueBtn. For a 120 by 40 item the ring is (5, 5, 110,
            // 30) and the body (7, 13, 106, 14).
            Rectangle rec2 = new Rectangle(5, 5, tsi.Width-10, tsi.Height-10);
            Rectangle Area = new Rectangle(7, 13, tsi.Width-14, tsi.Height-26);

            #region Farben
            Pen p2;
            Brush b;
            SolidBrush FillGrayBrush;
            Pen FillPen;
            SolidBrush FillBrush2;

            // DarkButton sets five drawing tools at once, and every later step reads them. Because
            // they are declared without values, a new palette must assign all five in each branch,
            // or the method will not compile.
            if (DarkButton == true)
            {
                p2 = new Pen(Color.Silver, 1);
                
                b = Brushes.Silver;
                
                FillGrayBrush = LightGrayBrush;

                FillPen = new Pen(LightGrayBrush, 1);

                FillBrush2 = LightGrayBrush2;
            }
            else
            {
                p2 = new Pen(Color.LightSteelBlue, 1);

                b = Brushes.LightSteelBlue;

                FillGrayBrush = WhiteBrush;
                
                FillPen = new Pen(WhiteBrush, 1);

                FillBrush2 = sb;
            }

            // Stat 2 darkens the body one step within the chosen palette: LightSlateGray for the
            // light button, DarkGray for the dark one.
            if (Stat == 2)
            {
                if (DarkButton == false)
                {
                    b = Brushes.LightSlateGray;
                    p2 = new Pen(Color.LightSlateGray, 1);
                }
                else
                {
                    b = Brushes.DarkGray;
                    p2 = new Pen(Color.DarkGray, 1);
                }
            }
            #endregion

            x = Area.X;
            x2 = Area.X + Area.Width;

            // obere Zeilen
            y = Area.Y - 1;
            // Rows y = 12 up to 7 narrow by 1 to 4 pixels at each end and round the top of the
            // body.
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y--;
            g.DrawLine(p2, x + 2, y, x2 - 2, y); y--;
            g.DrawLine(p2, x + 3, y, x2 - 3, y); y--;
            g.DrawLine(p2, x + 4, y, x2 - 4, y);

            // The body fill comes after the top rows and before the bottom rows and the sheen,
            // which are drawn over it.
            g.FillRectangle(b, Area);

            // untere Zeilen
            y = Area.Y + Area.Height;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(p2, x + 2, y, x2 - 2, y); y++;
            g.DrawLine(p2, x + 3, y, x2 - 3, y); y++;
            g.DrawLine(p2, x + 4, y, x2 - 4, y);

            // The sheen starts one row higher than in MenueBtn, at y = 7, and fades from alpha 200
            // to 50 over seven rows.
            y = 7;
            g.DrawLine(pen2, x + 5, y, x2 - 5, y); y++;
            g.DrawLine(pen3, x + 3, y, x2 - 3, y); y++;
            g.DrawLine(pen4, x + 2, y, x2 - 2, y); y++;
            g.DrawLine(pen5, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen6, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen7, x + 1, y, x2 - 1, y); y++;
            g.DrawLine(pen8, x + 1, y, x2 - 1, y);


            #region Schaltfläche

            x = rec2.X;
            x2 = rec2.X + rec2.Width;

            y2 = rec2.Y;
            y3 = rec2.Bottom;

            #region Zeilen
            // The ring rows start at absolute y = 5, equal to rec2.Y. Unlike in MenueBtn, the
            // outermost pixels use FillBrush2 and FillPen, so this ring has no dark outline.
            y = 5;
            g.FillRectangle(FillBrush2, x + 8, y, 1, 1);
            g.DrawLine(FillPen, x + 9, y, x2 - 10, y);
            g.FillRectangle(FillBrush2, x2 - 9, y, 1, 1);

            y = 6;
            g.FillRectangle(FillBrush2, x + 6, y, 1, 1);
            g.DrawLine(FillPen, x + 7, y, x + 8, y);
            g.DrawLine(IconFillPen3, x + 9, y, x2 - 10, y);
            g.DrawLine(FillPen, x2 - 9, y, x2 - 8, y);
            g.FillRectangle(FillBrush2, x2 - 7, y, 1, 1);

            y = 7;
            g.FillRectangle(FillBrush2, x + 4, y, 1, 1);
            g.DrawLine(FillPen, x + 5, y, x + 6, y);
            g.DrawLine(IconFillPen3, x + 7, y, x + 8, y);
            g.FillRectangle(IconFillBrush2, x + 9, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 10, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 9, y, x2 - 8, y);
            g.DrawLine(FillPen, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillBrush2, x2 - 5, y, 1, 1);

            y = 8;
            g.FillRectangle(FillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 4, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 5, y, x + 6, y);
            g.FillRectangle(IconFillBrush2, x + 7, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 8, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillGrayBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 4, y, 1, 1);


            y = 9;
            g.FillRectangle(FillBrush2, x + 2, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 5, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 6, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 5, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 3, y, 1, 1);


            y = 10;
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 3, y, x + 4, y);
            g.DrawLine(IconFillPen3, x2 - 5, y, x2 - 4, y);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);

            y = 11;
            g.FillRectangle(FillBrush2, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 3, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 2, y, 1, 1);

            y = 12;
            g.FillRectangle(FillGrayBrush, x + 1, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 2, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 2, y, 1, 1);

            y = 13;
            g.FillRectangle(FillBrush2, x, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 1, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 2, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 1, y, 1, 1);

            // Row 14 completes the top corners. The matching bottom block starts at y3 - 10 and
            // runs down to y3 - 1, which is rows 25 to 34 on a 40-pixel item.
            y = 14;
            g.FillRectangle(FillBrush2, x, y, 1, 1);
            g.DrawLine(IconFillPen2, x + 1, y, x + 2, y);
            g.DrawLine(IconFillPen2, x2 - 3, y, x2 - 2, y);
            g.FillRectangle(FillBrush2, x2 - 1, y, 1, 1);

            // andere Seite
            y = y3 - 10;
            g.FillRectangle(FillBrush2, x, y, 1, 1);
            g.DrawLine(IconFillPen2, x + 1, y, x + 2, y);
            g.DrawLine(IconFillPen2, x2 - 3, y, x2 - 2, y);
            g.FillRectangle(FillBrush2, x2 - 1, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 1, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 2, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 1, y, 1, 1);

            y += 1;
            g.FillRectangle(FillGrayBrush, x + 1, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 2, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 2, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 1, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 3, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 4, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 2, y, 1, 1);

            y += 1;
            g.FillRectangle(FillGrayBrush, x + 2, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 3, y, x + 4, y);
            g.DrawLine(IconFillPen3, x2 - 5, y, x2 - 4, y);
            g.FillRectangle(FillGrayBrush, x2 - 3, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 2, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 3, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x + 4, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x + 5, y, 1, 1);
            g.FillRectangle(LineBlueBrush2, x2 - 6, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 5, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x2 - 4, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 3, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 3, y, 1, 1);
            g.FillRectangle(FillGrayBrush, x + 4, y, 1, 1);
            g.DrawLine(IconFillPen3, x + 5, y, x + 6, y);
            g.FillRectangle(IconFillBrush2, x + 7, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 8, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillGrayBrush, x2 - 5, y, 1, 1);
            g.FillRectangle(FillBrush2, x2 - 4, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 4, y, 1, 1);
            g.DrawLine(FillPen, x + 5, y, x + 6, y);
            g.DrawLine(IconFillPen3, x + 7, y, x + 8, y);
            g.FillRectangle(IconFillBrush2, x + 9, y, 1, 1);
            g.FillRectangle(IconFillBrush2, x2 - 10, y, 1, 1);
            g.DrawLine(IconFillPen3, x2 - 9, y, x2 - 8, y);
            g.DrawLine(FillPen, x2 - 7, y, x2 - 6, y);
            g.FillRectangle(FillBrush2, x2 - 5, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 6, y, 1, 1);
            g.DrawLine(FillPen, x + 7, y, x + 8, y);
            g.DrawLine(IconFillPen3, x + 9, y, x2 - 10, y);
            g.DrawLine(FillPen, x2 - 9, y, x2 - 8, y);
            g.FillRectangle(FillBrush2, x2 - 7, y, 1, 1);

            y += 1;
            g.FillRectangle(FillBrush2, x + 8, y, 1, 1);
            g.DrawLine(FillPen, x + 9, y, x2 - 10, y);
            g.FillRectangle(FillBrush2, x2 - 9, y, 1, 1);

            // The straight sides run from y2 + 10 to y3 - 11, which is 15 to 24 on a 40-pixel
            // item. They are two pixels thick: fill colour outside, SteelBlue inside.
            g.DrawLine(FillPen, x2 - 1, y2 + 10, x2 - 1, y3 - 11); // rechte Linie

            g.DrawLine(IconFillPen3, x2 - 2, y2 + 10, x2 - 2, y3 - 11);

            g.DrawLine(FillPen, x, y2 + 10, x, y3 - 11); // linke Linie

            g.DrawLine(IconFillPen3, x + 1, y2 + 10, x + 1, y3 - 11);
            #endregion

            // The glow is the same as in MenueBtn: five translucent white pens and brushes that
            // reach exactly to the item's edges.
            if (Stat > 0)
            {
                SolidBrush sb0 = new SolidBrush(Color.FromArgb(160, 255, 255, 255));

                SolidBrush sb1 = new SolidBrush(Color.FromArgb(130, 255, 255, 255));
                SolidBrush sb2 = new SolidBrush(Color.FromArgb(80, 255, 255, 255));
                SolidBrush sb3 = new SolidBrush(Color.FromArgb(55, 255, 255, 255));
                SolidBrush sb4 = new SolidBrush(Color.FromArgb(30, 255, 255, 255));

                #region Farbpens
                Pen p0 = new Pen(sb0, 1);
                
                Pen p1 = new Pen(sb1, 1);
                Pen p2b = new Pen(sb2, 1);
                Pen p3 = new Pen(sb3, 1);
                Pen p4 = new Pen(sb4, 1);
                #endregion

                y = y2 - 5;
                g.DrawLine(p4, x + 9, y, x2 - 10, y);
                y = y3 + 4;
                g.DrawLine(p4, x + 9, y, x2 - 10, y);

                y = y2 - 4;
                g.DrawLine(p4, x + 6, y, x + 8, y);
                g.DrawLine(p3, x + 9, y, x2 - 10, y);
                g.DrawLine(p4, x2 - 9, y, x2 - 7, y);
                y = y3 + 3;
                g.DrawLine(p4, x + 6, y, x + 8, y);
                g.DrawLine(p3, x + 9, y, x2 - 10, y);
                g.DrawLine(p4, x2 - 9, y, x2 - 7, y);

                y = y2 - 3;
                g.DrawLine(p4, x + 4, y, x + 5, y);
                g.DrawLine(p3, x + 6, y, x + 8, y);
                g.DrawLine(p2b, x + 9, y, x2 - 10, y);
                g.DrawLine(p3, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p4, x2 - 6, y, x2 - 5, y);
                y = y3 + 2;
                g.DrawLine(p4, x + 4, y, x + 5, y);
                g.DrawLine(p3, x + 6, y, x + 8, y);
                g.DrawLine(p2b, x + 9, y, x2 - 10, y);
                g.DrawLine(p3, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p4, x2 - 6, y, x2 - 5, y);

                y = y2 - 2;
                g.DrawLine(p4, x + 2, y, x + 3, y);
                g.DrawLine(p3, x + 4, y, x + 5, y);
                g.DrawLine(p2b, x + 6, y, x + 8, y);
                g.DrawLine(p1, x + 9, y, x2 - 10, y);
                g.DrawLine(p2b, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p3, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p4, x2 - 4, y, x2 - 3, y);

                y = y3 + 1;
                g.DrawLine(p4, x + 2, y, x + 3, y);
                g.DrawLine(p3, x + 4, y, x + 5, y);
                g.DrawLine(p2b, x + 6, y, x + 8, y);
                g.DrawLine(p1, x + 9, y, x2 - 10, y);
                g.DrawLine(p2b, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p3, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p4, x2 - 4, y, x2 - 3, y);

                y = y2 - 1;
                g.DrawLine(p4, x, y, x + 1, y);
                g.DrawLine(p3, x + 2, y, x + 3, y);
                g.DrawLine(p2b, x + 4, y, x + 5, y);
                g.DrawLine(p1, x + 6, y, x + 8, y);
                g.DrawLine(p0, x + 9, y, x2 - 10, y);
                g.DrawLine(p1, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p2b, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p3, x2 - 4, y, x2 - 3, y);
                g.DrawLine(p4, x2 - 2, y, x2 - 1, y);

                y = y3;
                g.DrawLine(p4, x, y, x + 1, y);
                g.DrawLine(p3, x + 2, y, x + 3, y);
                g.DrawLine(p2b, x + 4, y, x + 5, y);
                g.DrawLine(p1, x + 6, y, x + 8, y);
                g.DrawLine(p0, x + 9, y, x2 - 10, y);
                g.DrawLine(p1, x2 - 9, y, x2 - 7, y);
                g.DrawLine(p2b, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p3, x2 - 4, y, x2 - 3, y);
                g.DrawLine(p4, x2 - 2, y, x2 - 1, y);

                y = y2;
                g.DrawLine(p4, x - 1, y, x, y);
                g.FillRectangle(sb3, x + 1, y, 1, 1);
                g.DrawLine(p2b, x + 2, y, x + 3, y);
                g.DrawLine(p1, x + 4, y, x + 5, y);
                g.DrawLine(p0, x + 6, y, x + 7, y);
                g.DrawLine(p0, x2 - 8, y, x2 - 7, y);
                g.DrawLine(p1, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p2b, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb3, x2 - 2, y, 1, 1);
                g.DrawLine(p4, x2 - 1, y, x2, y);

                y = y3 - 1;
                g.DrawLine(p4, x - 1, y, x, y);
                g.FillRectangle(sb3, x + 1, y, 1, 1);
                g.DrawLine(p2b, x + 2, y, x + 3, y);
                g.DrawLine(p1, x + 4, y, x + 5, y);
                g.DrawLine(p0, x + 6, y, x + 7, y);
                g.DrawLine(p0, x2 - 8, y, x2 - 7, y);
                g.DrawLine(p1, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p2b, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb3, x2 - 2, y, 1, 1);
                g.DrawLine(p4, x2 - 1, y, x2, y);

                y = y2 + 1;
                g.FillRectangle(sb4, x - 1, y, 1, 1);
                g.FillRectangle(sb3, x, y, 1, 1);
                g.FillRectangle(sb2, x + 1, y, 1, 1);
                g.DrawLine(p1, x + 2, y, x + 3, y);
                g.DrawLine(p0, x + 4, y, x + 5, y);
                g.DrawLine(p0, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p1, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb2, x2 - 2, y, 1, 1);
                g.FillRectangle(sb3, x2 - 1, y, 1, 1);
                g.FillRectangle(sb4, x2, y, 1, 1);

                y = y3 - 2;
                g.FillRectangle(sb4, x - 1, y, 1, 1);
                g.FillRectangle(sb3, x, y, 1, 1);
                g.FillRectangle(sb2, x + 1, y, 1, 1);
                g.DrawLine(p1, x + 2, y, x + 3, y);
                g.DrawLine(p0, x + 4, y, x + 5, y);
                g.DrawLine(p0, x2 - 6, y, x2 - 5, y);
                g.DrawLine(p1, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb2, x2 - 2, y, 1, 1);
                g.FillRectangle(sb3, x2 - 1, y, 1, 1);
                g.FillRectangle(sb4, x2, y, 1, 1);

                y = y2 + 2;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.DrawLine(p0, x + 2, y, x + 3, y);
                g.DrawLine(p0, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y3 - 3;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.DrawLine(p0, x + 2, y, x + 3, y);
                g.DrawLine(p0, x2 - 4, y, x2 - 3, y);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y2 + 3;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x + 2, y, 1, 1);
                g.FillRectangle(sb0, x2 - 3, y, 1, 1);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y3 - 4;
                g.FillRectangle(sb4, x - 2, y, 1, 1);
                g.FillRectangle(sb3, x - 1, y, 1, 1);
                g.FillRectangle(sb2, x, y, 1, 1);
                g.FillRectangle(sb1, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x + 2, y, 1, 1);
                g.FillRectangle(sb0, x2 - 3, y, 1, 1);
                g.FillRectangle(sb1, x2 - 2, y, 1, 1);
                g.FillRectangle(sb2, x2 - 1, y, 1, 1);
                g.FillRectangle(sb3, x2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 1, y, 1, 1);

                y = y2 + 4;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y3 - 5;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y2 + 5;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y3 - 6;
                g.FillRectangle(sb4, x - 3, y, 1, 1);
                g.FillRectangle(sb3, x - 2, y, 1, 1);
                g.FillRectangle(sb2, x - 1, y, 1, 1);
                g.FillRectangle(sb1, x, y, 1, 1);
                g.FillRectangle(sb0, x + 1, y, 1, 1);
                g.FillRectangle(sb0, x2 - 2, y, 1, 1);
                g.FillRectangle(sb1, x2 - 1, y, 1, 1);
                g.FillRectangle(sb2, x2, y, 1, 1);
                g.FillRectangle(sb3, x2 + 1, y, 1, 1);
                g.FillRectangle(sb4, x2 + 2, y, 1, 1);

                y = y2 + 6;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y3 - 7;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y2 + 7;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                y = y3 - 8;
                g.FillRectangle(sb4, x - 4, y, 1, 1);
                g.FillRectangle(sb3, x - 3, y, 1, 1);
                g.FillRectangle(sb2, x - 2, y, 1, 1);
                g.FillRectangle(sb1, x - 1, y, 1, 1);
                g.FillRectangle(sb0, x, y, 1, 1);
                g.FillRectangle(sb0, x2 - 1, y, 1, 1);
                g.FillRectangle(sb1, x2, y, 1, 1);
                g.FillRectangle(sb2, x2 + 1, y, 1, 1);
                g.FillRectangle(sb3, x2 + 2, y, 1, 1);
                g.FillRectangle(sb4, x2 + 3, y, 1, 1);

                // The side glow starts at x - 1 on the left and at x2 on the right, just outside
                // the ring columns x and x2 - 1. It spans y2 + 8 to y3 - 9.
                x -= 1;
                g.DrawLine(p0, x, y2 + 8, x, y3 - 9);

                x2 += 0;
                g.DrawLine(p0, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p1, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p1, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p2b, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p2b, x2, y2 + 8, x2, y3 - 9);

                x -= 1;
                g.DrawLine(p3, x, y2 + 8, x, y3 - 9);

                x2 += 1;
                g.DrawLine(p3, x2, y2 + 8, x2, y3 - 9);

                x -= 1;                
                g.DrawLine(p4, x, y2 + 8, x, y3 - 9);
                
                x2 += 1;
                g.DrawLine(p4, x2, y2 + 8, x2, y3 - 9);
            }

            #endregion
        }

        /// <summary>
        /// Draws image in grey, stretched into bounds, by passing a ColorMatrix through
        /// ImageAttributes. The whole source, from (0, 0) to its Width and Height, is used.
        /// </summary>
        internal static void DrawBitmapBlackWhite(Image image, Graphics g, Rectangle bounds)
        {
            // grayscale
            System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix(
                new float[][]{
                new float[]{0.3f, 0.3f, 0.3f, 0, 0},
                new float[]{0.6f, 0.6f, 0.6f, 0, 0},
                new float[]{0.1f, 0.1f, 0.1f, 0, 0},
                new float[]{0, 0, 0, 1, 0},
                new float[]{0, 0, 0, 0, 1}});

            // In the matrix, each row is an input channel (red, green, blue, alpha, offset) and
            // each column an output channel. Every output colour channel becomes 0.3 R + 0.6 G +
            // 0.1 B, and alpha passes through unchanged. The weights sum to 1, so white stays
            // white; pure red 255, 0, 0 becomes a grey of about 76.
            System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
            
            // ColorAdjustType.Bitmap applies the matrix when bitmaps are drawn with these
            // attributes. The Default flag transforms every colour, greys included.
            ia.SetColorMatrix(cm, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
            
            // The source coordinates are in pixels, and bounds sets the destination size, so the
            // image is stretched to fit it.
            g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, ia);
        }

        /// <summary>
        /// Paints a title bar background: the upper half plus 3 pixels is a vertical gradient from
        /// Col1 to Col2, and the lower half is solid Col2. The solid half starts at Height / 2 and
        /// overlaps the gradient's last 3 rows. On a 30-pixel control the gradient covers y 0 to 17
        /// and the solid part y 15 to 29.
        /// </summary>
        internal static void DrawTitelleiste (Control Ctrl, PaintEventArgs e)
        {
            Color Col1 = Color.FromArgb(220, 230, 230);
            Color Col2 = Color.FromArgb(182, 194, 208);

            // The same size guard as in the Verlauf methods: a control of zero size would give the
            // gradient brush an empty rectangle.
            if (Ctrl.Width > 0 & Ctrl.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(Ctrl.Width, (Ctrl.Height / 2) + 3));

                LinearGradientBrush b = new LinearGradientBrush(rect, Col1, Col2, 90f);

                e.Graphics.FillRectangle(b, rect);



                Rectangle rect2 = new Rectangle(new Point(0, Ctrl.Height / 2), new Size(Ctrl.Width, (Ctrl.Height / 2)));

                SolidBrush c = new SolidBrush(Col2);

                e.Graphics // Schattierung RechteckUnten
                    .FillRectangle(c, rect2);
            }
        }

        /// <summary>
        /// Paints the same split background as DrawTitelleiste for a ToolStripItem, using a lighter
        /// colour pair by default. Dark switches to exactly the pair DrawTitelleiste uses.
        /// </summary>
        internal static void DrawTsi(ToolStripItem tsi, bool Dark, ToolStripItemRenderEventArgs e)
        {
            Color Col1 = Color.FromArgb(235, 243, 247);
            Color Col2 = Color.FromArgb(197, 209, 223);

            if (Dark == true)
            {
                Col1 = Color.FromArgb(220, 230, 230);
                Col2 = Color.FromArgb(182, 194, 208);
            }

            // Height / 2 truncates. A 25-pixel item gets a gradient 15 rows high and a solid block
            // of 12 rows starting at y 12.
            if (tsi.Width > 0 & tsi.Height > 0)
            {
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(tsi.Width, (tsi.Height / 2) + 3));

                LinearGradientBrush b = new LinearGradientBrush(rect, Col1, Col2, 90f);

                e.Graphics.FillRectangle(b, rect);



                Rectangle rect2 = new Rectangle(new Point(0, tsi.Height / 2), new Size(tsi.Width, (tsi.Height / 2)));

                SolidBrush c = new SolidBrush(Col2);

                e.Graphics // Schattierung RechteckUnten
                    .FillRectangle(c, rect2);
            }
        }

        #endregion
    }
}
