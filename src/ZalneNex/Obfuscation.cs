// The obfuscator's string table, which the decompiled code calls and which is not in the tree. The decoder is not written: it returns an empty string (README, "Obfuscation").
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

