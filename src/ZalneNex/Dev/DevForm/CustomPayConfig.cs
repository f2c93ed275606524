/*
 * Holds a payment configuration as '#'-separated entries and totals the amounts paid at checkout.
 * CustomPayConfig splits the text when built or parsed, and ToString joins it back. PayTypeHandler
 * has one custom-pay amount per slot, sized by CustomPayConfig.MAX_COUNT, and adds them to cash
 * and store payments.
 */
using System;
using System.Collections.Generic;

namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// 自定义付款配置
    /// </summary>
    public class CustomPayConfig
    {
        /// <summary>
        /// 默认的配置
        /// </summary>
        public static CustomPayConfig m_sysConfig;

        /// <summary>
        /// 最大数量的配置
        /// </summary>
        public static int MAX_COUNT { get { return 10; } }

        public CustomPayConfig(string strConfig)
        {
            m_str = strConfig;
            // Empty pieces are kept, so "a##b" gives three entries with an empty middle one.
            string[] strs = strConfig.Split('#');
            m_list = new List<string>();
            for (int i = 0; i < strs.Length; i++)
            {
                m_list.Add(strs[i]);
            }
        }

        string m_str;
        public List<string> m_list;

        public override string ToString()
        {
            string strReturn = "";

            foreach (var item in m_list)
            {
               strReturn += string.Concat(item, "#");
            }
            // Only the final separator is dropped, so "a#" splits into "a" and "" and rebuilds as
            // "a#", while an empty list gives an empty string.
            if (strReturn.EndsWith("#"))
            {

                strReturn =  strReturn.Remove(strReturn.Length - 1);
            }
            return strReturn;
        }
        public static CustomPayConfig Parse(string strConfig)
        {
            return new CustomPayConfig(strConfig);
        }
    }

 

    /// <summary>
    /// 收款策略处理
    /// </summary>
    public class PayTypeHandler
    {
        public decimal dcShoudPay, dcBalance,
            dcCash,dcStore;
        public decimal[] dcCustomPays;
        public decimal dcReturn;//找零
        /// <summary>
        /// 获取总支付款
        /// </summary>
        /// <returns></returns>
        public decimal GetTotalPay()
        {
            decimal dcPays =0;
            for (int i = 0; i < dcCustomPays.Length; i++)
            {
                dcPays += dcCustomPays[i];
            }
          
            // Balance, amount due and change are not counted in this total.
            return dcCash + dcStore + dcPays;
        }
        public void CopyCustomPays(double[] dcDest)
        {
            // The destination needs at least as many elements as dcCustomPays, or indexing throws.
            for (var i = 0; i < dcCustomPays.Length; i++)
            {
                dcDest[i] = (double)dcCustomPays[i];
            }
        }

        public PayTypeHandler()
        {
            dcCustomPays = new decimal[CustomPayConfig.MAX_COUNT];
        }
    }
}
