/*
 * Two context-menu renderers that paint each item's background through clsGrafik.DrawTsi and
 * colour the text by hover state. Both then draw an icon at the item's right edge, but only for
 * items whose Name matches. The editor renderer also centres text vertically and handles the open
 * action. It picks the icon variant from the item's Tag, and shows mail icons only when the
 * strip's Text is exactly "UseCyvolorMail". The user renderer always draws a mail icon and picks
 * its variant from the strip's Text alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    class KontextMenueStrip_DateienRendererRedakteur : ToolStripRenderer
    {
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Rectangle is a value type, so the copy is changed and then assigned back. For a
            // 22-pixel item the text box becomes 18 high.
            System.Drawing.Rectangle r = e.TextRectangle;
            r.Height = e.Item.Height - 4;
            e.TextRectangle = r;
            // This replaces any flags the base renderer set, leaving VerticalCenter as the only
            // one.
            e.TextFormat = TextFormatFlags.VerticalCenter;

            // The single | evaluates both properties, but the result is the same as ||.
            if (e.Item.Pressed | e.Item.Selected)
                e.TextColor = Color.SaddleBrown;
            else
                e.TextColor = Color.Navy;

            base.OnRenderItemText(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {

            if (e.Item.Selected)
                Cyvolor.clsGrafik.DrawTsi(e.Item, true, e);
            else
                Cyvolor.clsGrafik.DrawTsi(e.Item, false, e);


            // The icon sits 2 pixels from the right edge and is centred vertically. For a 200x22
            // item and a 16x16 image, it is drawn at x 182, y 3.
            if (e.Item.Name == "cmsDateiAktionen_Open")  // Dateien-Open mit kontroll-Button wieder öffnen/schließen
            {
                // Convert.ToBoolean treats a null Tag as false and accepts "True"/"False" strings;
                // any other string throws.
                if ((Convert.ToBoolean(e.Item.Tag)))	// kontroll-Button
                    e.Graphics.DrawImage(Cyvolor.Properties.Resources.Edit_cmsH, e.Item.Width - Cyvolor.Properties.Resources.Edit_cmsH.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.Edit_cmsH.Height / 2, Cyvolor.Properties.Resources.Edit_cmsH.Width, Cyvolor.Properties.Resources.Edit_cmsH.Height);
                else
                    e.Graphics.DrawImage(Cyvolor.Properties.Resources.Edit_cms, e.Item.Width - Cyvolor.Properties.Resources.Edit_cms.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.Edit_cms.Height / 2, Cyvolor.Properties.Resources.Edit_cms.Width, Cyvolor.Properties.Resources.Edit_cms.Height);

            }

            else if (e.Item.Name == "cmsDateiAktionen_Sent" || e.Item.Name == "cmsDateiAktionen_SentAll") // Dateien-Mailen unterscheiden in eigenes/CyvolorMail-Programm
            {

                // The strip's Text is used as a flag. Mail icons appear only when it is exactly
                // "UseCyvolorMail".
                if (e.ToolStrip.Text == "UseCyvolorMail")
                {
                    // The highlighted image is placed and sized using the plain MailCyvolor
                    // image's dimensions.
                    if ((Convert.ToBoolean(e.Item.Tag)))	// kontroll-Button
                        e.Graphics.DrawImage(Cyvolor.Properties.Resources.MailCyvolorH, e.Item.Width - Cyvolor.Properties.Resources.MailCyvolor.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.MailCyvolor.Height / 2, Cyvolor.Properties.Resources.MailCyvolor.Width, Cyvolor.Properties.Resources.MailCyvolor.Height);
                    else
                        e.Graphics.DrawImage(Cyvolor.Properties.Resources.MailCyvolor, e.Item.Width - Cyvolor.Properties.Resources.MailCyvolor.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.MailCyvolor.Height / 2, Cyvolor.Properties.Resources.MailCyvolor.Width, Cyvolor.Properties.Resources.MailCyvolor.Height);
                }
            }
            // The base call runs only after the background and icon have been drawn.
            base.OnRenderMenuItemBackground(e);


        }
    }

    class KontextMenueStrip_DateienRendererUser : ToolStripRenderer
    {
        /// <summary>
        /// Unlike the editor renderer, this keeps the default text rectangle and format.
        /// </summary>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {

            if (e.Item.Pressed | e.Item.Selected)
                e.TextColor = Color.SaddleBrown;
            else
                e.TextColor = Color.Navy;

            base.OnRenderItemText(e);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {

            if (e.Item.Selected)
                Cyvolor.clsGrafik.DrawTsi(e.Item, true, e);
            else
                Cyvolor.clsGrafik.DrawTsi(e.Item, false, e);

            // The icon is drawn in both branches here. Only its variant depends on the strip's
            // Text, and the item's Tag is not read.
            if (e.Item.Name == "cmsDateiAktionen_Sent" || e.Item.Name == "cmsDateiAktionen_SentAll")            // Dateien-Mailen unterscheiden in eigenes/CyvolorMail-Programm
            {

                if (e.ToolStrip.Text == "UseCyvolorMail")
                    e.Graphics.DrawImage(Cyvolor.Properties.Resources.MailCyvolorH, e.Item.Width - Cyvolor.Properties.Resources.MailCyvolor.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.MailCyvolor.Height / 2, Cyvolor.Properties.Resources.MailCyvolor.Width, Cyvolor.Properties.Resources.MailCyvolor.Height);
                else
                    e.Graphics.DrawImage(Cyvolor.Properties.Resources.MailCyvolor, e.Item.Width - Cyvolor.Properties.Resources.MailCyvolor.Width - 2, e.Item.Height / 2 - Cyvolor.Properties.Resources.MailCyvolor.Height / 2, Cyvolor.Properties.Resources.MailCyvolor.Width, Cyvolor.Properties.Resources.MailCyvolor.Height);
            }
            base.OnRenderMenuItemBackground(e);
        }
    }
}
