/*
 * Lets the user move rows between two grids: flagged rows in the left table go to the right table
 * and back, and the right table can then be saved, printed or exported. Both grids are bound to
 * DataTables, and a boolean column named by GetString(7094) marks rows for moving; button and
 * check-box handlers set or toggle that flag. Moves and quantity edits set Modify. btnSave_Click
 * writes the right table inside a transaction and clears Modify on success.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using obriTro;

namespace obriTro.Report
{
	public partial class dlgReplenish : XtraForm
	{
		/// <summary>
		/// The quantity is 1 unless checkEdit1 is checked, in which case calcEdit1 must hold a
		/// positive value. Each moved row gets that quantity and a rounded product of
		/// GetString(174982) and the quantity, e.g. 2.4 × 3 = 7.2 stores 7.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			double quantity = 1d;
			if (checkEdit1.Checked)
			{
				quantity = Convert.ToDouble(calcEdit1.Value.ToString());
				if (quantity <= 0d)
				{
					calcEdit1.ErrorText = GetString(256512);
					return;
				}
			}
			gridViewLeft.FocusedRowHandle = -1;
			DataTable source = gridControlLeft.DataSource as DataTable;
			DataTable target = gridControlRight.DataSource as DataTable;
			bool moved = false;
			// Walks backwards because removing row i shifts every later index; going forward would
			// skip rows.
			for (int i = source.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = source.Rows[i];
				if (!(bool)row[GetString(7094)])
				{
					continue;
				}
				row[GetString(7094)] = false;
				row[GetString(174970)] = quantity;
				row[GetString(256536)] = Math.Round((double)row[GetString(174982)] * (double)row[GetString(174970)]);
				// ImportRow copies the row with its values into the right table before the
				// original is removed from the left one.
				target.ImportRow(row);
				source.Rows.Remove(row);
				moved = true;
			}
			// When no row was flagged, an error is shown and Modify is left unchanged.
			if (!moved)
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetString(64476));
				return;
			}
			if (!Modify)
			{
				Modify = true;
			}
		}

		/// <summary>
		/// Mirrors btnAdd_Click in reverse, but leaves the quantity and product columns as they
		/// were set on the right side.
		/// </summary>
		private void btnRemove_Click(object sender, EventArgs e)
		{
			gridViewRight.FocusedRowHandle = -1;
			DataTable source = gridControlLeft.DataSource as DataTable;
			DataTable target = gridControlRight.DataSource as DataTable;
			bool moved = false;
			for (int i = target.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = target.Rows[i];
				if (!(bool)row[GetString(7094)])
				{
					continue;
				}
				row[GetString(7094)] = false;
				source.ImportRow(row);
				target.Rows.Remove(row);
				moved = true;
			}
			if (!moved)
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetString(64512));
				return;
			}
			if (!Modify)
			{
				Modify = true;
			}
		}

		private void btnCheckSourceSelected_Click(object sender, EventArgs e)
		{
			SetSelectedRowsChecked(isChecked: true, sourceGrid: true);
		}

		private void btnUncheckSourceSelected_Click(object sender, EventArgs e)
		{
			SetSelectedRowsChecked(isChecked: false, sourceGrid: true);
		}

		private void btnCheckReplenishSelected_Click(object sender, EventArgs e)
		{
			SetSelectedRowsChecked(isChecked: true, sourceGrid: false);
		}

		private void btnUncheckReplenishSelected_Click(object sender, EventArgs e)
		{
			SetSelectedRowsChecked(isChecked: false, sourceGrid: false);
		}

		/// <summary>
		/// Sets the flag on every row selected in the chosen grid. An empty selection shows an
		/// error and changes nothing.
		/// </summary>
		private void SetSelectedRowsChecked(bool isChecked, bool sourceGrid)
		{
			GridView view = sourceGrid ? gridViewLeft : gridViewRight;
			int[] rowHandles = view.GetSelectedRows();
			if (rowHandles.Length == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetString(78884));
				return;
			}
			foreach (int rowHandle in rowHandles)
			{
				DataRow row = view.GetDataRow(rowHandle);
				row[GetString(7094)] = isChecked;
			}
		}

		/// <summary>
		/// Flips the flag of the focused left row. It does nothing when no data row is focused.
		/// </summary>
		private void ToggleSourceFocusedRow(object sender, EventArgs e)
		{
			DataRow row = gridViewLeft.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			bool isChecked = (bool)row[GetString(7094)];
			row[GetString(7094)] = !isChecked;
		}

		private void ToggleReplenishFocusedRow(object sender, EventArgs e)
		{
			DataRow row = gridViewRight.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			bool isChecked = (bool)row[GetString(7094)];
			row[GetString(7094)] = !isChecked;
		}

		private void chkUseQuantity_CheckedChanged(object sender, EventArgs e)
		{
			calcEdit1.Enabled = checkEdit1.Checked;
		}

		/// <summary>
		/// Goes through the table's DefaultView, so rows hidden by its RowFilter or RowStateFilter
		/// keep their flag.
		/// </summary>
		private void chkCheckAllSource_CheckedChanged(object sender, EventArgs e)
		{
			DataTable table = gridControlLeft.DataSource as DataTable;
			foreach (DataRowView rowView in table.DefaultView)
			{
				rowView[GetString(7094)] = checkEdit2.Checked;
			}
		}

		private void chkCheckAllReplenish_CheckedChanged(object sender, EventArgs e)
		{
			DataTable table = gridControlRight.DataSource as DataTable;
			foreach (DataRowView rowView in table.DefaultView)
			{
				rowView[GetString(7094)] = checkEdit3.Checked;
			}
		}

		/// <summary>
		/// isDataChanged returns early from calls made while this handler is writing row values,
		/// and is reset at the end.
		/// </summary>
		private void gridViewReplenish_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (isDataChanged)
			{
				return;
			}
			isDataChanged = true;
			DataRow row = gridViewRight.GetDataRow(e.RowHandle);
			// Quantity at or below zero becomes 1, then is rounded to 3 decimals (1.23456 becomes
			// 1.235). For GetString(174982), only negatives become 1 and zero is kept, then the
			// value is rounded to 2 decimals. Values that are not double only trigger a refresh.
			if ((e.Column.FieldName == GetString(174970) || e.Column.FieldName == GetString(174982)) && e.Value is double)
			{
				double value = (double)e.Value;
				if (e.Column.FieldName == GetString(174970))
				{
					if (value <= 0d)
					{
						value = 1d;
					}
					value = Math.Round(value, 3);
				}
				else
				{
					if (value < 0d)
					{
						value = 1d;
					}
					value = Math.Round(value, 2);
				}
				row[e.Column.FieldName] = value;
				row[GetString(256536)] = Math.Round((double)row[GetString(174982)] * (double)row[GetString(174970)]);
				if (!Modify)
				{
					Modify = true;
				}
			}
			gridViewRight.RefreshData();
			isDataChanged = false;
		}

		/// <summary>
		/// On failure the transaction is rolled back and Modify stays true, so the edits remain
		/// pending.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			DataTable table = gridControlRight.DataSource as DataTable;
			obriTro.Data.DataMgr.Instance.BeginTrans();
			bool saved = obriTro.Data.DataCRUD.SaveResplenish(table);
			if (!saved)
			{
				obriTro.Data.DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError(GetString(64634));
				return;
			}
			obriTro.Data.DataMgr.Instance.Commit();
			ZalneNex.Dev.PublicFunc.MsgSuccess(GetString(64656));
			Modify = false;
		}

		/// <summary>
		/// Save is enabled only while isModify is set, and simpleButton3 only while it is not.
		/// </summary>
		private void UpdateButtonState()
		{
			simpleButtonSave.Enabled = isModify;
			simpleButton3.Enabled = !isModify;
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			Filter();
		}

		private void btnFilterRight_Click(object sender, EventArgs e)
		{
			FilterRight();
		}

		/// <summary>
		/// A non-positive numQuantity is reset to 1, and Filter is skipped for that change.
		/// </summary>
		private void calcDays_EditValueChanged(object sender, EventArgs e)
		{
			if (numQuantity.Value <= 0m)
			{
				numQuantity.Value = 1m;
				return;
			}
			Filter();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print(bPreview: true);
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			Export();
		}

		public void Print(bool bPreview)
		{
			obriTro.Data.ThisPublic.Print(gridControlRight, Text);
		}

		public void Export()
		{
			obriTro.Data.ThisPublic.Export(gridControlRight, Text);
		}
	}
}
