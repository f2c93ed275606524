/*
 * A dialog that builds a shift-handover settlement for the current cashier between a start time
 * and an end time, or shows a stored one. Show opens it modally, optionally with a record id. On
 * load, the dialog either prefills the cashier and start time or, in edit mode, loads the saved
 * record and disables the query and settle buttons. GetInfo runs a series of SQL queries over the
 * chosen time range, copies the first row of each result into a new SettlementInfo, and then
 * pushes it to the screen through SetInfoToUI.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.Utility;
using System.Data.SQLite;
using obriTro.Data;

namespace obriTro.Basic
{
	public partial class dlgSettlement : obriTro.Temp.dlgBaseAddEdit
	{
		public dlgSettlement()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Show(long nID)
		{
			dlgSettlement dlgSettlement = new dlgSettlement();
			// Only a positive id is kept as the edit id; zero or a negative value opens the dialog
			// for a new settlement.
			if (nID > 0)
			{
				dlgSettlement.m_nEditID = nID;
			}
			dlgSettlement.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dlgSettlement_Load(object sender, EventArgs e)
		{
			InitDateEdit(dt上班时间);
			ShowHelp();
			dt上班时间.DateTime = GetSettlementTime();
			InitDateEdit(tm时间);
			txt收银员.Text = obriTro.Data.DataUser.CurrentUser.姓名;
			if (m_bIsEdit)
			{
				// In edit mode the stored record replaces the defaults set above, so every field
				// shows saved values rather than freshly computed ones.
				settlement = obriTro.Data.DataCRUD.GetSettlementInfo(m_nEditID);
				txt收银员.Text = settlement.收银员;
				dt上班时间.EditValue = settlement.上班时间;
				tm时间.EditValue = settlement.下班时间;
				txt备注.Text = settlement.备注;
				SetInfoToUI();
				btn查询.Enabled = false;
				btn结算.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowHelp()
		{
			HelpManager.Instance.Add(this, HelpType.交班结算);
			HelpManager.Instance.AddClick(lblHelp, HelpType.交班结算);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateState(bool value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void GetInfo()
		{
			string text = "";
			string queryExpression;
			DataTable dataTable;
			// A new object is created on each run because 销售_其它合计 and 销售_其它说明 are built up by
			// appending below; reusing the old object would add onto the previous totals. Any
			// section whose query returns no rows keeps this object's default values.
			settlement = new obriTro.Data.Model.SettlementInfo();
			if (obriTro.Data.SysCfg.m_bSettleOnlySeller)
			{
				// Single quotes in the cashier name are doubled before it is placed inside SQL
				// text, so a name such as O'Neil is kept as one string literal. When
				// m_bSettleOnlySeller is off, text stays empty and no cashier filter is added.
				text = DecryptString(96606) + (obriTro.Data.DataUser.CurrentUser.姓名 ?? "").Replace("'", "''");
			}
			DateTime dateTime = dt上班时间.DateTime;
			DateTime dateTime2 = tm时间.DateTime;
			// Both bounds are formatted with the same pattern, so every query below compares the
			// same text form of the range.
			string start = dateTime.ToString(DecryptString(20268));
			string end = dateTime2.ToString(DecryptString(20268));
			settlement.时间 = DateTime.Now;
			settlement.收银员 = obriTro.Data.DataUser.CurrentUser.姓名;
			settlement.上班时间 = dateTime;
			settlement.下班时间 = dateTime2;
			settlement.备注 = TrimValue(txt备注.Text);

			queryExpression = string.Format(DecryptString(96638), start, end);
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.入库_商品数量 = ToDouble(dataTable, DecryptString(3946));
				settlement.入库_商品金额 = ToDouble(dataTable, DecryptString(7908));
			}

			queryExpression = string.Format(DecryptString(96822), start, end);
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.出库_商品数量 = ToDouble(dataTable, DecryptString(3946));
				settlement.出库_商品金额 = ToDouble(dataTable, DecryptString(7908));
			}

			queryExpression = string.Format(DecryptString(97008), start, end, text);
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.销售_小票数量 = ToLong(dataTable, DecryptString(67402));
				settlement.销售_商品数量 = ToDouble(dataTable, DecryptString(67242));
				settlement.销售_零售金额 = ToDouble(dataTable, DecryptString(68278));
				settlement.销售_折扣金额 = ToDouble(dataTable, DecryptString(68358));
				settlement.销售_会员积分 = ToDouble(dataTable, DecryptString(27430));
				settlement.销售_实收金额 = ToDouble(dataTable, DecryptString(21918));
			}

			// This query takes a variant of the cashier filter in which one fragment is replaced
			// before it is inserted.
			queryExpression = string.Format(DecryptString(97354), start, end, text.Replace(DecryptString(21886), DecryptString(97576)));
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.销售_充值收款 = ToDouble(dataTable, DecryptString(68642));
				settlement.销售_充值金额 = ToDouble(dataTable, DecryptString(68722));
			}

			queryExpression = string.Format(DecryptString(97586), start, end, text);
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.销售_现金 = ToDouble(dataTable, DecryptString(59998));
				settlement.销售_储值卡 = ToDouble(dataTable, DecryptString(67630));
				double num = 0d;
				// Each custom payment column i is read and added to the total. Only positive
				// amounts get a label: a default prefix plus i, which is replaced by the
				// configured name when the list has an entry i. For example, i = 2 with 15 gives
				// the label for slot 2, then a separator, then 15.
				for (int i = 0; i < ZalneNex.Dev.DevForm.CustomPayConfig.MAX_COUNT; i++)
				{
					num = ToDouble(dataTable, DecryptString(98276) + i);
					settlement.销售_其它合计 += num;
					if (num > 0d)
					{
						string text2 = DecryptString(98292) + i;
						if (i < ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list.Count)
						{
							text2 = ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig.m_list[i];
						}
						text2 = text2 + (DecryptString(98306) + num);
						settlement.销售_其它说明 = settlement.销售_其它说明 + text2 + DecryptString(21688);
					}
				}
				// This trims the joined text, which otherwise ends with the trailing separator.
				settlement.销售_其它说明 = TrimValue(settlement.销售_其它说明);
			}

			queryExpression = string.Format(DecryptString(98322), start, end, text);
			dataTable = DataMgr.Instance.ExecuteForTable(queryExpression);
			if (dataTable.Rows.Count > 0)
			{
				settlement.退货_小票数量 = ToLong(dataTable, DecryptString(67402));
				settlement.退货_商品数量 = ToDouble(dataTable, DecryptString(67242));
				settlement.退货_会员积分 = ToDouble(dataTable, DecryptString(27430));
				settlement.退货_实退金额 = ToDouble(dataTable, DecryptString(68878));
			}
			SetInfoToUI();
		}

		/// <summary>
		/// This reads only row 0, so callers first check Rows.Count &gt; 0. A null or DBNull value
		/// becomes 0, and a value that cannot be converted throws.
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
