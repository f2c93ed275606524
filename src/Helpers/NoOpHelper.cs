/*
 * Supplies an empty static method that the launcher calls during startup.
 */
using System.Windows.Forms;

namespace Helpers
{
    internal class NoOpHelper
    {
        static bool s_flag = false;

        internal static void DoNothing()
        {
        }
    }
}
