using DevExpress.XtraEditors;

namespace obriTro.Report {
	public partial class dlgGoodsView_Query : XtraForm {
		private void chkMin1_CheckedChanged(object sender, System.EventArgs e) {
			calcMin1.Enabled = chkMin1.Checked;
		}

		private void chkMax1_CheckedChanged(object sender, System.EventArgs e) {
			calcMax1.Enabled = chkMax1.Checked;
		}

		private void chkMin2_CheckedChanged(object sender, System.EventArgs e) {
			calcMin2.Enabled = chkMin2.Checked;
		}

		private void chkMax2_CheckedChanged(object sender, System.EventArgs e) {
			calcMax2.Enabled = chkMax2.Checked;
		}

		private void chkMin3_CheckedChanged(object sender, System.EventArgs e) {
			calcMin3.Enabled = chkMin3.Checked;
		}

		private void chkMax3_CheckedChanged(object sender, System.EventArgs e) {
			calcMax3.Enabled = chkMax3.Checked;
		}

		private void chkMin4_CheckedChanged(object sender, System.EventArgs e) {
			calcMin4.Enabled = chkMin4.Checked;
		}

		private void chkMax4_CheckedChanged(object sender, System.EventArgs e) {
			calcMax4.Enabled = chkMax4.Checked;
		}

		private void chkMin5_CheckedChanged(object sender, System.EventArgs e) {
			calcMin5.Enabled = chkMin5.Checked;
		}

		private void chkMax5_CheckedChanged(object sender, System.EventArgs e) {
			calcMax5.Enabled = chkMax5.Checked;
		}

		private void chkMin6_CheckedChanged(object sender, System.EventArgs e) {
			calcMin6.Enabled = chkMin6.Checked;
		}

		private void chkMax6_CheckedChanged(object sender, System.EventArgs e) {
			calcMax6.Enabled = chkMax6.Checked;
		}

		private void chkMin7_CheckedChanged(object sender, System.EventArgs e) {
			calcMin7.Enabled = chkMin7.Checked;
		}

		private void chkMax7_CheckedChanged(object sender, System.EventArgs e) {
			calcMax7.Enabled = chkMax7.Checked;
		}

		private void chkMin8_CheckedChanged(object sender, System.EventArgs e) {
			calcMin8.Enabled = chkMin8.Checked;
		}

		private void chkMax8_CheckedChanged(object sender, System.EventArgs e) {
			calcMax8.Enabled = chkMax8.Checked;
		}

		private void chkMin9_CheckedChanged(object sender, System.EventArgs e) {
			calcMin9.Enabled = chkMin9.Checked;
		}

		private void chkMax9_CheckedChanged(object sender, System.EventArgs e) {
			calcMax9.Enabled = chkMax9.Checked;
		}

		private void chkMin10_CheckedChanged(object sender, System.EventArgs e) {
			calcMin10.Enabled = chkMin10.Checked;
		}

		private void chkMax10_CheckedChanged(object sender, System.EventArgs e) {
			calcMax10.Enabled = chkMax10.Checked;
		}

		private void chkMin11_CheckedChanged(object sender, System.EventArgs e) {
			calcMin11.Enabled = chkMin11.Checked;
		}

		private void chkMax11_CheckedChanged(object sender, System.EventArgs e) {
			calcMax11.Enabled = chkMax11.Checked;
		}

		private void chkMin12_CheckedChanged(object sender, System.EventArgs e) {
			calcMin12.Enabled = chkMin12.Checked;
		}

		private void chkMax12_CheckedChanged(object sender, System.EventArgs e) {
			calcMax12.Enabled = chkMax12.Checked;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
