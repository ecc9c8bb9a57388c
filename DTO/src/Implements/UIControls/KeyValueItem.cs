namespace DTO.Implements.UIControls
{
    /// <summary>
    /// A key with the text shown for it, e.g. as a list item bound by Key and Value.
    /// </summary>
    public class KeyValueItem<T>
    {
        public T Key { get; set; }
        public string Value { get; set; }

        public static KeyValueItem<T> From(T key, string value)
        {
            return new KeyValueItem<T> { Key = key, Value = value };
        }
    }
}
