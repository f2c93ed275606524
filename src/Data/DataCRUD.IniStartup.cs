/*
 * Forwards an integer write to ZalneNex.Db.Ini.IniDbWriteInt and returns its result, and
 * separately runs an argument-free external routine.
 */
using System.Runtime.CompilerServices;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WriteIniDbInt(object key, int value)
        {
            // The cast throws InvalidCastException for a non-string key, while a null key passes
            // through as null.
            return ZalneNex.Db.Ini.IniDbWriteInt((string)key, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunStartupRoutine()
        {
            pgRiG4LbW8VDZKE3Xj.wISB4duN2ZdnRwv79n.lB6ZVhczR6msm();
        }
    }
}
