/*
 * Gathers fixed values behind static read-only properties: strings under key and memory names,
 * integer offsets and data values, section and key names in server and client variants, and a
 * count. Every getter carries the NoInlining attribute, so the JIT compiles each read as a real
 * call rather than copying the value into the caller. Six strings are held in private properties
 * ending in Value and reach callers only through public pass-through properties, for example
 * ClientMemory over ClientMemoryValue and ReadHKey over ReadHKeyValue. The class keeps no state
 * and is never written to, so a value can be read in any order, from any thread.
 */
namespace ZalneNex.Reg
{
    /// <summary>
    /// Only static members are declared here, so instances carry nothing. Callers read the values
    /// through the type name.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// A string literal, so each call returns the same interned instance.
        /// </summary>
        public static string OriginalKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "ORIGINAL_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Paired in name with AlgorithmGeieralHKey, AlgorithmGeieralLKey and
        /// AlgorithmGeieralKey_HardID below. The misspelt stem is the real member name and must be
        /// used as written.
        /// </summary>
        public static string AlgorithmGeieralKey_2 { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "ALGORITHM_KEY_2_PLACEHOLDER"; }
        
        /// <summary>
        /// Private backing value: code outside the class reads it only through ReadHKey. Change the
        /// literal here and leave the public name alone.
        /// </summary>
        private static string ReadHKeyValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "READ_H_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for the public ReadLKey.
        /// </summary>
        private static string ReadLKeyValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "READ_L_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for the public WriteHKey.
        /// </summary>
        private static string WriteHKeyValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "WRITE_H_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for the public WriteLKey.
        /// </summary>
        private static string WriteLKeyValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "WRITE_L_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for ServerMemory, which sits beside the ServerMemoryAddress offset.
        /// </summary>
        private static string ServerMemoryValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "SERVER_MEMORY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for ClientMemory, the counterpart of ClientMemoryAddress.
        /// </summary>
        private static string ClientMemoryValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "CLIENT_MEMORY_PLACEHOLDER"; }
        
        /// <summary>
        /// Backing value for TestMemory, the counterpart of TestMemoryAddress.
        /// </summary>
        private static string TestMemoryValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "TEST_MEMORY_PLACEHOLDER"; }
        
        /// <summary>
        /// 算法密钥
        /// </summary>
        public static string AlgorithmGeieralHKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "ALGORITHM_H_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// The low-named partner of AlgorithmGeieralHKey. Both are plain literals and are not
        /// derived from each other.
        /// </summary>
        public static string AlgorithmGeieralLKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "ALGORITHM_L_KEY_PLACEHOLDER"; }
        
        /// <summary>
        /// Returned as a literal int. Nothing in this class combines it with AlgorithmDataResult.
        /// </summary>
        public static int AlgorithmData { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x181945A; }
        
        /// <summary>
        /// 密授的计算结果
        /// </summary>
        public static int AlgorithmDataResult { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x2A23F5B1; }

        /// <summary>
        /// A fixed string named for the hardware ID. Nothing here appends it to anything.
        /// </summary>
        public static string HardIDAddition { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "HARD_ID_ADDITION_PLACEHOLDER"; }
        
        /// <summary>
        /// A fixed string named for the hardware ID, separate from HardIDAddition. Neither is
        /// computed from the other.
        /// </summary>
        public static string AlgorithmGeieralKey_HardID { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "ALGORITHM_KEY_HARD_ID_PLACEHOLDER"; }
        
        /// <summary>
        /// 服务端的内存地址偏移
        /// </summary>
        public static int ServerMemoryAddress { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x7; }
        
        /// <summary>
        /// 客户端的内存地址偏移
        /// </summary>
        public static int ClientMemoryAddress { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0xB8; }
        
        /// <summary>
        /// 判据操作的内存地址偏移
        /// </summary>
        public static int TestMemoryAddress { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x16D; }
        
        /// <summary>
        /// 加密锁操作的内存地址偏移
        /// </summary>
        public static int LockIDAddress { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x190; }
        
        /// <summary>
        /// The section name that goes with the KEY_ names below. Those names come in server and
        /// client sets.
        /// </summary>
        public static string REG_SEC { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "REG_SECTION_PLACEHOLDER"; }
        
        /// <summary>
        /// The server key set is DATE, FILE, NAME and SN, which the client set mirrors. Keep both
        /// sets in step when adding a name.
        /// </summary>
        public static string KEY_DATE_SERVER { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_DATE_SERVER_PLACEHOLDER"; }
        
        public static string KEY_FILE_SERVER { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_FILE_SERVER_PLACEHOLDER"; }
        
        public static string KEY_NAME_SERVER { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_NAME_SERVER_PLACEHOLDER"; }
        
        /// <summary>
        /// Has no server or client variant.
        /// </summary>
        public static string KEY_REG_TYPE { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_REG_TYPE_PLACEHOLDER"; }
        
        /// <summary>
        /// 序列号
        /// </summary>
        public static string KEY_SN_SERVER { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_SN_SERVER_PLACEHOLDER"; }
        
        /// <summary>
        /// Has no server or client variant.
        /// </summary>
        public static string KEY_USER_ID { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_USER_ID_PLACEHOLDER"; }
        
        /// <summary>
        /// The client counterpart of KEY_DATE_SERVER.
        /// </summary>
        public static string KEY_DATE_CLIENT { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_DATE_CLIENT_PLACEHOLDER"; }
        
        /// <summary>
        /// The client counterpart of KEY_FILE_SERVER.
        /// </summary>
        public static string KEY_FILE_CLIENT { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_FILE_CLIENT_PLACEHOLDER"; }
        
        /// <summary>
        /// The client counterpart of KEY_NAME_SERVER.
        /// </summary>
        public static string KEY_NAME_CLIENT { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_NAME_CLIENT_PLACEHOLDER"; }
        
        /// <summary>
        /// 序列号
        /// </summary>
        public static string KEY_SN_CLIENT { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => "KEY_SN_CLIENT_PLACEHOLDER"; }
        
        /// <summary>
        /// Written in hex like the other ints. The only count in the class; nothing here reads it.
        /// </summary>
        public static int SERVER_NOLIMIT_COUNT { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 0x3E8; }
        
        /// <summary>
        /// 客户端的内存字符串密授
        /// </summary>
        public static string ClientMemory { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => ClientMemoryValue; }
        
        /// <summary>
        /// 判据操作的内存字符串密授
        /// </summary>
        public static string TestMemory { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => TestMemoryValue; }
        
        /// <summary>
        /// 服务端的内存字符串密授
        /// </summary>
        public static string ServerMemory { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => ServerMemoryValue; }
        
        /// <summary>
        /// Passes through WriteHKeyValue unchanged, so it always equals that private literal.
        /// </summary>
        public static string WriteHKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => WriteHKeyValue; }
        
        /// <summary>
        /// Passes through WriteLKeyValue unchanged.
        /// </summary>
        public static string WriteLKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => WriteLKeyValue; }
        
        /// <summary>
        /// Passes through ReadHKeyValue unchanged.
        /// </summary>
        public static string ReadHKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => ReadHKeyValue; }
        
        /// <summary>
        /// Passes through ReadLKeyValue unchanged. It is the last of the six public wrappers over
        /// private Value properties.
        /// </summary>
        public static string ReadLKey { [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => ReadLKeyValue; }
    }
}
