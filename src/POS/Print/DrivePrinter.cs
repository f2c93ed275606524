/*
 * Sends a text block to a printer, either through a preview dialog or directly. The constructor's
 * Init binds the PrintDocument to the configured printer and the preview dialog, and Print(bool)
 * then either shows the dialog or prints; both paths raise PrintPage, where the text is drawn
 * according to the PrintType. POS slips are drawn either in one default font or as header, ticket
 * info and footer, each in its own configured font and stacked top to bottom. The static Print
 * overload builds an instance and prints it in one call.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace obriTro.POS.Print
{
	/// <summary>
	/// Creates PrintDocument and sends to PrintPreview window 
	/// Or prints directly to the configured printer if no preview is requested
	/// </summary>
	public class DrivePrinter
	{
		private PrintPreviewDialog PreviewDlg = new PrintPreviewDialog();
		private PrintDocument PrintDoc = new PrintDocument();
		private Brush BodyBrush = Brushes.Black;
		private Font BodyFont = new Font(GetString(75868), (float)obriTro.Data.SysCfg.m_dcBill_FontSize);
		private RectangleF m_Slip = new RectangleF(0f, 0f, 280f, 20f);
		private StringFormat StrFmt = new StringFormat();
		private String BodyText;
		private PrintType pType;

        public float FontSize
        {
            get { return BodyFont.Size; }
            // The setter keeps the same font face and replaces the font with one of the new size.
            set { BodyFont = new Font(GetString(75868), value); }
        }

        public DrivePrinter(string strTextToPrint, PrintType ptType)
		{
            Init(strTextToPrint, ptType);
		}

		protected void Init(string strTextToPrint, PrintType ptType)
		{
            // The printer is looked up from the configured port, so changing that port setting
            // changes where output goes.
            PrintDoc.PrinterSettings.PrinterName = ZalneNex.Print.PublicFunc.GetPrinterEx(obriTro.Data.SysCfg.m_strPrinterPort);
            PrintDoc.PrintPage += new PrintPageEventHandler(this.PrintDoc_PrintPage);
            this.PreviewDlg.Document = PrintDoc;
            // A zoom of 1.0 shows the preview at 100 percent.
            this.PreviewDlg.PrintPreviewControl.Zoom = 1.0;
            pType = ptType;
            BodyText = strTextToPrint;
        }

		public void Print(bool bPreview)
		{
            if (bPreview)
            {
                PreviewDlg.ShowDialog();
            }
            else
            {
                PrintDoc.Print();
            }
		}
		
		/// <summary>
		/// HasMorePages is never set, so each print job produces a single page.
		/// </summary>
		private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
            ZalneNex.Utility.DlLog.Log(System.Reflection.MethodBase.GetCurrentMethod(), new string[]
            {
            this.BodyText
            });
            switch (pType)
            {
                case PrintType.ptPOS:
                    PrintPos(e, BodyText, this.BodyBrush);
                    return;
                case PrintType.ptText:
                    // With the default-font setting off, plain text uses the configured info font
                    // instead of BodyFont.
                    if (obriTro.Data.SysCfg.m_bPrintDefaultFont)
                    {
                        e.Graphics.DrawString(BodyText, this.BodyFont, this.BodyBrush, 0f, 0f);
                        return;
                    }
                    Font font = new Font(obriTro.Data.SysCfg.m_strPrintFont_Info_Name, (float)obriTro.Data.SysCfg.m_dcPrintFont_Info_Size, obriTro.Data.SysCfg.m_bPrintFont_Info_Bold ? FontStyle.Bold : FontStyle.Regular);
                    e.Graphics.DrawString(BodyText, font, this.BodyBrush, 0f, 0f);
                    return;
                case PrintType.ptData:
                    // Data output always uses BodyFont, whatever the default-font setting is.
                    e.Graphics.DrawString(BodyText, this.BodyFont, this.BodyBrush, 0f, 0f);
                    return;
            }
        }

        public static void PrintPos(PrintPageEventArgs e, string strText, Brush br)
		{
            if (obriTro.Data.SysCfg.m_bPrintDefaultFont)
            {
                Font font = new Font(GetString(75868), (float)obriTro.Data.SysCfg.m_dcBill_FontSize);
                e.Graphics.DrawString(strText, font, br, 0f, 0f);
                return;
            }

            string text = "";
            string text2 = "";
            string text3 = TicketBase.m_strInfo;
            text = obriTro.Data.SysCfg.Bill_Header;
            text2 = obriTro.Data.SysCfg.Bill_Footer;
            // When the info text ends with this suffix, its last two characters are removed before
            // it is printed.
            if (text3.EndsWith(GetString(21680)))
            {
                text3 = text3.Remove(text3.Length - 2);
            }

            Font font2 = new Font(obriTro.Data.SysCfg.m_strPrintFont_Title_Name, (float)obriTro.Data.SysCfg.m_dcPrintFont_Title_Size, obriTro.Data.SysCfg.m_bPrintFont_Title_Bold ? FontStyle.Bold : FontStyle.Regular);
            Font font3 = new Font(obriTro.Data.SysCfg.m_strPrintFont_Footer_Name, (float)obriTro.Data.SysCfg.m_dcPrintFont_Footer_Size, obriTro.Data.SysCfg.m_bPrintFont_Footer_Bold ? FontStyle.Bold : FontStyle.Regular);
            Font font4 = new Font(obriTro.Data.SysCfg.m_strPrintFont_Info_Name, (float)obriTro.Data.SysCfg.m_dcPrintFont_Info_Size, obriTro.Data.SysCfg.m_bPrintFont_Info_Bold ? FontStyle.Bold : FontStyle.Regular);

            // The info text is measured without a width limit, and header and footer then wrap to
            // that same width.
            float width = e.Graphics.MeasureString(text3, font4).Width;
            float num = 0f;
            // Each call returns the height it used, and num adds these up so each block starts
            // below the previous one; for example, a 20-high header and a 100-high info block put
            // the footer at 120.
            num += PrintOne(e, text, font2, br, num, width, true);
            num += PrintOne(e, text3, font4, br, num, width, true);
            num += PrintOne(e, text2, font3, br, num, width, true);
		}

		public static float PrintOne(PrintPageEventArgs e, string strText, Font font, Brush br, float fTop, float fWidth, bool bMeasureWidth)
		{
			// Passing a width makes MeasureString wrap the text; rounding up keeps the limit from
			// falling below fWidth.
			SizeF s = e.Graphics.MeasureString(strText, font, (int)Math.Ceiling((double)fWidth)); 
			RectangleF rect= new RectangleF(0f, fTop, fWidth, s.Height); 
			e.Graphics.DrawString(strText, font, br, rect);
			return s.Height;
		}

		public static void Print(string strText, PrintType ptType, params object[] paras)
		{
            DrivePrinter printer = new DrivePrinter(strText, ptType);
            bool bPreview = false;
            // Any extra argument turns on preview, whatever its value; Print(text, ptPOS, false)
            // still previews.
            if (paras.Length > 0)
            {
                bPreview = true;
            }
            printer.Print(bPreview);
        }

        private static string GetString(int id)
        {
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }
    }
}
