using System.Drawing.Printing;

using obriTro.POS.POS;

namespace obriTro.POS.Print
{
    /// <summary>
    /// Implicit values ptPOS = 0, ptText = 1, ptData = 2 follow declaration order.
    /// </summary>
    public enum PrintType { ptPOS, ptText, ptData };
}
