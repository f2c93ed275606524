/*
 * Drives a customer display by building ESC-prefixed byte frames. WriteData shows an amount, and
 * ChangeCommandType sends a mode byte straight through the serial control that DisplayHandler
 * provides.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace obriTro.POS.Print
{
    public class DisplayHandler_8LED : DisplayHandler
    {
        public DisplayHandler_8LED(CommType ctType, string strCom) : base(ctType, strCom) { }

        protected override bool WriteData(params object[] args)
        {
            double dMoney = (double)args[1];
            // Formats with five integer and two decimal digits, so 12.5 becomes "00012.50" and the
            // frame is 3 + 8 + 1 = 12 bytes.
            string strData = dMoney.ToString("00000.00");

            byte[] cmd;

            cmd = new byte[3 + Encoding.ASCII.GetBytes(strData).Length + 1];
            cmd[0] = 0x1B; // ESC 
            cmd[1] = 0x51; // Q 
            cmd[2] = 0x41; // A 
            Encoding.ASCII.GetBytes(strData).CopyTo(cmd, 3);
            cmd[cmd.Length - 1] = 0x0d;

            return WriteData(cmd);
        }

        protected override bool ChangeCommandType(DisplayCommand dcType)
        {
            byte[] cmd = new byte[3];
            cmd[0] = 0x1b;
            cmd[1] = 0x73;

            cmd[2] = (byte)dcType;

            return m_serialControl.Write(cmd);
        }
    }
}
