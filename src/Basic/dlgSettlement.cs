using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using System.Data.SQLite;

namespace obriTro.Basic
{
	public partial class dlgSettlement : obriTro.Temp.dlgBaseAddEdit
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Show(long nID)
		{
			dlgSettlement dlgSettlement = new dlgSettlement();
			if (nID > 0)
			{
				dlgSettlement.Edit(nID);
			}
			dlgSettlement.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dlgSettlement_Load(object sender, EventArgs e)
		{
			DevForm.HuiZhongChoose(B6KTixlWsP);
			ShowHelp();
			B6KTixlWsP.DateTime = DateTime.Now;
			DevForm.HuiZhongChoose(E8sTc48fZG);
			oLJTjWfqcs.Text = obriTro.Data.DataUser.CurrentUser.姓名;
			// A saved record's times, cashier and note replace the defaults set above, and the two
			// buttons are disabled so the record can only be viewed.
			if (m_bIsEdit)
			{
				pxNTX0hF3G = (obriTro.Data.Model.SettlementInfo)obriTro.Data.DataSettlement.GetInfo(m_nEditID);
				oLJTjWfqcs.Text = pxNTX0hF3G.收银员;
				B6KTixlWsP.EditValue = pxNTX0hF3G.上班时间;
				E8sTc48fZG.EditValue = pxNTX0hF3G.下班时间;
				LrvT2kdHZT.Text = pxNTX0hF3G.备注;
				SetInfoToUI();
				dv8MaXs7fa.Enabled = false;
				KXbTljO6TS.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHelp()
		{
			DevForm.SaleStyle(HelpsDao.Instance, this, HelpType.交班结算);
			HelpsDao.UpdateHelpRead(HelpsDao.Instance, w8tTYnru78, HelpType.交班结算);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateState(bool value)
		{
		}

		/// <summary>
		/// Builds a new settlement from the chosen shift span, running one query per section, then
		/// shows it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void GetInfo()
		{
			string text = "";
			string queryExpression;
			DataTable dataTable;
			pxNTX0hF3G = new obriTro.Data.Model.SettlementInfo();
			// When the setting is off, text stays empty and the queries cover every cashier in the
			// time span.
			if (obriTro.Data.SysCfg.m_bSettleOnlySeller)
			{
				// Single quotes are doubled because the cashier name is spliced straight into SQL
				// text; a name like O'Neil would otherwise end the literal early.
				text = GetString(96606) + (obriTro.Data.DataUser.CurrentUser.姓名 ?? "").Replace("'", "''");
			}
			DateTime dateTime = B6KTixlWsP.DateTime;
			DateTime dateTime2 = E8sTc48fZG.DateTime;
			// Both ends use the same format string, so the range compares as text in the stored
			// date format.
			string start = dateTime.ToString(GetString(20268));
			string end = dateTime2.ToString(GetString(20268));
			pxNTX0hF3G.时间 = DateTime.Now;
			pxNTX0hF3G.收银员 = obriTro.Data.DataUser.CurrentUser.姓名;
			pxNTX0hF3G.上班时间 = dateTime;
			pxNTX0hF3G.下班时间 = dateTime2;
			pxNTX0hF3G.备注 = RedStr(LrvT2kdHZT.Text);

			queryExpression = string.Format(GetString(96638), start, end);
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			// Each block assigns fields only when a row comes back; otherwise the fresh
			// SettlementInfo keeps its default zeros.
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.入库_商品数量 = ToDouble(dataTable, GetString(3946));
				pxNTX0hF3G.入库_商品金额 = ToDouble(dataTable, GetString(7908));
			}

			queryExpression = string.Format(GetString(96822), start, end);
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.出库_商品数量 = ToDouble(dataTable, GetString(3946));
				pxNTX0hF3G.出库_商品金额 = ToDouble(dataTable, GetString(7908));
			}

			queryExpression = string.Format(GetString(97008), start, end, text);
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.销售_小票数量 = ToLong(dataTable, GetString(67402));
				pxNTX0hF3G.销售_商品数量 = ToDouble(dataTable, GetString(67242));
				pxNTX0hF3G.销售_零售金额 = ToDouble(dataTable, GetString(68278));
				pxNTX0hF3G.销售_折扣金额 = ToDouble(dataTable, GetString(68358));
				pxNTX0hF3G.销售_会员积分 = ToDouble(dataTable, GetString(27430));
				pxNTX0hF3G.销售_实收金额 = ToDouble(dataTable, GetString(21918));
			}

			// The seller filter is reused for the top-up query with one fragment swapped, so that
			// query can refer to its cashier column differently than the sales queries do.
			queryExpression = string.Format(GetString(97354), start, end, text.Replace(GetString(21886), GetString(97576)));
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.销售_充值收款 = ToDouble(dataTable, GetString(68642));
				pxNTX0hF3G.销售_充值金额 = ToDouble(dataTable, GetString(68722));
			}

			queryExpression = string.Format(GetString(97586), start, end, text);
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.销售_现金 = ToDouble(dataTable, GetString(59998));
				pxNTX0hF3G.销售_储值卡 = ToDouble(dataTable, GetString(67630));
				double num = 0d;
				// Custom pay columns are read by index up to MaxCount, while display names exist
				// only for the first m_list.Count entries; the rest fall back to a generated label
				// plus the index.
				for (int i = 0; i < ZalneNex.Dev.DevForm.CustomPayConfig.MaxCount; i++)
				{
					num = ToDouble(dataTable, GetString(98276) + i);
					pxNTX0hF3G.销售_其它合计 += num;
					// Only methods with a positive amount go into the description, but every
					// amount, including negative ones, is added to the total.
					if (num > 0d)
					{
						string text2 = GetString(98292) + i;
						if (i < ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list.Count)
						{
							text2 = ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list[i];
						}
						text2 = text2 + (GetString(98306) + num);
						pxNTX0hF3G.销售_其它说明 = pxNTX0hF3G.销售_其它说明 + text2 + GetString(21688);
					}
				}
				pxNTX0hF3G.销售_其它说明 = RedStr(pxNTX0hF3G.销售_其它说明);
			}

			queryExpression = string.Format(GetString(98322), start, end, text);
			dataTable = m_ourEasyDb.GetDataTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				pxNTX0hF3G.退货_小票数量 = ToLong(dataTable, GetString(67402));
				pxNTX0hF3G.退货_商品数量 = ToDouble(dataTable, GetString(67242));
				pxNTX0hF3G.退货_会员积分 = ToDouble(dataTable, GetString(27430));
				pxNTX0hF3G.退货_实退金额 = ToDouble(dataTable, GetString(68878));
			}
			SetInfoToUI();
		}

		/// <summary>
		/// Reads only the first row; SUM-style aggregates over an empty range come back as DBNull,
		/// which counts as zero here.
		/// </summary>
		private static double ToDouble(DataTable dataTable, string column)
		{
			object value = dataTable.Rows[0][column];
			if (value == null || value == DBNull.Value)
			{
				return 0d;
			}
			return System.Convert.ToDouble(value);
		}

		private static long ToLong(DataTable dataTable, string column)
		{
			object value = dataTable.Rows[0][column];
			if (value == null || value == DBNull.Value)
			{
				return 0L;
			}
			return System.Convert.ToInt64(value);
		}
	}
}
