/*
 * Builds the text of a sales receipt from a PosInfo. GetTicketPOS loads a sale by id, or
 * GetTicketPOS_Preview builds a sample one. GetPrintStyle then picks the layout class from
 * SysCfg.m_nPrintStyle, InitHeaderAndFooter loads the configured header and footer, and the result
 * of the base class's BilderTickt is returned. GetTop, GetContent and GetBottom override base
 * members and each return one block of text, calling GetTotal, GetTax, GetContentConfig,
 * GetPayType and GetMember for sub-blocks that subclasses can replace. Printed width is measured
 * as the Encoding.Default byte count, and label keys, column names, formats and separators are all
 * fetched by numeric id through LookupString.
 */
using System;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
  public partial class TicketBuilderPOS : TicketBase
  {
    /// <summary>
    /// Sale being printed; every Get* method reads from it, so it must be set before building,
    /// which only the PosInfo constructor does here.
    /// </summary>
    public PosInfo m_info;

    /// <summary>
    /// Leaves m_info null, so an instance made this way has no sale data to print until m_info is
    /// assigned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public TicketBuilderPOS()
    {
    }

    /// <summary>
    /// 品名、单价、数量、金额四列
    /// </summary>
    public TicketBuilderPOS(PosInfo info)
    {
      this.m_info = info;
      // The four fractions sum to 1.0, one per column in order; GetContent reads m_nColCharWidth
      // at indexes 0 to 3, so the count here and those indexes must change together.
      this.InitWidth(0.4m, 0.2m, 0.2m, 0.2m);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitLanguage()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void InitHeaderAndFooter()
    {
      // Header and footer text come from configuration; GetTicketPOS and the preview call this
      // before BilderTickt.
      this.InitHeaderAndFooterManual((string) SysCfg.Bill_Header, (string) SysCfg.Bill_Footer);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetContent()
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Heading row: the last argument runs false, true, false, true across the four columns, the
      // same pattern each data row uses below, so headings and values share alignment.
      stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(7286)), this.m_nColCharWidth[0], false));
      stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(21694)), this.m_nColCharWidth[1], true));
      stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(3946)), this.m_nColCharWidth[2], false));
      stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(7908)), this.m_nColCharWidth[3], true));
      // The string for id 21680 closes each row here and throughout the class.
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.CreateLineLight());
      for (int index = 0; index < this.m_info.DataPosDetail.Rows.Count; ++index)
      {
        DataRow dataRow = this.m_info.DataPosDetail.Rows[index];
        // Each item takes two printed rows; the first joins the 7286 and 7378 fields through one
        // format and is placed across the full TicketWidth rather than in a column.
        string str = string.Format(LookupString(21702), dataRow[LookupString(7286)].ToString(), dataRow[LookupString(7378)].ToString());
        stringBuilder.Append(this.SetArgPosition(str, this.TicketWidth, false));
        // The second row holds the four column values; the casts to double need those fields to
        // hold doubles, so a DBNull or another type throws InvalidCastException.
        stringBuilder.Append(this.AddBlankChar(dataRow[LookupString(7220)].ToString(), this.m_nColCharWidth[0], false));
        double num1 = (double) dataRow[LookupString(21720)];
        stringBuilder.Append(this.AddBlankChar(num1.ToString(LookupString(8552)), this.m_nColCharWidth[1], true));
        double num2 = (double) dataRow[LookupString(3946)];
        // Quantity uses format id 21730, the same one used for the total quantity in GetTotal,
        // while prices and amounts use 8552.
        stringBuilder.Append(this.AddBlankChar(num2.ToString(LookupString(21730)), this.m_nColCharWidth[2], false));
        stringBuilder.Append(this.AddBlankChar(((double) dataRow[LookupString(7908)]).ToString(LookupString(8552)), this.m_nColCharWidth[3], true));
        stringBuilder.Append(LookupString(21680));
        // Adds an optional extra row of date, shelf-life and batch details, or nothing.
        stringBuilder.Append(this.GetContentConfig(dataRow));
      }
      stringBuilder.Append(this.CreateLineLight());
      stringBuilder.Append(this.GetTotal());
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetContentConfig(DataRow dr)
    {
      // Builds up to three parts, each formatted with 8928 and joined by the 21782 separator only
      // when something is already present, so no leading separator appears. Example: a flag of 1
      // with date and batch printing on and shelf life off gives date, separator, batch.
      string str1 = "";
      // Date and shelf life print only when the 21744 field equals 1; the cast needs a long-typed
      // value there.
      if ((long) dr[LookupString(21744)] == 1L)
      {
        if (SysCfg.m_bPrintProductionDate)
          str1 += string.Format(LookupString(8928), ((DateTime) dr[LookupString(8862)]).ToString(LookupString(21758)));
        if (SysCfg.m_bPrintShelfLife)
        {
          if (!string.IsNullOrEmpty(str1))
            str1 += LookupString(21782);
          str1 += string.Format(LookupString(8928), dr[LookupString(8918)]);
        }
      }
      // The 'as string' cast turns DBNull into null, so a missing batch is skipped.
      string str2 = dr[LookupString(9028)] as string;
      if (!string.IsNullOrEmpty(str2) && SysCfg.m_bPrintProductionBatch)
      {
        if (!string.IsNullOrEmpty(str1))
          str1 += LookupString(21782);
        str1 += string.Format(LookupString(8928), dr[LookupString(9028)]);
      }
      // The row terminator is added only for a non-empty result, so items without details add no
      // blank row.
      if (!string.IsNullOrEmpty(str1))
        str1 += LookupString(21680);
      return str1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetTotal()
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Width of the last column, where the net amount goes; the label and quantity take all of
      // the remaining width.
      int num = this.m_nColCharWidth[this.m_nColCharWidth.Length - 1];
      stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(21788)) + LookupString(21796) + this.m_info.数量.ToString(LookupString(21730)), this.m_nTicketCharWidth - num, false));
      // Net amount is 金额 minus 折扣额; with the preview values, 223.0 − 22.78 gives 200.22.
      stringBuilder.Append(this.AddBlankChar((this.m_info.金额 - this.m_info.折扣额).ToString(LookupString(8552)), num, true));
      stringBuilder.Append(LookupString(21680));
      // The tax row follows the total, or nothing is added when GetTax returns empty.
      stringBuilder.Append(this.GetTax());
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetTop()
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append(this.CreateLineWeight());
      string text1 = string.Format(LookupString(21804), LangManage.Instance.FindValue(LookupString(21822)), this.m_info.流水号);
      // The invariant culture keeps the current culture's settings from changing the date text.
      string text2 = this.m_info.日期.ToString(LookupString(21832), (IFormatProvider) DateTimeFormatInfo.InvariantInfo);
      // Byte count under Encoding.Default stands in for printed width, so characters that encode
      // to more than one byte count as wider than one column.
      int num1 = Encoding.Default.GetByteCount(text1);
      int num2 = Encoding.Default.GetByteCount(text2);
      // The width passed is text1's own byte count, so text1 takes just its own width at the left.
      stringBuilder.Append(this.AddBlankChar(text1, Encoding.Default.GetByteCount(text1), false));
      // Serial and date share a line only if their widths sum to less than m_nTicketCharWidth.
      // Example: width 32 with 14 and 19 bytes sums to 33, so the date moves to its own line with
      // a label.
      if (this.m_nTicketCharWidth > num1 + num2)
      {
        // The date takes whatever TicketWidth leaves after text1 on the same line.
        stringBuilder.Append(this.AddBlankChar(text2, this.TicketWidth - num1, true));
      }
      else
      {
        stringBuilder.Append(LookupString(21680));
        stringBuilder.Append(this.AddBlankChar(LangManage.Instance.FindValue(LookupString(21868)) + LookupString(21880) + text2, this.m_nTicketCharWidth, false));
      }
      // With both names enabled, cashier and assistant use the same fit test as above; with only
      // one enabled, it gets a full-width line.
      if (SysCfg.m_bPrintSalerName || SysCfg.m_bPrintAssistantName)
      {
        string text3 = LangManage.Instance.FindValue(LookupString(21886)) + LookupString(21880) + this.m_info.收银员;
        string text4 = LangManage.Instance.FindValue(LookupString(21896)) + LookupString(21880) + this.m_info.导购员;
        int num3 = Encoding.Default.GetByteCount(text3);
        int num4 = Encoding.Default.GetByteCount(text4);
        if (SysCfg.m_bPrintSalerName && SysCfg.m_bPrintAssistantName)
        {
          if (this.m_nTicketCharWidth > num3 + num4)
          {
            stringBuilder.Append(LookupString(21680));
            stringBuilder.Append(this.AddBlankChar(text3, num3, false));
            stringBuilder.Append(this.AddBlankChar(text4, this.TicketWidth - num3, true));
          }
          else
          {
            stringBuilder.Append(LookupString(21680));
            stringBuilder.Append(this.AddBlankChar(text3, this.TicketWidth, false));
            stringBuilder.Append(LookupString(21680));
            stringBuilder.Append(this.AddBlankChar(text4, this.TicketWidth, false));
          }
        }
        else if (SysCfg.m_bPrintSalerName)
        {
          stringBuilder.Append(LookupString(21680));
          stringBuilder.Append(this.AddBlankChar(text3, this.TicketWidth, false));
        }
        else
        {
          stringBuilder.Append(LookupString(21680));
          stringBuilder.Append(this.AddBlankChar(text4, this.TicketWidth, false));
        }
      }
      stringBuilder.Append(LookupString(21680));
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override string GetBottom()
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Splits the width into left column, gap and right column; the initial 16s are replaced in
      // the next steps, so only the gap test decides the split.
      int[] numArray = new int[3];
      numArray[0] = 16;
      numArray[2] = 16;
      // A one-character gap is kept only for widths over 32.
      if (this.m_nTicketCharWidth > 32)
        numArray[1] = 1;
      // Example: width 32 gives gap 0 and columns of 16 and 16; width 42 gives gap 1, left 20 and
      // right 21, since the right column takes the odd remainder.
      numArray[0] = (this.m_nTicketCharWidth - numArray[1]) / 2;
      numArray[2] = this.m_nTicketCharWidth - numArray[0] - numArray[1];
      // The left column shows 折扣额 and 抹零 added together; the right column shows 应收.
      stringBuilder.Append(this.GetFixedText(LookupString(21906), this.m_info.折扣额 + this.m_info.抹零, numArray[0]));
      stringBuilder.Append(this.AddBlankChar("", numArray[1], true));
      stringBuilder.Append(this.GetFixedText(LookupString(21918), this.m_info.应收, numArray[2]));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetFixedText(LookupString(21930), this.m_info.实收, numArray[0]));
      stringBuilder.Append(this.AddBlankChar("", numArray[1], true));
      stringBuilder.Append(this.GetFixedText(LookupString(21942), this.m_info.找零, numArray[2]));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetPayType());
      stringBuilder.Append(this.GetMember());
      stringBuilder.Append(this.CreateLineWeight());
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected string GetFixedText(string strTagKey, double dbValue, int nColWidth)
    {
      // Formats with 8552, the same format as prices and amounts, then lays out through the string
      // overload.
      string strValue = dbValue.ToString(LookupString(8552));
      return this.GetFixedText(strTagKey, strValue, nColWidth);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected string GetFixedText(string strTagKey, string strValue, int nColWidth)
    {
      // The label is the translated key plus the 21880 separator. Its byte width is subtracted
      // from nColWidth and the value is padded into what is left, so label and value fill the
      // column together. Example: a 10-byte label in a 16-wide column leaves 6 for the value.
      string str = LangManage.Instance.FindValue(strTagKey) + LookupString(21880);
      int num = Encoding.Default.GetByteCount(str);
      strValue = this.AddBlankChar(strValue, nColWidth - num, true);
      return str + strValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetPayType()
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Returns an empty string, without the row terminator, when pay type printing is off.
      if (!SysCfg.m_bPrintPayType)
        return stringBuilder.ToString();
      string text = LangManage.Instance.FindValue(LookupString(21954)) + LookupString(21966);
      switch (this.m_info.付款方式)
      {
        // A split payment lists each part after the 21688 separator: cash and stored value only
        // when not zero, custom pay types only when above zero.
        case PayType.联合结账:
          if (this.m_info.现金 != 0.0)
          {
            text += LookupString(21688);
            text = text + LangManage.Instance.FindValue(PayType.现金.ToString()) + this.m_info.现金.ToString(LookupString(8552));
          }
          if (this.m_info.储值卡 != 0.0)
          {
            text += LookupString(21688);
            text = text + LangManage.Instance.FindValue(PayType.储值卡.ToString()) + this.m_info.储值卡.ToString(LookupString(8552));
          }
          // CustomPay is indexed by position in the configured custom pay list, so it needs at
          // least as many entries as that list.
          for (int index = 0; index < ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list.Count; ++index)
          {
            if (this.m_info.CustomPay[index] > 0.0)
            {
              text += LookupString(21688);
              text = text + LangManage.Instance.FindValue(ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list[index].ToString()) + this.m_info.CustomPay[index].ToString(LookupString(8552));
            }
          }
          break;
        case PayType.现金:
        case PayType.储值卡:
        case PayType.其它:
          // Single pay types print just their translated enum name; any other value leaves only
          // the label.
          text += LangManage.Instance.FindValue(this.m_info.付款方式.ToString());
          break;
      }
      // The text passes through SplitOneLine before the row terminator is added.
      text = this.SplitOneLine(text);
      stringBuilder.Append(text);
      stringBuilder.Append(LookupString(21680));
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetMember()
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Nothing is printed, not even the separator line, when no member flag is on.
      if (!(SysCfg.m_bPrintMember_No | SysCfg.m_bPrintMember_Name | SysCfg.m_bPrintMember_Point | SysCfg.m_bPrintMember_Balance))
        return "";
      // Only an empty card number stops here; a null value is not equal to "" and continues.
      if (this.m_info.会员卡号 == "")
        return stringBuilder.ToString();
      stringBuilder.Append(this.CreateLineLight());
      string str = "";
      // Number and name together use one combined format, name first and then card, under one
      // label; otherwise only the enabled one prints, under its own label.
      if (SysCfg.m_bPrintMember_No && SysCfg.m_bPrintMember_Name)
      {
        str = string.Format(LookupString(21972), this.m_info.会员姓名, this.m_info.会员卡号);
        stringBuilder.Append(this.GetFixedText(LookupString(21992), str, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
      }
      else if (SysCfg.m_bPrintMember_No)
      {
        str = string.Format(LookupString(8928), this.m_info.会员卡号);
        stringBuilder.Append(this.GetFixedText(LookupString(22004), str, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
      }
      else if (SysCfg.m_bPrintMember_Name)
      {
        str = string.Format(LookupString(8928), this.m_info.会员姓名);
        stringBuilder.Append(this.GetFixedText(LookupString(22016), str, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
      }
      // Points print both 积分 and 累计积分, and balance prints 储值卡 and 本次余额; GetTicketPOS refreshes
      // 累计积分 and 本次余额 from member data before building.
      if (SysCfg.m_bPrintMember_Point)
      {
        stringBuilder.Append(this.GetFixedText(LookupString(22028), this.m_info.积分, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
        stringBuilder.Append(this.GetFixedText(LookupString(22040), this.m_info.累计积分, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
      }
      if (SysCfg.m_bPrintMember_Balance)
      {
        stringBuilder.Append(this.GetFixedText(LookupString(22052), this.m_info.储值卡, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
        stringBuilder.Append(this.GetFixedText(LookupString(22066), this.m_info.本次余额, this.TicketWidth));
        stringBuilder.Append(LookupString(21680));
      }
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetTax()
    {
      // The tax row exists only when language settings are in use and m_taxType is not zero.
      if (!LangManage.Instance.m_bUseLang)
        return "";
      if ((int) LangManage.Instance.m_taxType == 0)
        return "";
      StringBuilder stringBuilder = new StringBuilder();
      // The rate is multiplied by 100 inside the label format, so a 税率 of 0.25 shows 25; the
      // formatted label then goes through GetFixedText's translation lookup like any other key.
      stringBuilder.Append(this.GetFixedText(string.Format(LookupString(22078), (object) (this.m_info.税率 * 100.0)), this.m_info.税额, this.TicketWidth));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.CreateLineLight());
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual string GetBottom2()
    {
      // Prints the same values as GetBottom, but each on its own full-width line instead of paired
      // in two columns.
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append(this.GetFixedText(LookupString(21906), this.m_info.折扣额 + this.m_info.抹零, this.m_nTicketCharWidth));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetFixedText(LookupString(21918), this.m_info.应收, this.m_nTicketCharWidth));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetFixedText(LookupString(21930), this.m_info.实收, this.m_nTicketCharWidth));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetFixedText(LookupString(21942), this.m_info.找零, this.m_nTicketCharWidth));
      stringBuilder.Append(LookupString(21680));
      stringBuilder.Append(this.GetPayType());
      stringBuilder.Append(this.GetMember());
      stringBuilder.Append(this.CreateLineWeight());
      return stringBuilder.ToString();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static TicketBuilderPOS GetPrintStyle(PosInfo info)
    {
      // Styles 1 to 15 select the matching numbered subclass; any other value, including 0 or a
      // negative, uses this base layout.
      TicketBuilderPOS ticketBuilderPos;
      switch (SysCfg.m_nPrintStyle)
      {
        case 1:
          ticketBuilderPos = new TicketBuilderPOS1(info);
          break;
        case 2:
          ticketBuilderPos = new TicketBuilderPOS2(info);
          break;
        case 3:
          ticketBuilderPos = new TicketBuilderPOS3(info);
          break;
        case 4:
          ticketBuilderPos = new TicketBuilderPOS4(info);
          break;
        case 5:
          ticketBuilderPos = new TicketBuilderPOS5(info);
          break;
        case 6:
          ticketBuilderPos = new TicketBuilderPOS6(info);
          break;
        case 7:
          ticketBuilderPos = new TicketBuilderPOS7(info);
          break;
        case 8:
          ticketBuilderPos = new TicketBuilderPOS8(info);
          break;
        case 9:
          ticketBuilderPos = new TicketBuilderPOS9(info);
          break;
        case 10:
          ticketBuilderPos = new TicketBuilderPOS10(info);
          break;
        case 11:
          ticketBuilderPos = new TicketBuilderPOS11(info);
          break;
        case 12:
          ticketBuilderPos = new TicketBuilderPOS12(info);
          break;
        case 13:
          ticketBuilderPos = new TicketBuilderPOS13(info);
          break;
        case 14:
          ticketBuilderPos = new TicketBuilderPOS14(info);
          break;
        case 15:
          ticketBuilderPos = new TicketBuilderPOS15(info);
          break;
        default:
          ticketBuilderPos = new TicketBuilderPOS(info);
          break;
      }
      return ticketBuilderPos;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTicketPOS(long nID)
    {
      // Returns an empty string instead of a ticket when printing is disabled or
      // Main.Instance.CanUse() is false, so callers must handle empty output.
      if (!SysCfg.m_bUsePrinter)
        return "";
      if (!Main.Instance.CanUse())
        return "";
      PosInfo posInfo = DataCRUD.GetPosInfo(nID);
      // Member data is fetched only when some member field will be printed; it fills the card
      // number, name, 累计积分 and 本次余额 by reference.
      if (SysCfg.m_bPrintMember_Point || SysCfg.m_bPrintMember_Balance || SysCfg.m_bPrintMember_Name || SysCfg.m_bPrintMember_No)
        DataCRUD.GetMemberPoint(nID, ref posInfo.会员卡号, ref posInfo.会员姓名, ref posInfo.累计积分, ref posInfo.本次余额);
      TicketBuilderPOS printStyle = TicketBuilderPOS.GetPrintStyle(posInfo);
      // Header and footer are set before BilderTickt builds the ticket.
      printStyle.InitHeaderAndFooter();
      return (string) printStyle.BilderTickt();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetTicketPOS_Preview()
    {
      // Sample sale for previewing the layout with the current settings; the column names match
      // those that GetContent and GetContentConfig read.
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add(LookupString(7220), typeof (string));
      dataTable.Columns.Add(LookupString(7286), typeof (string));
      dataTable.Columns.Add(LookupString(7378), typeof (string));
      dataTable.Columns.Add(LookupString(21694), typeof (double));
      dataTable.Columns.Add(LookupString(21720), typeof (double));
      dataTable.Columns.Add(LookupString(3946), typeof (double));
      dataTable.Columns.Add(LookupString(7908), typeof (double));
      dataTable.Columns.Add(LookupString(21744), typeof (long));
      dataTable.Columns.Add(LookupString(8862), typeof (DateTime));
      dataTable.Columns.Add(LookupString(8918), typeof (long));
      dataTable.Columns.Add(LookupString(9028), typeof (string));
      // Values are assigned by position, so their order must follow the column order above; the
      // int values convert to the long columns when assigned.
      int index = 0;
      DataRow dataRow = dataTable.NewRow();
      dataRow[index++] = (object) LookupString(22154);
      dataRow[index++] = (object) LookupString(22184);
      dataRow[index++] = (object) LookupString(22204);
      // In both rows the 21720 value times the 3946 value equals the 7908 value: 3.56 × 12 = 42.72
      // and 4.5 × 35 = 157.5.
      dataRow[index++] = (object) 4.0;
      dataRow[index++] = (object) 3.56;
      dataRow[index++] = (object) 12.0;
      dataRow[index++] = (object) 42.72;
      // A 1 in the 21744 column turns on the date and shelf-life part in GetContentConfig.
      dataRow[index++] = (object) 1;
      dataRow[index++] = (object) new DateTime(2013, 5, 1);
      dataRow[index++] = (object) 200;
      dataRow[index++] = (object) LookupString(22216);
      dataTable.Rows.Add(dataRow);
      dataRow = dataTable.NewRow();
      index = 0;
      dataRow[index++] = (object) LookupString(22246);
      dataRow[index++] = (object) LookupString(22276);
      dataRow[index++] = (object) LookupString(22294);
      dataRow[index++] = (object) 5.0;
      dataRow[index++] = (object) 4.5;
      dataRow[index++] = (object) 35.0;
      dataRow[index++] = (object) 157.5;
      dataRow[index++] = (object) 1;
      dataRow[index++] = (object) new DateTime(2013, 5, 10);
      dataRow[index++] = (object) 300;
      dataRow[index++] = (object) LookupString(22308);
      dataTable.Rows.Add(dataRow);
      // The totals agree with the rows: 金额 223.0 minus 折扣额 22.78 equals 200.22, the sum of both
      // item amounts, and 实收 200 minus 应收 180 gives 找零 20.
      PosInfo posInfo = new PosInfo();
      posInfo.流水号 = LookupString(22338);
      posInfo.金额 = 223.0;
      posInfo.折扣额 = 22.78;
      posInfo.税率 = LangManage.Instance.m_dbTax;
      posInfo.税额 = 20.02;
      posInfo.抹零 = 20.22;
      posInfo.应收 = 180.0;
      posInfo.实收 = 200.0;
      posInfo.找零 = 20.0;
      posInfo.数量 = 37.0;
      posInfo.DataPosDetail = dataTable;
      posInfo.收银员 = LookupString(22366);
      posInfo.导购员 = LookupString(22376);
      // Member fields and the stored-value pay type are filled only for point or balance printing;
      // with only number or name printing enabled, they keep their defaults.
      if (SysCfg.m_bPrintMember_Point || SysCfg.m_bPrintMember_Balance)
      {
        posInfo.会员卡号 = LookupString(22388);
        posInfo.会员姓名 = LookupString(22416);
        posInfo.积分 = 56.39;
        posInfo.累计积分 = 296.67;
        posInfo.储值卡 = 200.0;
        posInfo.付款方式 = PayType.储值卡;
        posInfo.本次余额 = 300.0;
      }
      TicketBuilderPOS printStyle = TicketBuilderPOS.GetPrintStyle(posInfo);
      printStyle.InitHeaderAndFooter();
      return (string) printStyle.BilderTickt();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string LookupString(int id)
    {
      // Maps an integer id to a string through Fc58WKhcMqM and casts the result; the label keys,
      // column names, formats and separators used in this class come through here.
      return (string) sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
    }
  }
}
