/*
 * Defines three print output kinds, numbered 0 to 2: ptPOS, ptText, ptData.
 */
using System.Drawing.Printing;


namespace obriTro.POS.Print
{
    public enum PrintType { ptPOS, ptText, ptData };
}
