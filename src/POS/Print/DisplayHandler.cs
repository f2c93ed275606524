/*
 * Drives a customer display over a serial port. SendData returns false at once when the display is
 * turned off. Otherwise, under one static lock, it builds a fresh handler for the configured type,
 * switches the indicator lamp, then hands the amounts to the subclass's WriteData, stopping with
 * false at the first step that fails. Subclasses put bytes on the wire through the protected
 * WriteData(byte[]).
 */
using System;
using obriTro.Data;

namespace obriTro.POS.Print
{
    /// <summary>
    /// 客显：按 SysCfg.m_dtDisplayType 选用客显型号，经 SysCfg.m_strDisplayPort 串口发送
    /// </summary>
    public abstract class DisplayHandler
    {
        public enum CommType { 无, 串口 };

        /// <summary>
        /// 客显指示灯（ESC s n）：'0' 全暗，'1' 单价，'2' 总计，'3' 收款，'4' 找零
        /// </summary>
        public enum DisplayCommand : byte
        {
            /// <summary>
            /// PriceAndTotal and ChangeMaling share 0x32, so both light the total lamp.
            /// </summary>
            Clear = 0x30,
            PriceAndTotal = 0x32,
            ChangeMaling = 0x32,
            saleRefreshDisplay = 0x34,
        }

        protected CommType m_ctUseCommType;
        protected string m_strUseComName;
        public SerialControl m_serialControl;

        private static object m_objLock = new object();

        protected DisplayHandler(CommType ctType, string strCom)
        {
            m_ctUseCommType = ctType;
            m_strUseComName = strCom;
            // With CommType.无 no port is opened and m_serialControl stays null, so every byte
            // write returns false.
            if (ctType == CommType.串口)
            {
                m_serialControl = SerialControl.Instance(strCom);
            }
        }

        /// <summary>
        /// 显示数据，args 为调用者传来的金额
        /// </summary>
        protected abstract bool WriteData(params object[] args);

        /// <summary>
        /// 切换指示灯
        /// </summary>
        protected abstract bool ChangeCommandType(DisplayCommand dcType);

        protected bool WriteData(byte[] data)
        {
            if (m_serialControl == null)
            {
                return false;
            }
            return m_serialControl.Write(data);
        }

        public static DisplayHandler GetDisplayHandler()
        {
            switch (SysCfg.m_dtDisplayType)
            {
                case DisplayType.dt8LED:
                    return new DisplayHandler_8LED(CommType.串口, SysCfg.m_strDisplayPort);
            }
            // Only dt8LED has a handler; any other display type yields null.
            return null;
        }

        /// <summary>
        /// 向客显发送：未启用客显时不发送
        /// </summary>
        public static bool SendData(DisplayCommand dcType, params object[] args)
        {
            if (!SysCfg.m_bUseDisplay)
            {
                return false;
            }
            lock (m_objLock)
            {
                // A new handler is built per send, so a changed display type or port applies from
                // the next send on.
                DisplayHandler handler = GetDisplayHandler();
                if (handler == null)
                {
                    return false;
                }
                if (!handler.ChangeCommandType(dcType))
                {
                    return false;
                }
                return handler.WriteData(args);
            }
        }
    }
}
