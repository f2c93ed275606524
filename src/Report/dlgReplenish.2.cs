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
		private void btnAdd_Click(object sender, EventArgs e)
		{
			double quantity = 1d;
			if (wAs8rWFvkHH.Checked)
			{
				quantity = Convert.ToDouble(rcI8r6OovS1.Value.ToString());
				if (quantity <= 0d)
				{
					rcI8r6OovS1.ErrorText = GetString(256512);
					return;
				}
			}
			ID08r7Gl4WO.FocusedRowHandle = -1;
			DataTable source = Rqi8IzZNZTM.DataSource as DataTable;
			DataTable target = T0H8reN24sW.DataSource as DataTable;
			bool moved = false;
			// Walk backwards because each moved row is removed from the source table, and forward
			// indexes would then skip the next row.
			for (int i = source.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = source.Rows[i];
				if (!(bool)row[GetString(7094)])
				{
					continue;
				}
				row[GetString(7094)] = false;
				row[GetString(174970)] = quantity;
				// Amount is the other column times the quantity, rounded to a whole number with
				// halves to even: 2.5 × 3 = 7.5 becomes 8, while 2.5 × 1 becomes 2.
				row[GetString(256536)] = Math.Round((double)row[GetString(174982)] * (double)row[GetString(174970)]);
				// Copy the row into the target before removing it from the source, after clearing
				// its tick so it arrives unchecked.
				target.ImportRow(row);
				source.Rows.Remove(row);
				moved = true;
			}
			// With nothing ticked, only a message is shown and Modify keeps its value.
			if (!moved)
			{
				MessageControl.Show(GetString(64476));
				return;
			}
			if (!Modify)
			{
				Modify = true;
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			bel8rY4PW55.FocusedRowHandle = -1;
			DataTable source = Rqi8IzZNZTM.DataSource as DataTable;
			DataTable target = T0H8reN24sW.DataSource as DataTable;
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
				MessageControl.Show(GetString(64512));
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

		private void SetSelectedRowsChecked(bool isChecked, bool sourceGrid)
		{
			GridView view = sourceGrid ? ID08r7Gl4WO : bel8rY4PW55;
			int[] rowHandles = view.GetSelectedRows();
			if (rowHandles.Length == 0)
			{
				MessageControl.Show(GetString(78884));
				return;
			}
			foreach (int rowHandle in rowHandles)
			{
				DataRow row = view.GetDataRow(rowHandle);
				row[GetString(7094)] = isChecked;
			}
		}

		private void ToggleSourceFocusedRow(object sender, EventArgs e)
		{
			DataRow row = ID08r7Gl4WO.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			bool isChecked = (bool)row[GetString(7094)];
			row[GetString(7094)] = !isChecked;
		}

		private void ToggleReplenishFocusedRow(object sender, EventArgs e)
		{
			DataRow row = bel8rY4PW55.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			bool isChecked = (bool)row[GetString(7094)];
			row[GetString(7094)] = !isChecked;
		}

		private void chkUseQuantity_CheckedChanged(object sender, EventArgs e)
		{
			rcI8r6OovS1.Enabled = !wAs8rWFvkHH.Checked;
		}

		private void chkCheckAllSource_CheckedChanged(object sender, EventArgs e)
		{
			DataTable table = Rqi8IzZNZTM.DataSource as DataTable;
			// Going through DefaultView changes only rows that pass the current filter.
			foreach (DataRowView rowView in table.DefaultView)
			{
				rowView[GetString(7094)] = o2B8rRt6Bjq.Checked;
			}
		}

		private void chkCheckAllReplenish_CheckedChanged(object sender, EventArgs e)
		{
			DataTable table = T0H8reN24sW.DataSource as DataTable;
			foreach (DataRowView rowView in table.DefaultView)
			{
				rowView[GetString(7094)] = oka8rt4LZkp.Checked;
			}
		}

		private void gridViewReplenish_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Guards against re-entry, because the handler writes back into cells of the same
			// view.
			if (bgZ8IsfKt9q)
			{
				return;
			}
			bgZ8IsfKt9q = true;
			DataRow row = bel8rY4PW55.GetDataRow(e.RowHandle);
			if ((e.Column.FieldName == GetString(174970) || e.Column.FieldName == GetString(174982)) && e.Value is double)
			{
				double value = (double)e.Value;
				if (e.Column.FieldName == GetString(174970))
				{
					// A quantity of zero or below becomes 1, then is kept to three decimals:
					// 2.34567 becomes 2.346.
					if (value <= 0d)
					{
						value = 1d;
					}
					value = Math.Round(value, 3);
				}
				else
				{
					// A negative value becomes 1, but zero is kept; two decimals are kept.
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
			bel8rY4PW55.RefreshData();
			bgZ8IsfKt9q = false;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			DataTable table = T0H8reN24sW.DataSource as DataTable;
			// Save runs in one transaction; a false result rolls everything back.
			Database.Instance.BeginTransaction();
			bool saved = ReplenishData.Save(table);
			if (!saved)
			{
				Database.Instance.Rollback();
				MessageControl.Show(GetString(64634));
				return;
			}
			Database.Instance.Commit();
			MessageControl.ShowInfo(GetString(64656));
			// Cleared only after commit, so a failed save leaves the dialog marked as changed.
			Modify = false;
		}

		private void UpdateButtonState()
		{
			qRj8rMkwnPr.Enabled = GBr8ImtsqBI;
			n0b8rht3Ars.Enabled = !GBr8ImtsqBI;
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			Filter();
		}

		private void btnFilterRight_Click(object sender, EventArgs e)
		{
			FilterRight();
		}

		private void calcDays_EditValueChanged(object sender, EventArgs e)
		{
			// Setting Value raises this event again, so the corrected value is filtered on that
			// pass.
			if (Kr68rD7VFRU.Value <= 0m)
			{
				Kr68rD7VFRU.Value = 1m;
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
			GridHelper.Print(T0H8reN24sW, Text);
		}

		public void Export()
		{
			GridHelper.Export(T0H8reN24sW, Text);
		}
	}
}
