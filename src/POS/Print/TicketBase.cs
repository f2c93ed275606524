/*
 * Builds a receipt as one plain-text string: a derived ticket supplies the body through GetTop,
 * GetContent and GetBottom, and BilderTickt wraps that body in header and footer lines centred to
 * the printer width. Widths are measured as Encoding.Default byte counts, so a character taking
 * two bytes counts as two print columns. InitWidth must run before the column helpers are used,
 * because the TicketWidth setter reads m_dcCollWidth to split the width into per-column character
 * counts. Header and footer lines are only ever appended, so calling InitHeaderAndFooter twice
 * repeats them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using obriTro.Data;

namespace obriTro.POS.Print
{
    /// <summary>
    /// 単票印刷の基底クラス
    /// </summary>
    public class TicketBase
    {

        /// <summary>
        /// These are static, so they hold the parts of the last ticket built by any instance, and
        /// each BilderTickt call overwrites them.
        /// </summary>
        public static string m_strTitle = "";
        public static string m_strInfo = "";
        public static string m_strFooter = "";

        public List<string> m_listTitle;       // ヘッダ

        public List<string> m_listFooter;      // フッダ

        public char SignLight { get; set; }    // 細線の文字
        public char SignWeight { get; set; }   // 太線の文字

        protected int m_nTicketCharWidth;      // プリンタの印字可能文字幅
        public int TicketWidth                 // 印字可能幅
        {
            get { return this.m_nTicketCharWidth; }
            set 
            {
                this.m_nTicketCharWidth = value;

                // Every column but the last gets its ratio times the width, rounded by
                // Convert.ToInt32. The last column takes the remainder, so the columns always add
                // up to the ticket width. Example: width 32 with ratios 0.6 and 0.4 gives 19 (19.2
                // rounded) and 13.
                m_nColCharWidth = new int[m_dcCollWidth.Length];
                int nSum = 0;
                int nCol = 0;
                for (nCol = 0; nCol < m_dcCollWidth.Length; nCol++)     //最後のカラムは、端数で計測する
                {                    
                    if (nCol != m_dcCollWidth.Length - 1)
                    {                        
                        m_nColCharWidth[nCol] = this.CalcColumnsWidth(m_dcCollWidth[nCol]);
                        nSum += m_nColCharWidth[nCol];
                    }
                    else
                    {                        
                        m_nColCharWidth[nCol] = m_nTicketCharWidth - nSum;                        
                    }
                }
            }
        }        
        
        /// <summary>
        /// Each entry is a fraction of the ticket width. The TicketWidth setter reads this array,
        /// so it must be set before that property is assigned.
        /// </summary>
        public decimal[] m_dcCollWidth;    // カラムの幅を、割合で設定する(DataTableの列幅と同じ概念、2列までを想定する)

        public int[] m_nColCharWidth;      // 各列の文字数

        public TicketBase()
        {
            m_listTitle = new List<string>();
            m_listFooter = new List<string>();
            SignLight = '-';
            SignWeight = '=';
        }

        /// <summary>
        /// 按列宽比例和 SysCfg.m_nPrintLenCharCount 设定小票宽度
        /// </summary>
        protected void InitWidth(params decimal[] dcCollWidth)
        {
            m_dcCollWidth = dcCollWidth;
            // Assigning the property rather than the field is what triggers the column split, and
            // m_dcCollWidth is set on the line above because the setter reads it.
            TicketWidth = SysCfg.m_nPrintLenCharCount;
        }

        /// <summary>
        /// 言語ごと初期化処理
        /// </summary>
        public virtual void InitLanguage() { }

        /// <summary>
        /// 印刷用の帳票ヘッダとフッダを初期化する
        /// </summary>
        public virtual void InitHeaderAndFooter()
        {
            InitHeaderAndFooterManual(SysCfg.Bill_Header, SysCfg.Bill_Footer);
        }

        public virtual void InitHeaderAndFooterManual(string strHeader , string strFooter)
        {
            // Splitting with StringSplitOptions.None keeps empty entries, so a blank line in the
            // configured text prints as a blank line, and an empty string adds one empty line.
            string[] arrChar = strHeader.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            foreach (string hChar in arrChar)
            {
                m_listTitle.Add(hChar);
            }

            arrChar = strFooter.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            foreach (string fChar in arrChar)
            {
                m_listFooter.Add(fChar);
            }
        }

        /// <summary>
        /// スペースを文章に付加する
        /// </summary>
        /// <param name="arg"></param>
        /// <param name="ticketwidth"></param>
        /// <param name="colPer">列幅の割合</param>
        /// <param name="alignRight"></param>
        /// <returns>データ + Blank</returns>
        public string AddBlankChar(string arg, int ticketwidth, decimal colPer, bool alignRight)
        {
            // The width is the current ticket width times colPer, rounded by Convert.ToInt32.
            // Example: 32 × 0.25 gives 8.
            int nWidth = Convert.ToInt32(m_nTicketCharWidth * colPer);
            return AddBlankChar(arg, nWidth, alignRight);
        }
        
        public string AddBlankChar(string arg, int nWidth , bool alignRight)
        {
            StringBuilder sb = new StringBuilder();
            int nWidthChar = nWidth;
            int i = 0;

            // A zero width returns an empty string whatever the text is.
            if (nWidthChar == 0)
            {
                sb.Remove(0, sb.Length);
                return sb.ToString();
            }

            // 残り文字数と印字文字数
            int nStrCount = Encoding.Default.GetByteCount(arg);
            // This pads by the byte-count difference. When the text is as wide as the column or
            // wider, the loop runs zero times and the text comes back unpadded, never cut.
            for (i = 0; i < (nWidthChar - nStrCount) ; i ++)
            {
                sb.Append(' ');
            }

            // Right alignment puts the spaces before the text, and left alignment puts them after
            // it.
            if (alignRight)
            {
                sb.Append(arg);
            } 
            else
            {
                //　文字を挿入
                sb.Insert(0, arg);
            }

            return sb.ToString();
        }

        /// <summary>
        /// カラム配置
        /// </summary>
        /// <param name="arg">文字列</param>
        /// <param name="nWidth">列幅</param>
        /// <returns></returns>
        public string AddBlankChar(string arg, int nWidth, int nAlign)
        {
            StringBuilder sb = new StringBuilder();
            
            int nStrCount = 0;
            string strPadLeft = "";
            string strPadRight = "";

            int changeWidth = nWidth; 

            if (changeWidth == 0)
            {
                return sb.ToString();
            }

            nStrCount = Encoding.Default.GetByteCount(arg);     //param count

            // Text that fills or overflows the column comes back unchanged, with no padding and no
            // cutting.
            if (nStrCount >= nWidth)
            {
                return arg;
            }

            // The spare columns are split into two pads, and one column moves to the left pad when
            // the right pad is larger, so odd spare space favours the left. Example: width 10 and
            // 3-byte text leave 7 spare, which splits into 3 and 4 and is adjusted to 4 and 3.
            int nLeft = (changeWidth - nStrCount) / 2;
            int nRight = changeWidth - nStrCount - nLeft;
            if (nLeft < nRight)
            {
                nLeft++;
                nRight--;
            }

            strPadLeft = strPadLeft.PadLeft(nLeft);
            strPadRight = strPadRight.PadRight(nRight);

            // -1 puts both pads after the text, which left-aligns it. 1 and every other value
            // centre it.
            if (nAlign == -1)
            {
                sb.Append(arg + strPadLeft + strPadRight);
            }
            else if(nAlign == 1)
            {
                sb.Append(strPadLeft + arg + strPadRight);  
            }
            else
            {
                sb.Append(strPadLeft + arg + strPadRight);
            }
             
            return sb.ToString();
        }

        /// <summary>
        /// 印字幅を超える位置で改行を入れる
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public string SplitOneLine(string strText)
        {
            int width = Encoding.Default.GetByteCount(strText);
            if (width <= m_nTicketCharWidth)
            {
                return strText;   //改行不要
            }

            // The measured prefix shrinks one character at a time. After the loop, the prefix of
            // length lastindex + 1 is the longest that fits, and the break goes right after it.
            // Only one break is ever inserted. Example: ten ASCII letters at width 8 become eight
            // letters, a newline and two letters.
            int lastindex = strText.Length - 1;
            while (width > m_nTicketCharWidth)
            {
                width = Encoding.Default.GetByteCount(strText.Substring(0, lastindex));
                lastindex--;
            }

            if (lastindex == strText.Length - 1)
            {
                return strText;
            }

            strText = strText.Insert(lastindex + 1, Environment.NewLine);
            return strText;
        }

        public int CalcColumnsWidth(params decimal[] dcColPer)
        {
            int sum = 0;
            foreach(decimal per in dcColPer)
            {
                // Each ratio is rounded on its own before summing. Example: on width 33,
                // CalcColumnsWidth(0.5m, 0.5m) gives 16 + 16 = 32, because 16.5 rounds to even.
                sum += Convert.ToInt32(m_nTicketCharWidth * per);
            }
            return sum;
        }

        /// <summary>
        /// 線の作成
        /// </summary>
        /// <param name="ticketwidth">幅</param>
        /// <param name="signChar">文字</param>
        /// <returns>線</returns>
        public string CreateLine(int ticketwidth, char signChar)
        {
            StringBuilder sbText = new StringBuilder();
            // Width here counts characters, not bytes. The trailing newline lets callers append
            // the line directly.
            for (int nCol = 0; nCol < (ticketwidth); nCol++)
            {
                sbText.Append(signChar);
            }
            sbText.Append(Environment.NewLine);
            return sbText.ToString();
        }
        /// <summary>
        /// 区切り線を引く : 細線
        /// </summary>
        /// <returns>線</returns>
        public string CreateLineLight()
        {
            // This uses the current TicketWidth, so the line always spans the full printable
            // width.
            return CreateLine(m_nTicketCharWidth, SignLight);
        }

        /// <summary>
        /// 区切り線を引く : 太線
        /// </summary>
        /// <returns>線</returns>
        public string CreateLineWeight()
        {
            return CreateLine(m_nTicketCharWidth, SignWeight);
        }

        public string SetArgPosition(string arg, int ticketwidth, bool isMiddle)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            int nA = Encoding.Default.GetByteCount(arg);
            // For text wider than the line, cut points are tried from half the width up to the
            // full width in characters. The first prefix whose byte count equals the width, or
            // exceeds it by one, is taken, and the rest goes on the next line as it is.
            if (nA > ticketwidth)
            {
                int k = 0;
                for (int j = 0; j <= ticketwidth - ticketwidth / 2; j++)
                {
                    k = ticketwidth / 2 + j;
                    int nByte = Encoding.Default.GetByteCount(arg.Substring(0, k));
                    if (ticketwidth == nByte || ticketwidth == nByte - 1)
                    {
                        sb.Append(arg.Substring(0, k));
                        sb.Append(Environment.NewLine);
                        sb.Append(arg.Substring(k, arg.Length - k));
                        sb.Append(Environment.NewLine);
                        break;
                    }
                }
                return sb.ToString();
            }
            else
            {
                // Centring puts half the spare space, rounded down, before the text and none after
                // it. Example: 5-byte text on width 32 gets 13 leading spaces.
                if (isMiddle)
                {
                    for (i = 0; i < (ticketwidth - nA) / 2; i++)
                    {
                        sb.Append(' ');
                    }
                }
                sb.Append(arg);
                sb.Append(Environment.NewLine);
            }
            return sb.ToString();
        }

        public string GetTitle()
        {
            StringBuilder sbText = new StringBuilder();
            foreach (string strTitle in m_listTitle)
            {
                // Each header line is centred at the full width and ends with its own newline.
                sbText.Append(SetArgPosition(strTitle, this.TicketWidth, true));
            }

            return sbText.ToString();
        }

        public string GetFooter()
        {
            StringBuilder sbText = new StringBuilder();
            foreach (string strFooter in m_listFooter)
            {
                sbText.Append(SetArgPosition(strFooter, this.TicketWidth, true));
            }

            return sbText.ToString();
        }

        /// <summary>
        /// 礼
        /// </summary>
        /// <returns></returns>
        protected virtual string GetTop()
        {
            // This is empty by default. A derived ticket overrides GetTop, GetContent and
            // GetBottom to supply the body, which BilderTickt joins in that order.
            return "";
        }
        /// <summary>
        /// 留
        /// </summary>
        /// <returns></returns>
        protected virtual string GetBottom()
        {
            return "";
        }
        /// <summary>
        /// 伝票の間に入る文字
        /// </summary>
        /// <returns></returns>
         protected virtual string GetContent()
        {
            return "";
        }

        /// <summary>
        /// 文章を作る
        /// </summary>
        /// <returns></returns>
        public virtual string BilderTickt()
        {
            // Each part is stored in the static fields before they are joined, so callers can read
            // the last ticket's title, body and footer separately. The header and footer lists
            // must be filled first, or the title and footer come out empty.
            StringBuilder sbText = new StringBuilder();

            //タイトル
            m_strTitle = GetTitle();

            // 本体
            m_strInfo = GetTop();
            m_strInfo += GetContent();
            m_strInfo += GetBottom();

            //フッダ
            m_strFooter = GetFooter();

            sbText.Append(m_strTitle);
            sbText.Append(m_strInfo);
            sbText.Append(m_strFooter);

            return sbText.ToString();
        }
    }
}
