/*
 * Pairs a key with a display value; ToString gives the value's text, or an empty string when Value
 * is null, so a list control shows only the value.
 */
namespace ZalneNex.Utility
{
    /// <summary>
    /// 下拉框的一项：按 Key 取值，显示 Value
    /// </summary>
    public class KeyValuePairEx<TKey, TValue>
    {
        public TKey Key { get; private set; }
        public TValue Value { get; private set; }

        public KeyValuePairEx(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Value == null ? "" : Value.ToString();
        }
    }
}
