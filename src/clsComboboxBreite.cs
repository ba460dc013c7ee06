/*
 * Sizes combo box drop-down lists to fit their widest entry. Each overload measures every item's
 * ToString() text with GDI+ in the relevant font, keeps the largest width, and writes that width
 * plus padding to DropDownWidth. Some overloads also add an extra amount or cap the result at a
 * maximum. The plain ComboBox overloads pad by 20 pixels, while the capped one and the grid column
 * overloads pad by 10. With no items the width stays 0, so only the padding remains.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace Cyvolor
{
    class clsComboboxBreite
    {
        public static void breiteAnpassen(ComboBox cbo)
        {
            Graphics graph = cbo.CreateGraphics();
            float w = 0;
            float fBreite = 0;
            foreach (object itm in cbo.Items)
            {
                w = graph.MeasureString(itm.ToString(), cbo.Font).Width;

                if (w > fBreite)
                    fBreite = w;
            }

            // The float width is truncated before padding is added: a widest item of 87.6 gives 87
            // + 20 = 107.
            cbo.DropDownWidth = (int)fBreite + 20;
        }

        public static void breiteAnpassen(ComboBox cbo, Int32 Zugabe)
        {
            Graphics graph = cbo.CreateGraphics();
            float w = 0;
            float fBreite = 0;
            foreach (object itm in cbo.Items)
            {
                w = graph.MeasureString(itm.ToString(), cbo.Font).Width;

                if (w > fBreite)
                    fBreite = w;
            }

            // Zugabe is added on top of the normal padding: 87.6 wide with Zugabe 15 gives 87 + 20
            // + 15 = 122.
            cbo.DropDownWidth = ((int)fBreite + 20 + Zugabe);
        }

        public static void breiteAnpassen(ComboBox cbo, Int32 Zugabe, Int32 Maximalbreite)
        {
            Graphics graph = cbo.CreateGraphics();
            float w = 0;
            float fBreite = 0;
            foreach (object itm in cbo.Items)
            {
                w = graph.MeasureString(itm.ToString(), cbo.Font).Width;

                if (w > fBreite)
                    fBreite = w;
            }

            // The cap is checked before Zugabe is added, and Zugabe is added in both branches, so
            // the result can exceed Maximalbreite. For example, 180.4 wide with maximum 150 and
            // Zugabe 5 gives 180 + 10 = 190, which is not below 150, so the width becomes 155.
            if (((int)fBreite + 10) < Maximalbreite)
                cbo.DropDownWidth = ((int)fBreite + 10 + Zugabe);
            else
                cbo.DropDownWidth = (Maximalbreite + Zugabe);
        }


        public static void breiteAnpassen(DataGridViewComboBoxColumn cboCol)
        {
            Graphics graph = cboCol.DataGridView.CreateGraphics();
            float w = 0;
            float fBreite = 0;

            Font f = cboCol.DefaultCellStyle.Font;
            // A column with no font of its own in its default cell style has a null Font, so the
            // text is measured in the grid's font instead.
            if (f == null)
                f = cboCol.DataGridView.Font;

            foreach (object itm in cboCol.Items)
            {
                w = graph.MeasureString(itm.ToString(), f).Width;

                if (w > fBreite)
                    fBreite = w;
            }

            cboCol.DropDownWidth = (int) fBreite + 10;            
        }

        public static void breiteAnpassen(DataGridViewComboBoxColumn cboCol, int Maximalbreite)
        {
            Graphics graph = cboCol.DataGridView.CreateGraphics();
            float w = 0;
            float fBreite = 0;

            Font f = cboCol.DefaultCellStyle.Font;
            if (f == null)
                f = cboCol.DataGridView.Font;

            foreach (object itm in cboCol.Items)
            {
                w = graph.MeasureString(itm.ToString(), f).Width;

                if (w > fBreite)
                    fBreite = w;
            }

            // Unlike the ComboBox version, this cap adds nothing afterwards, so the width never
            // exceeds Maximalbreite.
            if (((int)fBreite + 10) < Maximalbreite)
                cboCol.DropDownWidth = (int)fBreite + 10;
            else
                cboCol.DropDownWidth = Maximalbreite;
        }

    }
}
