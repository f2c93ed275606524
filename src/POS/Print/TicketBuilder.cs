/*
 * Builds plain-text receipts for a point-of-sale sale and for an end-of-shift settlement, as
 * CRLF-terminated lines sized to a fixed character width. Ticket assembles a sale ticket from
 * public fields that a caller fills first, either from stored sale data in GetTicketPOS or from
 * sample rows in GetTicketPOSTest. Header and footer lines must be loaded into the title and
 * footer lists before Ticket runs. TicketSettlement builds the settlement ticket separately from a
 * settlement record, translating its labels through the language lookup. All layout goes through
 * FormatColumn, FormatCenter and CreateLine, which measure text in bytes of the default encoding
 * rather than in characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
  /// <summary>
  /// Holds one ticket's data in public fields and renders it; the constructor sets a 40-character
  /// width, default separators and column shares, and each static helper makes a new instance per
  /// ticket.
  /// </summary>
  public class TicketBuilder
  {
    /// <summary>
    /// Header lines printed centered at the top; the constructor creates the list empty and
    /// InitHeaderAndFooterManual appends to it, so loading twice repeats every line.
    /// </summary>
    public List<string> m_listTitle = null;
    /// <summary>
    /// Footer lines, filled the same way as the title list and printed centered before the extra
    /// blank lines.
    /// </summary>
    public List<string> m_listFooter = null;

    public string m_strFlowNo;//流水号
    public DateTime m_dtPos = default(DateTime);//日期
    /// <summary>
    /// GetGoodsInfo reads GoodsName, Spec, GoodsNo, RetailPrice, Quantity and RetailAmount from
    /// each row and unboxes the last three as double, so those columns must be typed double.
    /// </summary>
    public DataTable dtGoodsList = null;
    public double m_dcGoodsCount = default(double);//数量
    public double m_dcGoodsMoney = default(double);//金额
    public double m_dcDiscountMoney = default(double);//折扣
    public double m_dcInfactMoney = default(double);//折后
    public double m_dcGetMoney = default(double);//实收
    public double m_dcPayMoney = default(double);//找零
    
    public string m_strMemberNo = "";//卡号
    public double m_dbCurrentPoint = default(double);//本次积分
    public double m_dbTotalPoint = default(double);//累计积分

    /// <summary>
    /// Shares of TicketWidth for the four goods columns, indices 0 to 3; the defaults 0.35, 0.2,
    /// 0.2 and 0.25 give 14, 8, 8 and 10 columns at width 40.
    /// </summary>
    public decimal[] m_nCollWidth = null;//列宽

    public char SignLight { get; set; }
    public char SignWeight { get; set; }   

    public int TicketWidth { get; set; }

    public void InitHeaderAndFooter()
    {
      InitHeaderAndFooterManual(SysCfg.Bill_Header, SysCfg.Bill_Footer);
    }

    /// <summary>
    /// Splits each text on CRLF and keeps empty entries, so a trailing CRLF adds an empty line that
    /// later prints as a blank line.
    /// </summary>
    public void InitHeaderAndFooterManual(string strHeader,string strFooter)
    {
      string[] arrHeader = strHeader.Split(new string[]{"\r\n"},StringSplitOptions.None);
      foreach (string strHead in arrHeader)
      {
        m_listTitle.Add(strHead);
      }

      string[] arrFooter = strFooter.Split(new string[] { "\r\n" }, StringSplitOptions.None);
      foreach (string strFoot in arrFooter)
      {
        m_listFooter.Add(strFoot);
      }
    }

    /// <summary>
    /// Pads the text with spaces to TicketWidth times dcRate columns, counting its bytes in the
    /// default encoding so that a double-byte character takes two columns. With width 40 and rate
    /// 0.2 the column is 8; "Price" has 5 bytes and, right-aligned, becomes three spaces followed
    /// by "Price". Text at or over the column width gets no padding and is not cut, so the
    /// following columns shift right.
    /// </summary>
    private string FormatColumn(string strText, int nWidth, decimal dcRate, bool bAlignRight)
    {
      StringBuilder s = new StringBuilder();

      // Convert.ToInt32 on the decimal product rounds to the nearest integer, and halves go to the
      // even integer.
      int nColWidth = Convert.ToInt32(TicketWidth * dcRate);//列宽
      // A zero share yields an empty string, which drops the text entirely.
      if (nColWidth == 0)
        return s.ToString();

      int intLen = Encoding.Default.GetByteCount(strText);//字符串长度

      //补空格
      for (int i = 0; i < nColWidth - intLen; i++)
        s.Append(" ");

      if (bAlignRight)
        s.Append(strText);
      else
        s.Insert(0, strText);

      return s.ToString();
    }

    /// <summary>
    /// Returns nWidth copies of the sign followed by CRLF, so a separator fills exactly one ticket
    /// line.
    /// </summary>
    private string CreateLine(int nWidth, char cSign)
    {
      StringBuilder s = new StringBuilder();

      for (int i = 0; i < nWidth; i++)
        s.Append(cSign);
      s.Append("\r\n");

      return s.ToString();
    }

    public string CreateLineLight()
    {
      return CreateLine(TicketWidth, SignLight);
    }

    public string CreateLineWeight()
    {
      return CreateLine(TicketWidth, SignWeight);
    }

    /// <summary>
    /// Emits one line, or two when the text is too wide, each ending with CRLF; bCenter only
    /// affects the short case.
    /// </summary>
    private string FormatCenter(string strText, int nWidth, bool bCenter)
    {
      StringBuilder s = new StringBuilder();

      int intLen = Encoding.Default.GetByteCount(strText);
      // Short text is left as it is or, when centered, preceded by half the spare width: 10 bytes
      // on width 40 gets 15 spaces.
      if (intLen <= nWidth)
      {
        if (bCenter)
        {
          for (int i = 0; i < (nWidth - intLen) / 2; i++)
            s.Append(" ");
        }
        s.Append(strText);
        s.Append("\r\n");

        return s.ToString();
      }

      //超长时拆成两行
      for (int j = 0; j <= nWidth / 2; j++)
      {
        // Tries prefixes of nWidth/2, nWidth/2 + 1 and so on, up to nWidth characters, and splits
        // at the first prefix whose byte count is nWidth or nWidth + 1. The extra byte allows for
        // a double-byte character that would straddle the edge. For 50 single-byte characters on
        // width 40, the split lands at 40 characters and leaves 10 for the second line.
        int s1Len = nWidth / 2 + j;
        int nByteCount = Encoding.Default.GetByteCount(strText.Substring(0, s1Len));
        if (nByteCount == nWidth || nByteCount - 1 == nWidth)
        {
          s.Append(strText.Substring(0, s1Len));
          s.Append("\r\n");
          // The remainder goes on the second line as it is, however long.
          s.Append(strText.Substring(s1Len, strText.Length - s1Len));
          s.Append("\r\n");
          break;
        }
      }

      // If no prefix matched, nothing was appended and the text yields an empty string.
      return s.ToString();
    }

    /// <summary>
    /// Lays out the goods table. It writes a header row and a light line, then for each sale row a
    /// name line followed by a line of number, price, quantity and amount, and finally a light line
    /// and a totals row.
    /// </summary>
    private string GetGoodsInfo()
    {
      StringBuilder s = new StringBuilder();

      string strCont = string.Empty;
      // With no table, no columns or no rows, the whole block is left out, including its header
      // and separators.
      if (dtGoodsList == null || dtGoodsList.Columns.Count <= 0 || dtGoodsList.Rows.Count <= 0)
        return s.ToString();

      s.Append(FormatColumn("GoodsName", TicketWidth, m_nCollWidth[0], false));
      s.Append(FormatColumn("Price", TicketWidth, m_nCollWidth[1], true));
      s.Append(FormatColumn("Quantity", TicketWidth, m_nCollWidth[2], true));
      s.Append(FormatColumn("RetailAmount", TicketWidth, m_nCollWidth[3], true));
      s.Append("\r\n");

      s.Append(CreateLineLight());

      for (int i = 0; i < dtGoodsList.Rows.Count; i++)
      {
        DataRow dr = dtGoodsList.Rows[i];
        strCont = string.Format("{0}x{1}", dr["GoodsName"].ToString(), dr["Spec"].ToString());
        // Name and spec go on their own left-aligned line through FormatCenter, so long names wrap
        // to a second line instead of widening the columns.
        s.Append(FormatCenter(strCont, TicketWidth, false));

        s.Append(FormatColumn(dr["GoodsNo"].ToString(), TicketWidth, m_nCollWidth[0], false));
        // F0 rounds to whole units, so a price of 3.56 prints as 4; quantity keeps up to two
        // decimals.
        s.Append(FormatColumn(((double)dr["RetailPrice"]).ToString("F0"), TicketWidth, m_nCollWidth[1], true));
        s.Append(FormatColumn(((double)dr["Quantity"]).ToString("0.##"), TicketWidth, m_nCollWidth[2], true));
        s.Append(FormatColumn(((double)dr["RetailAmount"]).ToString("F0"), TicketWidth, m_nCollWidth[3], true));

        s.Append("\r\n");
      }

      s.Append(CreateLineLight());

      // The total label spans the first two column shares, 0.35 + 0.2 = 0.55, or 22 columns at
      // width 40, so the count and money line up under Quantity and RetailAmount.
      s.Append(FormatColumn("合计", TicketWidth, m_nCollWidth[0] + m_nCollWidth[1], false));
      s.Append(FormatColumn(m_dcGoodsCount.ToString("0.##"), TicketWidth, m_nCollWidth[2], true));
      s.Append(FormatColumn(m_dcGoodsMoney.ToString("F0"), TicketWidth, m_nCollWidth[3], true));
      s.Append("\r\n");

      return s.ToString();
    }

    private string GetBillInfo()
    {
      StringBuilder s = new StringBuilder();

      // The invariant format info keeps the date digits and separators independent of the
      // machine's culture.
      string strTime = m_dtPos.ToString("yyyy-MM-dd HH:mm", System.Globalization.DateTimeFormatInfo.InvariantInfo);
      // Flow number and time each take half the width, with the number on the left and the time
      // right-aligned.
      s.Append(FormatColumn("单号:" + m_strFlowNo, TicketWidth, new decimal(0.5), false));
      s.Append(FormatColumn(strTime, TicketWidth, new decimal(0.5), true));
      s.Append("\r\n");

      return s.ToString();
    }

    private string GetAmountInfo()
    {
      StringBuilder s = new StringBuilder();
      // Four equal quarter columns hold a label and a value twice per row; at width 40 each column
      // is 10 characters.
      decimal[] col_width = new decimal[4] { new decimal(0.25), new decimal(0.25), new decimal(0.25), new decimal(0.25) };

      s.Append(FormatColumn("折扣:", TicketWidth, col_width[0], false));//折扣
      s.Append(FormatColumn(m_dcDiscountMoney.ToString("F2"), TicketWidth, col_width[1], true));
      s.Append(FormatColumn("折后:", TicketWidth, col_width[2], true));//折后
      s.Append(FormatColumn(m_dcInfactMoney.ToString("F0"), TicketWidth, col_width[3], true));
      s.Append("\r\n");

      s.Append(FormatColumn("实收:", TicketWidth, col_width[0], false));//实收
      s.Append(FormatColumn(m_dcGetMoney.ToString("F2"), TicketWidth, col_width[1], true));
      s.Append(FormatColumn("找零:", TicketWidth, col_width[2], true));//找零
      s.Append(FormatColumn(m_dcPayMoney.ToString("F0"), TicketWidth, col_width[3], true));
      s.Append("\r\n");

      return s.ToString();
    }

    private string GetMemberInfo()
    {
      StringBuilder s = new StringBuilder();

      string strCont = string.Empty;

      // Only an empty string skips the block, separator included; the constructor sets it empty,
      // so a ticket with no member data has no member block.
      if (m_strMemberNo == "")
        return s.ToString();

      s.Append(CreateLineLight());

      strCont = string.Format("卡号:{0}", m_strMemberNo);//卡号
      s.Append(FormatCenter(strCont, TicketWidth,false));
      strCont = string.Format("本次积分:{0}", m_dbCurrentPoint.ToString("F0"));//本次积分
      s.Append(FormatCenter(strCont, TicketWidth,false));
      strCont = string.Format("累计积分:{0}", m_dbTotalPoint.ToString("F0"));//累计积分
      s.Append(FormatCenter(strCont, TicketWidth,false));

      return s.ToString();
    }

    public string GetTitle()
    {
      StringBuilder s = new StringBuilder();

      foreach (string str in m_listTitle)
      {
        s.Append(FormatCenter(str, TicketWidth,true));
      }

      return s.ToString();
    }

    public string GetFooter()
    {
      StringBuilder s = new StringBuilder();

      foreach (string str in m_listFooter)
      {
        s.Append(FormatCenter(str, TicketWidth, true));
      }

      // Adds SysCfg.m_nPrintAdditionalLines blank lines after the footer; AppendLine uses
      // Environment.NewLine rather than a literal CRLF.
      for (int i = 0; i < SysCfg.m_nPrintAdditionalLines; i++)
      {
        s.AppendLine();
      }

      return s.ToString();
    }

    /// <summary>
    /// Concatenates the sections in print order from the current field values; nothing is reset, so
    /// calling it again gives the same text.
    /// </summary>
    public string Ticket()
    {
      StringBuilder bill = new StringBuilder();
      //标题
      bill.Append(GetTitle());
      bill.Append(GetBillInfo());
      bill.Append(CreateLineWeight());

      //商品信息
      bill.Append(GetGoodsInfo());
      bill.Append(GetAmountInfo());
      bill.Append(GetMemberInfo());
      bill.Append(CreateLineWeight());
      bill.Append(GetFooter());

      return bill.ToString();
    }

    
    /// <summary>
    /// Returns an empty string when printing is turned off or Main.Instance.CanUse returns false.
    /// Otherwise it loads the sale by flow number and fills a new builder with the configured
    /// header and footer and the default width of 40.
    /// </summary>
    static public string GetTicketPOS(string strFlowNo)
    {
      if (!SysCfg.m_bUsePrinter)
        return "";

      if (!Main.Instance.CanUse())
        return "";

      PosInfo pos = DataCRUD.GetPosInfo(strFlowNo);

      TicketBuilder tPOS = new TicketBuilder();
      tPOS.InitHeaderAndFooter();

      tPOS.dtGoodsList = pos.DataPosDetail;
      tPOS.m_strFlowNo = strFlowNo;
      tPOS.m_dtPos = pos.日期;

      tPOS.m_dcGoodsCount = pos.数量;
      // The goods total shows the amount after discount, and rounding-off 抹零 is subtracted again
      // for the after-discount and change values. With 金额 200, 折扣额 40, 抹零 0.5 and 实收 200, the
      // goods total is 160, the after-discount value 159.5 and the change 40.5.
      tPOS.m_dcGoodsMoney = pos.金额 - pos.折扣额;
      tPOS.m_dcDiscountMoney = pos.折扣额;
      tPOS.m_dcInfactMoney = pos.金额 - pos.折扣额 - pos.抹零;
      tPOS.m_dcGetMoney = pos.实收;
      tPOS.m_dcPayMoney = pos.实收 - (pos.金额 - pos.折扣额 - pos.抹零);

      // With member printing off, the member number stays empty, so Ticket leaves out the member
      // block.
      if (!SysCfg.m_bPrintMember_Point)
        return tPOS.Ticket();

      tPOS.m_dbCurrentPoint = pos.积分;
      // The member block needs the card number and the points total; a sale without a member
      // leaves the number empty and the block out.
      string strName = "";
      double dbBalance = 0;
      // Only the card number and the total points are written into the builder, both through ref.
      DataCRUD.GetMemberPoint(pos.ID, ref tPOS.m_strMemberNo, ref strName, ref tPOS.m_dbTotalPoint, ref dbBalance);

      return tPOS.Ticket();
    }

    /// <summary>
    /// Builds a ticket from two fixed sample rows and fixed totals with the caller's header and
    /// footer, without checking the printer setting or CanUse; member lines are added only when
    /// printMember is true.
    /// </summary>
    static public string GetTicketPOSTest(string strHeader, string strFooter, bool printMember)
    {
      DataTable dt = new DataTable();
      dt.Columns.Add("GoodsNo", typeof(string));
      dt.Columns.Add("GoodsName",typeof(string));
      dt.Columns.Add("Spec", typeof(string));
      dt.Columns.Add("RetailPrice", typeof(double));
      dt.Columns.Add("Quantity", typeof(double));
      dt.Columns.Add("RetailAmount", typeof(double));
      dt.Columns.Add("Remark", typeof(string));

      DataRow dr;

      int i = 0;
      dr = dt.NewRow();
      // Values are written by column index, so their order must match the Columns.Add order above;
      // the typed column stores the integer quantity as double, which the casts in GetGoodsInfo
      // need.
      dr[i++] = "6900000000001";
      dr[i++] = "好吃的玉米御饭团";
      dr[i++] = "袋";
      dr[i++] = 3.56;
      dr[i++] = 12;
      dr[i++] = 42.74;
      dr[i++] = "无";
      dt.Rows.Add(dr);

      i = 0;
      dr = dt.NewRow();
      dr[i++] = "6900000000002";
      dr[i++] = "香甜玉米";
      dr[i++] = "个";
      dr[i++] = 4.5;
      dr[i++] = 35;
      dr[i++] = 157.5;
      dr[i++] = "赠品";
      dt.Rows.Add(dr);

      TicketBuilder tPOS = new TicketBuilder();
      tPOS.m_strFlowNo = "2015-10-12 19:26:22";
      tPOS.m_dtPos = DateTime.Now;

      tPOS.m_dcGoodsCount = 47;
      tPOS.m_dcGoodsMoney = 200.24;
      tPOS.m_dcDiscountMoney = 40.24;
      tPOS.m_dcInfactMoney = 160;
      tPOS.m_dcGetMoney = 200;
      tPOS.m_dcPayMoney = 40;

      tPOS.dtGoodsList = dt;

      // Header and footer come from the caller here instead of SysCfg and are appended to the
      // empty lists from the constructor.
      tPOS.InitHeaderAndFooterManual(strHeader, strFooter);

      if (!printMember)
      {
        return tPOS.Ticket();
      }

      tPOS.m_strMemberNo = "10003842938";
      tPOS.m_dbCurrentPoint = 56.39;
      tPOS.m_dbTotalPoint = 296.67;

      return tPOS.Ticket();
    }

    /// <summary>
    /// Builds the shift settlement ticket for record nID: three centered lines form the heading,
    /// then label:value lines are collected in a list. Each line is written left-aligned through
    /// FormatCenter, which wraps any line wider than the ticket.
    /// </summary>
    public string TicketSettlement(long nID)
    {
      // Unlike the sale ticket, this one takes its width from SysCfg, so separators and wrapping
      // follow the configured printer width.
      TicketWidth = SysCfg.m_nPrintLenCharCount;

      SettlementInfo sInfo = DataCRUD.GetSettlementInfo(nID);

      StringBuilder strTicket = new StringBuilder();
      // An empty centered string yields half the width in spaces plus CRLF, a blank line around
      // the heading.
      strTicket.Append(FormatCenter("", TicketWidth, true));
      strTicket.Append(FormatCenter(LangManage.Instance.FindValue("结班"), TicketWidth, true));
      strTicket.Append(FormatCenter("", TicketWidth, true));

      List<string> listContent = new List<string>();
      char[] arrTrim = { '\r', '\n' };

      listContent.Add(LangManage.Instance.FindValue("收银员") + ":" + sInfo.收银员);
      listContent.Add(LangManage.Instance.FindValue("上班时间") + ":" + sInfo.上班时间.ToString("yyyy-MM-dd HH:mm"));
      listContent.Add(LangManage.Instance.FindValue("下班时间") + ":" + sInfo.下班时间.ToString("yyyy-MM-dd HH:mm"));
      TimeSpan tsWork = sInfo.下班时间.Subtract(sInfo.上班时间);
      // Hours are the truncated total, so they can pass 24, while minutes and seconds are the
      // remainders: 26 h 5 min 30 s prints as 26小时5分30秒.
      string strWorkTime = string.Format("{0}小时{1}分{2}秒", (long)tsWork.TotalHours, tsWork.Minutes, tsWork.Seconds);
      listContent.Add(LangManage.Instance.FindValue("工作时间") + ":" + strWorkTime);
      // Separators are trimmed of their CRLF because FormatCenter adds its own line end later;
      // untrimmed, they would print an extra empty line.
      listContent.Add(CreateLineWeight().Trim(arrTrim));

      //入库
      listContent.Add(LangManage.Instance.FindValue("入库"));
      listContent.Add(LangManage.Instance.FindValue("入库商品数量") + ":" + sInfo.入库_商品数量.ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("入库商品金额") + ":" + sInfo.入库_商品金额.ToString("F2"));
      listContent.Add(CreateLineLight().Trim(arrTrim));

      //出库
      listContent.Add(LangManage.Instance.FindValue("出库"));
      listContent.Add(LangManage.Instance.FindValue("出库商品数量") + ":" + sInfo.出库_商品数量.ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("商品金额") + ":" + sInfo.出库_商品金额.ToString("F2"));
      listContent.Add(CreateLineLight().Trim(arrTrim));

      //销售
      listContent.Add(LangManage.Instance.FindValue("销售"));
      listContent.Add(LangManage.Instance.FindValue("商品数量") + ":" + sInfo.销售_商品数量.ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("零售金额") + ":" + sInfo.销售_零售金额.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("折扣") + ":" + sInfo.销售_折扣金额.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("实收金额") + ":" + sInfo.销售_实收金额.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("小票数量") + ":" + sInfo.销售_小票数量.ToString());
      listContent.Add(LangManage.Instance.FindValue("会员积分") + ":" + sInfo.销售_会员积分.ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("充值收款") + ":" + sInfo.销售_充值收款.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("会员充值") + ":" + sInfo.销售_充值金额.ToString("F2"));
      listContent.Add(CreateLineLight().Trim(arrTrim));

      //退货
      listContent.Add(LangManage.Instance.FindValue("退货"));
      listContent.Add(LangManage.Instance.FindValue("商品数量") + ":" + sInfo.退货_商品数量.ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("实退金额") + ":" + sInfo.退货_实退金额.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("小票数量") + ":" + sInfo.退货_小票数量.ToString());
      listContent.Add(LangManage.Instance.FindValue("会员积分") + ":" + sInfo.退货_会员积分.ToString("F0"));
      listContent.Add(CreateLineLight().Trim(arrTrim));

      //统计
      listContent.Add(LangManage.Instance.FindValue("统计"));
      // Net figures subtract returns from sales, except the ticket count, which adds both.
      listContent.Add(LangManage.Instance.FindValue("商品数量") + ":" + (sInfo.销售_商品数量 - sInfo.退货_商品数量).ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("实收金额") + ":" + (sInfo.销售_实收金额 - sInfo.退货_实退金额).ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("小票数量") + ":" + (sInfo.销售_小票数量 + sInfo.退货_小票数量).ToString());
      listContent.Add(LangManage.Instance.FindValue("会员积分") + ":" + (sInfo.销售_会员积分 - sInfo.退货_会员积分).ToString("F0"));
      listContent.Add(LangManage.Instance.FindValue("现金") + ":" + sInfo.销售_现金.ToString("F2"));
      listContent.Add(LangManage.Instance.FindValue("储值消费") + ":" + sInfo.销售_储值卡.ToString("F2"));//储值卡

      if (sInfo.销售_其它合计 > 0)
      {
        listContent.Add(LangManage.Instance.FindValue("其他收款") + ":" + sInfo.销售_其它合计.ToString("F2"));

        char[] seperator = { '：' };
        // The other-payments text is read as space-separated items of the form name：amount with a
        // full-width colon. Each item must contain that colon, since the second part is read
        // without a check. The name is translated and the amount printed as given, indented by two
        // spaces.
        string[] arr = sInfo.销售_其它说明.Split(' ');
        for (int i = 0; i < arr.Length; i++)
        {
          string[] arrText = arr[i].Split(seperator);
          listContent.Add("  " + LangManage.Instance.FindValue(arrText[0]) + ":" + arrText[1]);
        }
      }

      listContent.Add(CreateLineWeight().Trim(arrTrim));
      listContent.Add(LangManage.Instance.FindValue("时间") + ":" + sInfo.时间.ToString("yyyy-MM-dd HH:mm"));

      foreach (string strCont in listContent)
      {
        strTicket.Append(FormatCenter(strCont, TicketWidth,false));
      }
      return strTicket.ToString();
    }

    /// <summary>
    /// Returns an empty string when Main.Instance.CanUse returns false; unlike GetTicketPOS, it
    /// does not check the printer setting.
    /// </summary>
    static public string GetTicketSettlement(long nID)
    {
      if (!Main.Instance.CanUse())
        return "";

      TicketBuilder tPOS = new TicketBuilder();

      return tPOS.TicketSettlement(nID);
    }

    /// <summary>
    /// Sets the defaults the layout methods rely on: non-null title and footer lists, '-' and '='
    /// separators, an empty member number, the current time, width 40 and column shares that sum to
    /// 1.
    /// </summary>
    public TicketBuilder()
    {
      m_listTitle = new List<string>();
      m_listFooter = new List<string>();
      SignLight = '-';
      SignWeight = '=';

      m_strMemberNo = string.Empty;

      m_dtPos = DateTime.Now;


      TicketWidth = 40;
      m_nCollWidth = new decimal[4] { new decimal(0.35), new decimal(0.2), new decimal(0.2), new decimal(0.25) };
    }
  }
}
