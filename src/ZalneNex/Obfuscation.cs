// The obfuscator's string table and runtime initialiser, which the decompiled code calls and which
// are not in the tree. The decoder is not written: it returns an empty string (README, "Obfuscation").
namespace sESkYBEWshntw7Yheu
{
    public class pjDmcmepljerU57wPe
    {
        public static string Fc58WKhcMqM(int id)
        {
            return string.Empty;
        }
    }
}

namespace pgRiG4LbW8VDZKE3Xj
{
    public class wISB4duN2ZdnRwv79n
    {
        public static void lB6ZVhczR6msm()
        {
        }
    }
}
