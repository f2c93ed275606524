using DevExpress.XtraEditors;

namespace obriTro.Report {
	public partial class dlgGoodsView_Query : XtraForm {
		private void hf1NTyo3wf_CheckedChanged(object e, System.EventArgs f) {
			HsPN3MG0p9.Enabled = hf1NTyo3wf.Checked;
		}

		private void HaRNMvK3ls_CheckedChanged(object e, System.EventArgs f) {
			qgMNtXlP2i.Enabled = HaRNMvK3ls.Checked;
		}

		private void tPwNZc6CbJ_CheckedChanged(object e, System.EventArgs f) {
			tEKNej7SFs.Enabled = tPwNZc6CbJ.Checked;
		}

		private void jTWNYIrvQk_CheckedChanged(object e, System.EventArgs f) {
			N6VN4bpjyR.Enabled = jTWNYIrvQk.Checked;
		}

		private void RloNFkL4CX_CheckedChanged(object e, System.EventArgs f) {
			RcmN1bukfg.Enabled = RloNFkL4CX.Checked;
		}

		private void K2qNKHHA1d_CheckedChanged(object e, System.EventArgs f) {
			u1fNbr3NVn.Enabled = K2qNKHHA1d.Checked;
		}

		private void jf2NfKh3uO_CheckedChanged(object e, System.EventArgs f) {
			pwlNhsLXC4.Enabled = jf2NfKh3uO.Checked;
		}

		private void jn6NEj7SYy_CheckedChanged(object e, System.EventArgs f) {
			hKtNXrM9ES.Enabled = jn6NEj7SYy.Checked;
		}

		private void iFpNnGmLwA_CheckedChanged(object e, System.EventArgs f) {
			RaoNV9DsI5.Enabled = iFpNnGmLwA.Checked;
		}

		private void Rv6NCjvRr4_CheckedChanged(object e, System.EventArgs f) {
			yuSNuPwieE.Enabled = Rv6NCjvRr4.Checked;
		}

		private void apmIrr4mYa_CheckedChanged(object e, System.EventArgs f) {
			PaVIJSPerH.Enabled = apmIrr4mYa.Checked;
		}

		private void VoaI5muY9p_CheckedChanged(object e, System.EventArgs f) {
			sYbNmSUDgT.Enabled = VoaI5muY9p.Checked;
		}

		private void qCpIo0BpDJ_CheckedChanged(object e, System.EventArgs f) {
			at5I8JUpvL.Enabled = qCpIo0BpDJ.Checked;
		}

		private void kJ2IkAS9xu_CheckedChanged(object e, System.EventArgs f) {
			QuxNy1XEi1.Enabled = kJ2IkAS9xu.Checked;
		}

		private void nKcIOsnP8B_CheckedChanged(object e, System.EventArgs f) {
			tJONgVmNhd.Enabled = nKcIOsnP8B.Checked;
		}

		private void TrRI7UuBuW_CheckedChanged(object e, System.EventArgs f) {
			o5mNG7CGs2.Enabled = TrRI7UuBuW.Checked;
		}

		private void mhKIQxYq5m_CheckedChanged(object e, System.EventArgs f) {
			JMtNsEFgbt.Enabled = mhKIQxYq5m.Checked;
		}

		private void yH9Nz3v8Fg_CheckedChanged(object e, System.EventArgs f) {
			FDQNqM0uNf.Enabled = yH9Nz3v8Fg.Checked;
		}

		private void nihIHmF8uH_CheckedChanged(object e, System.EventArgs f) {
			VvWIWER3hM.Enabled = nihIHmF8uH.Checked;
		}

		private void GRWI97M5va_CheckedChanged(object e, System.EventArgs f) {
			OZgIlWkjHP.Enabled = GRWI97M5va.Checked;
		}

		private void jwpIRu8afW_CheckedChanged(object e, System.EventArgs f) {
			dTLI6nhxw5.Enabled = jwpIRu8afW.Checked;
		}

		private void PqoIjLK9LB_CheckedChanged(object e, System.EventArgs f) {
			Vi4ILYbEuG.Enabled = PqoIjLK9LB.Checked;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && EixNwJNsui != null) {
				EixNwJNsui.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
