/*
 * Holds the POS print settings for bilingual text and tax, read from and written to
 * Ini\TempPos.con under the application path. Instance gives one shared object that is created on
 * first use, while TempInstance and Copy give separate objects that can be edited without changing
 * it. LoadConfig and SaveConfig use the same Common section keys and the same >key<>value< entry
 * form. Input and Output move the mapping to and from a two-column DataTable, so edits can go from
 * table to dictionary to file. FindValue and TranLabelControls read the mapping to translate text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.CompilerServices;

namespace obriTro.POS.Print
{
    public class LangManage
    {
        protected static LangManage m_instance = null;
        /// <summary>
        /// The first read builds the object, which loads the file. The setter can replace it, and
        /// setting null makes the next read load a new one.
        /// </summary>
        public static LangManage Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_instance == null)
                {
                    m_instance = new LangManage();
                }
                return m_instance;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_instance = value; }
        }
        /// <summary>
        /// Each read builds a new object and reads the file again, so changes made to it stay off
        /// Instance until it is assigned or saved.
        /// </summary>
        public static LangManage TempInstance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new LangManage();
            }
        }
        /// <summary>
        /// 是否启用双语言
        /// </summary>
        public bool m_bUseLang = false;

        /// <summary>
        /// 税的类型
        /// </summary>
        public Data.TaxType m_taxType = Data.TaxType.不适用;

        /// <summary>
        /// 税的百分比
        /// </summary>
        public double m_dbTax;

        /// <summary>
        /// Maps original text to its translation. After LoadConfig or Input, keys are unique and
        /// neither keys nor values are empty.
        /// </summary>
        public Dictionary<String, String> m_dictLang = new Dictionary<String, String>();
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected LangManage()
        {
            LoadConfig();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadConfig()
        {
            m_dictLang.Clear();

            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini(ZalneNex.Utility.Ini.IniAppPath() + @"Ini\TempPos.con");
            int n = ini.IniReadInt("Common", "UseLang", 0);
            m_bUseLang = (n > 0 ? true : false);
            n = ini.IniReadInt("Common", "UseTax", 0);
            // When UseTax is 0, the type is left as it was, so reloading an existing object keeps
            // its earlier tax type rather than going back to 不适用.
            if (n > 0)
            {
                n = ini.IniReadInt("Common", "TaxType", 0);
                // Only 1 selects 价内税; any other value, including 0, gives 价外税.
                m_taxType = (n == 1 ? Data.TaxType.价内税 : Data.TaxType.价外税);
            }
            string strValue = ini.IniReadValue("Common", "Tax", "0");
            // If parsing fails, TryParse sets m_dbTax to 0.
            Double.TryParse(strValue, out m_dbTax);
            if (m_dbTax < 0)
            {
                m_dbTax = 0;
            }
            else
            {
                m_dbTax = ZalneNex.Utility.DlMath.Round(m_dbTax, 4);
            }
            int nCount = ini.IniReadInt("Common", "Count");
            for (int i = 1; i <= nCount; i++)
            {
                strValue = ini.IniReadValue("Common", i.ToString());
                if (!strValue.StartsWith(">"))
                {
                    continue;
                }
                if (!strValue.EndsWith("<"))
                {
                    continue;
                }

                // A valid entry splits into five parts: for example ">Total<>Summe<" gives "",
                // "Total", "", "Summe", "". A key or value that holds > or < makes more parts, and
                // the entry is skipped.
                string[] arrValue = strValue.Split(new char[] { '>', '<' });
                if (arrValue.Length != 5)
                {
                    continue;
                }
                if (arrValue[1] == "" || arrValue[3] == "")
                {
                    continue;
                }
                // The first entry for a key wins.
                if (m_dictLang.ContainsKey(arrValue[1]))
                {
                    continue;
                }
                m_dictLang.Add(arrValue[1], arrValue[3]);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveConfig()
        {
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini(ZalneNex.Utility.Ini.IniAppPath() + @"Ini\TempPos.con");

            ini.IniWriteInt("Common", "UseLang", (m_bUseLang ? 1 : 0));
            ini.IniWriteInt("Common", "UseTax", (m_taxType == Data.TaxType.不适用 ? 0 : 1));
            // Together with UseTax, this lets LoadConfig restore each of the three tax types.
            ini.IniWriteInt("Common", "TaxType", (m_taxType == Data.TaxType.价内税 ? 1 : 0));
            ini.IniWriteValue("Common", "Tax", m_dbTax.ToString("0.0000"));
            // Entries are renumbered from 1 to Count. Higher-numbered entries left from an
            // earlier, longer save stay in the file, but LoadConfig never reads past Count.
            ini.IniWriteInt("Common", "Count", m_dictLang.Count);

            int n = 1;
            foreach (KeyValuePair<String, String> pair in m_dictLang)
            {
                string strKeyValue = string.Format(">{0}<>{1}<", pair.Key, pair.Value);
                ini.IniWriteValue("Common", n.ToString(), strKeyValue);
                n++;
            }
        }
        /// <summary>
        /// 查找翻译
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public String FindValue(string strKey)
        {
            // Text passes through unchanged when bilingual text is off or when no translation
            // exists.
            if (!m_bUseLang)
            {
                return strKey;
            }
            if (m_dictLang.ContainsKey(strKey))
            {
                return m_dictLang[strKey];
            }
            return strKey;
        }

        /// <summary>
        /// 按双语言设置翻译标签的文字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TranLabelControls(params DevExpress.XtraEditors.LabelControl[] labels)
        {
            foreach (DevExpress.XtraEditors.LabelControl label in labels)
            {
                // The label's current text is the lookup key, so it must still hold the original
                // text.
                label.Text = Instance.FindValue(label.Text);
            }
        }

        #region 与表格互相转换

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Input(DataTable dt)
        {
            // The table replaces the whole mapping rather than adding to it.
            m_dictLang.Clear();

            string strKey;
            string strValue;
            foreach (DataRow row in dt.Rows)
            {
                // Both columns must exist. A DBNull cell becomes an empty string, so that row is
                // skipped.
                strKey = row["原文"].ToString();
                strValue = row["翻译"].ToString();
                if (strKey == "")
                {
                    continue;
                }
                if (strValue == "")
                {
                    continue;
                }
                // A repeated 原文 keeps its first translation, as LoadConfig does.
                if (m_dictLang.ContainsKey(strKey))
                {
                    continue;
                }
                m_dictLang.Add(strKey, strValue);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable Output()
        {
            // Uses the same column names that Input reads, so Input(Output()) gives back the same
            // mapping.
            DataTable dt = new DataTable();
            dt.Columns.Add("原文", typeof(string));
            dt.Columns.Add("翻译", typeof(string));

            DataRow row = null;
            foreach (var pair in m_dictLang)
            {
                row = dt.NewRow();
                row["原文"] = pair.Key;
                row["翻译"] = pair.Value;
                dt.Rows.Add(row);
            }
            return dt;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LangManage Copy()
        {
            // The constructor reads the file, so the loaded values are cleared and overwritten to
            // make the copy match this object's memory rather than the file.
            LangManage objNew = new LangManage();
            objNew.m_dictLang.Clear();
            objNew.m_bUseLang = m_bUseLang;
            objNew.m_taxType = m_taxType;
            objNew.m_dbTax = m_dbTax;
            foreach (var pair in m_dictLang)
            {
                objNew.m_dictLang.Add(pair.Key, pair.Value);
            }
            return objNew;
        }
    }
}
