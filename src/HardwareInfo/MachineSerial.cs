/*
 * Builds a machine identifier from hardware serial numbers, read through WMI queries and, for the
 * first IDE drive, through raw SMART control calls on the physical disk. GetMachineSerial is the
 * entry point. It tries the processor ID, then the IDE drive, then three Win32_DiskDrive readers,
 * then memory, and reports which step succeeded. Each reader catches its own exceptions and
 * returns an empty string on failure, so an empty result is what makes the chain move on.
 * GetBoardSerial reads the motherboard serial separately and is not part of that chain.
 */
using System;
using System.Management;
using System.Text;
using System.Runtime.InteropServices;

namespace HardwareInfo
{
    internal class MachineSerial
    {
        /// <summary>
        /// Sentinel compared against the IDE and disk drive results in GetMachineSerial; no method
        /// shown here returns it.
        /// </summary>
        private const string UnusableSerial = "UNUSABLE_SERIAL";

        /// <summary>
        /// The nested structures are passed by ref to DeviceIoControl, so their sequential layout,
        /// field order and SizeConst values fix the byte sizes that Marshal.SizeOf reports;
        /// reordering or resizing a field changes what the driver reads and writes.
        /// </summary>
        public class IdeDiskInfo
        {
            //GETVERSIONOUTPARAMS
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct GetVersionOutParams
            {
                /// <summary>
                /// Filled by the SMART_GET_VERSION call; only bIDEDeviceMap is read afterwards,
                /// first as a zero test and then as a per-drive bit mask.
                /// </summary>
                public byte bVersion;
                public byte bRevision;
                public byte bReserved;
                public byte bIDEDeviceMap;
                public uint fCapabilities;

                /// <summary>
                /// Fixed four-element array so the structure has a constant marshaled size.
                /// </summary>
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] dwReserved;
            }//GETVERSIONOUTPARAMS

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct IdSector
            {
                public ushort wGenConfig;
                public ushort wNumCyls;
                public ushort wReserved;
                public ushort wNumHeads;
                public ushort wBytesPerTrack;
                public ushort wBytesPerSector;
                public ushort wSectorsPerTrack;

                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
                public ushort[] wVendorUnique;
                /// <summary>
                /// Sits at byte offset 20: seven ushorts (14 bytes) plus wVendorUnique (6 bytes)
                /// come before it, and its 20 bytes end at offset 39, the same range the loop in
                /// GetPhysicalDriveSerial reads from the raw bBuffer.
                /// </summary>
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 20)]
                public string sSerialNumber;
                public ushort wBufferType;
                public ushort wBufferSize;
                public ushort wECCSize;
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 8)]
                public string sFirmwareRev;
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 40)]
                public string sModelNumber;
                public ushort wMoreVendorUnique;
                public ushort wDoubleWordIO;
                public ushort wCapabilities;
                public ushort wReserved1;
                public ushort wPIOTiming;
                public ushort wDMATiming;
                public ushort wBS;
                public ushort wNumCurrentCyls;
                public ushort wNumCurrentHeads;
                public ushort wNumCurrentSectorsPerTrack;
                public uint ulCurrentSectorCapacity;
                public ushort wMultSectorStuff;
                public uint ulTotalAddressableSectors;
                public ushort wSingleWordDMA;
                public ushort wMultiWordDMA;

                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 128)]
                public byte[] bReserved;

            }//IDENTIFY_DEVICE_DATA

            /// <summary>
            /// Register values sent along with the identify command; GetPhysicalDriveSerial sets
            /// every field but bReserved before the call.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct IdeRegs
            {
                public byte bFeaturesReg;
                public byte bSectorCountReg;

                public byte bSectorNumberReg;

                public byte bCylLowReg;

                public byte bCylHighReg;
                public byte bDriveHeadReg;
                public byte bCommandReg;
                public byte bReserved;
            }//IDEREGS

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct SrbIoControl
            {
                public uint HeaderLength;
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 8)]
                public string Signature;
                public uint Timeout;
                public uint ControlCode;
                public uint ReturnCode;
                public uint Length;
            }//SRB_IO_CONTROL

            /// <summary>
            /// Status bytes written by the driver ahead of the data buffer in SendCmdOutParams; the
            /// code shown does not inspect them.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct DriverStatus
            {
                public byte bDriverError;
                public byte bIDEError;

                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
                public byte[] bReserved;

                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
                public uint[] dwReserved;

            }//DRIVERSTATUS

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct SendCmdOutParams
            {
                public uint cBufferSize;
                public DriverStatus DriverStatus;
                /// <summary>
                /// Holds the 512 identify bytes requested through cBufferSize plus one extra byte;
                /// only indexes 20 to 40 are read.
                /// </summary>
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] bBuffer;
            }//SENDCMDOUTPARAMS

            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
            internal struct SendCmdInParams
            {
                public uint cBufferSize;
                public IdeRegs irDriveRegs;

                public byte bDriveNumber;

                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
                public byte[] bReserved;
                [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] dwReserved;
                /// <summary>
                /// A single placeholder byte, since the identify command sends no data of its own.
                /// </summary>
                public byte bBuffer;
            }//SENDCMDINPARAMS

            //kernel32.dll
            [DllImport("kernel32.dll", CharSet = CharSet.None, EntryPoint = "CloseHandle", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern int CloseHandle(uint p0);

            /// <summary>
            /// Handles travel as uint here, so the failure value is tested as 0xFFFFFFFF after the
            /// call.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.None, EntryPoint = "CreateFile", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern uint CreateFile(string p0, uint p1, uint p2, int p3, uint p4, uint p5, int p6);

            [DllImport("kernel32.dll", CharSet = CharSet.None, EntryPoint = "DeviceIoControl", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern int DeviceIoControl(uint p0, uint p1, ref SendCmdInParams p2, int p3, ref SendCmdOutParams p4, int p5, ref uint p6, int p7);

            /// <summary>
            /// Overload for SMART_GET_VERSION, which takes no input, so the input pointer and size
            /// are both passed as 0.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.None, EntryPoint = "DeviceIoControl", ExactSpelling = false, PreserveSig = true, SetLastError = false)]
            private static extern int DeviceIoControl(uint p0, uint p1, int p2, int p3, ref GetVersionOutParams p4, int p5, ref uint p6, int p7);


            /// <summary>
            /// IDE: reads the serial number of a physical drive
            /// </summary>
            public static string GetPhysicalDriveSerial(byte i)
            {
                // Returns an empty string when the drive cannot be opened or either control call
                // fails, and throws NotSupportedException on a non-NT platform. The handle is
                // closed on every path after it is opened. i picks the device path number, the bit
                // tested in bIDEDeviceMap and bDriveNumber.
                OperatingSystem os = Environment.OSVersion;
                string FindDrive;
                uint @as;
                int j;
                byte command;
                GetVersionOutParams versionParams = new GetVersionOutParams();
                SendCmdInParams inParams = new SendCmdInParams();
                SendCmdOutParams outParams = new SendCmdOutParams();
                // Receives the byte count from both DeviceIoControl calls; its value is never read
                // afterwards.
                uint s = 0;
                StringBuilder sb = new StringBuilder();

                if (os.Platform == PlatformID.Win32NT)
                {
                    //First hard disk: \\.\PhysicalDrive0, second hard disk: \\.\PhysicalDrive1
                    FindDrive = "\\\\.\\PhysicalDrive" + i.ToString();
                    // Requests read and write access, shares the device for read and write, and
                    // opens only an existing device, so an absent drive number fails here instead
                    // of creating anything.
                    @as = CreateFile(FindDrive, 3221225472U, 3U, 0, 3U, 0U, 0);//GENERIC_READ | GENERIC_WRITE where a public constant GENERIC_READ_WRITE = 0xC0000000;  FILE_SHARE_READ_WRITE = 0x3;  OPEN_EXISTING = 0x3;

                    if (@as == 0xFFFFFFFF)
                    {
                        return "";
                    }
                    else
                    {
                        //SMART_GET_VERSION
                        if (DeviceIoControl(@as, 475264U, 0, 0, ref versionParams, Marshal.SizeOf(versionParams), ref s, 0) == 0 || versionParams.bIDEDeviceMap <= 0)
                        {
                            // Reached when the version call fails or bIDEDeviceMap is 0, meaning
                            // no IDE device is reported; the handle is closed before returning.
                            CloseHandle(@as);
                            return "";
                        }

                        //ATAPI identify (0xA1) or ATA identify (0xEC)
                        command = ((versionParams.bIDEDeviceMap >> i) & 16) != 0 ? (byte)161 : (byte)236;

                        // The command chosen above tests bit 4 of the map after shifting it right
                        // by i: for map 0x11 and i 0, 0x11 & 16 is 16, so 161 is sent; for map
                        // 0x01, the result is 0 and 236 is sent.
                        inParams.cBufferSize = 512;
                        inParams.irDriveRegs.bFeaturesReg = 0;
                        inParams.irDriveRegs.bSectorCountReg = 1;
                        inParams.irDriveRegs.bCylLowReg = 0;
                        inParams.irDriveRegs.bCylHighReg = 0;
                        // Keeps 160 and moves the low bit of i into bit 4: drive 0 gives 160,
                        // drive 1 gives 176, and drive 2 gives 160 again.
                        inParams.irDriveRegs.bDriveHeadReg = (byte)(160 | ((i & 1) << 4));
                        inParams.irDriveRegs.bCommandReg = command;
                        // Unlike the register above, this carries the full drive index, not just
                        // its low bit.
                        inParams.bDriveNumber = i;

                        //SMART_RCV_DRIVE_DATA: get identify data
                        if (DeviceIoControl(@as, 508040U, ref inParams, Marshal.SizeOf(inParams), ref outParams, Marshal.SizeOf(outParams), ref s, 0) == 0)
                        {
                            CloseHandle(@as);
                            return "";
                        }

                        // Closing here is safe for the parse that follows because outParams
                        // already holds the buffer copied back from the call.
                        CloseHandle(@as);

                        //serial number: identify data bytes 20 to 39, byte pairs swapped
                        for (j = 20; j < 40; j += 2)
                        {
                            // Each pair of bytes is appended in swapped order: if bytes 20 and 21
                            // are 'B' and 'A', the builder gets "AB". Ten pairs give 20
                            // characters.
                            sb.Append((char)outParams.bBuffer[j + 1]);
                            sb.Append((char)outParams.bBuffer[j]);
                        }

                        // Trim strips the space padding from the serial, so a field of only spaces
                        // comes back as an empty string.
                        return sb.ToString().Trim();
                    }
                }
                else
                {
                    // GetIdeDiskSerial catches this and turns it into an empty string.
                    throw new NotSupportedException();
                }
            }
        }//class IdeDiskInfo

        /// <summary>
        /// Takes the first serial found: processor, IDE drive, disk drives, memory.
        /// Returns the source: 0 processor, 1 IDE drive, 2 to 4 disk drives, 5 memory.
        /// </summary>
        public static int GetMachineSerial(ref string serial)
        {
            // Each later step runs only while serial is still empty, so the first non-empty result
            // ends the chain. source starts at 0, which stands for the processor case.
            int source = 0;
            serial = GetCpuId();
            if (serial == "")
            {
                serial = GetIdeDiskSerial();
                // source is changed only when the result is non-empty and not the UnusableSerial
                // sentinel.
                if (serial != "" && serial != UnusableSerial)
                {
                    source = 1;
                }
            }
            if (serial == "")
            {
                serial = GetDiskDriveSerial();
                if (serial != "" && serial != UnusableSerial)
                {
                    source = 2;
                }
            }
            if (serial == "")
            {
                serial = GetDriveSerial();
                if (serial != "")
                {
                    source = 3;
                }
            }
            if (serial == "")
            {
                serial = GetHardDiskSerial();
                if (serial != "")
                {
                    source = 4;
                }
            }
            if (serial == "")
            {
                serial = GetMemorySerial();
                if (serial != "")
                {
                    source = 5;
                }
            }
            return source;
        }

        public static String GetCpuId()
        {
            // Reads ProcessorId from the first Win32_Processor instance only. A null value makes
            // ToString throw, and the catch returns an empty string.
            try
            {
                string Serial = "";
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    Serial = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                moc = null;
                mc = null;
                return Serial.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Motherboard serial
        /// </summary>
        public static string GetBoardSerial()
        {
            // Trims the base board serial; the null check keeps Trim off a null value.
            string Serial = "";
            {
                Serial = GetBaseBoardSerial();
                if (!string.IsNullOrEmpty(Serial))
                {
                    Serial = Serial.Trim();
                }
            }
            return Serial;
        }

        public static String GetBaseBoardSerial()
        {
            try
            {
                string Serial = "";
                ManagementClass mc = new ManagementClass("Win32_BaseBoard");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Picks the first instance whose HostingBoard is true. If that property is
                    // null, the cast throws and the catch returns an empty string.
                    if ((bool)mo["HostingBoard"])
                    {
                        // If no instance has HostingBoard true, Serial stays empty.
                        Serial = mo["SerialNumber"].ToString();
                        break;
                    }
                }
                moc = null;
                mc = null;
                // Returned untrimmed; GetBoardSerial does the trimming.
                return Serial;
            }
            catch
            {
                return "";
            }
        }

        //Memory
        public static String GetMemorySerial()
        {
            try
            {
                string Serial = "";
                ManagementClass mc = new ManagementClass("Win32_PhysicalMemory");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Only the first memory module is examined: the break runs after it whether or
                    // not its SerialNumber was null, so a null there yields an empty string even
                    // when other modules have a serial.
                    PropertyData PropertyDataObj = mo.Properties["SerialNumber"];
                    if (PropertyDataObj.Value != null)
                    {
                        Serial = PropertyDataObj.Value.ToString();
                    }
                    break;
                }
                moc = null;
                mc = null;
                return Serial.Trim();
            }
            catch
            {
                return "";
            }
        }


        //Hard Disk
        public static String GetHardDiskSerial()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                string Serial = "";
                foreach (ManagementObject mo in moc)
                {
                    // Uses the first Win32_DiskDrive instance in enumeration order; a null
                    // SerialNumber on that disk leaves the result empty.
                    PropertyData PropertyDataObj = mo.Properties["SerialNumber"];
                    if (PropertyDataObj.Value != null)
                    {
                        Serial = PropertyDataObj.Value.ToString();
                    }
                    break;
                }
                return Serial.Trim();
            }
            catch
            {
                return "";
            }
        }


        public static String GetDriveSerial()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                string Serial = "";
                foreach (ManagementObject mo in moc)
                {
                    // Reads the SerialNumber of the first Win32_DiskDrive instance; a null value
                    // gives an empty string.
                    PropertyData PropertyDataObj = mo.Properties["SerialNumber"];
                    if (PropertyDataObj.Value != null)
                    {
                        Serial = PropertyDataObj.Value.ToString();
                    }
                    break;
                }
                return Serial.Trim();
            }
            catch
            {
                return "";
            }
        }


        public static String GetDiskDriveSerial()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = mc.GetInstances();
                string Serial = "";
                foreach (ManagementObject mo in moc)
                {
                    // Reads the first Win32_DiskDrive instance only and trims the value before
                    // returning it.
                    PropertyData PropertyDataObj = mo.Properties["SerialNumber"];
                    if (PropertyDataObj.Value != null)
                    {
                        Serial = PropertyDataObj.Value.ToString();
                    }
                    break;
                }
                return Serial.Trim();
            }
            catch
            {
                return "";
            }
        }

        public static string GetIdeDiskSerial()
        {
            try
            {
                // Queries drive 0 only; any exception from the native path, including the non-NT
                // NotSupportedException, becomes an empty string.
                return IdeDiskInfo.GetPhysicalDriveSerial(0);
            }
            catch
            {
                return "";
            }
        }
    }
}
