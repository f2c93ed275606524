using System;
using System.Data;
using System.Windows.Forms;

using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        private void PLi8Iq2Qv9t(object sender, System.EventArgs e)
        {
            string msg = null;
            DataTable dt = null;
            int n = 0;  // 累计补货的记录数计数器
            bool outok = false; // 判断入库是否成功
            double qty = 0;
            string barcode = null;
            double costprice = 0, taxrate = 0;

            msg = (string)GetString(256548);
            if (!UDZFiftPmXyxbbkV2Wke(msg))
                return;
            dt = (DataTable)k8dc6kt1n9p2x83bQgFH(SpTDqwt17tcoR2bKShaf(gridControlRight.DataSource as DataTable));
            n = 0;
            // Starts true so an empty list, or one with only zero quantities, still commits and
            // reports 0.
            outok = true;
            yYR94Lt1YKG7NgqE1kqD(J9tqfWtPlrPbWDGRWoJ8());
            uMjVZut1ptEZCNDXxR7p(J9tqfWtPlrPbWDGRWoJ8());
            foreach (DataRow dr in dt.Rows)
            {
                qty = (double)dr[(string)GetString(174970)];
                // Zero quantities are skipped without being counted.
                if (qty == 0)
                    continue;
                barcode = dr[(string)GetString(7220)].ToString();
                costprice = 0;
                taxrate = 0;
                // 取成本价
                if (!ThisPublic.GetCostPrice(barcode, ref costprice, ref taxrate, -1))
                    continue;
                // The row's own cost price replaces the one just looked up, so the lookup only
                // decides whether the item is booked and supplies the tax rate.
                costprice = (double)dr[(string)GetString(174982)];
                msg = (string)GetString(256644) + qty.ToString((string)GetString(21730));
                // Only positive quantities are booked; a negative row leaves outok as it was and
                // is still counted.
                if (qty > 0)
                    outok = DataCRUD.AddLibIn((long)dr[(string)GetString(21388)], barcode, qty,
                        costprice, taxrate, dr[(string)GetString(8720)] as string, msg,
                        InOutType.InSupply, 0L, new bool[] { true });
                // Stop at the first failed booking so that nothing from this run is committed.
                if (!outok)
                    break;
                n++;
            }
            if (outok)
            {
                aGjWQrt1HiY9EHW9fuYI(J9tqfWtPlrPbWDGRWoJ8());
                msg = (string)GetString(256694) + n;
                kjNGjLt1xQaO4WleQZ5a(msg);
                vW8Ciwt1ubeKJbNM7Pee(simpleButton3, false);
            }
            else
            {
                QJXeK8t1ARIKXJ1ouRYa(J9tqfWtPlrPbWDGRWoJ8());
                p17iAgt1gDXXvYvRPrQ0(GetString(256668));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UDZFiftPmXyxbbkV2Wke(object e) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SpTDqwt17tcoR2bKShaf(object e) { return ((DataTable)e).DefaultView; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object k8dc6kt1n9p2x83bQgFH(object e) { return ((DataView)e).ToTable(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object J9tqfWtPlrPbWDGRWoJ8() { return DataMgr.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool yYR94Lt1YKG7NgqE1kqD(object e) { return ((DataMgr)e).Backup_BeforeResplenish(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void uMjVZut1ptEZCNDXxR7p(object e) { ((ZalneNex.Db.Sqlite)e).BeginTrans(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void aGjWQrt1HiY9EHW9fuYI(object e) { ((ZalneNex.Db.Sqlite)e).Commit(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QJXeK8t1ARIKXJ1ouRYa(object e) { ((ZalneNex.Db.Sqlite)e).Rollback(); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void kjNGjLt1xQaO4WleQZ5a(object e) { ZalneNex.Dev.PublicFunc.MsgSuccess((string)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void p17iAgt1gDXXvYvRPrQ0(object e) { ZalneNex.Dev.PublicFunc.MsgError((string)e); }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void vW8Ciwt1ubeKJbNM7Pee(object e, bool f) { ((Control)e).Enabled = f; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetString(int n) { return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(n); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
