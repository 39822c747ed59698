namespace QLabelSDK
{
    /// <summary>A serial counter of a label, as the data dialogs list it: its field ("^Cnn"),
    /// prompt and start value.</summary>
    public class SerialForamt
    {
        public string SerialID { get; set; }
        public string PromptText { get; set; }
        public string Value { get; set; }
    }

    /// <summary>A database column a label's data can take: its field ("^Fnn") and name.</summary>
    public class DBFieldFormat
    {
        public string DBFieldID { get; set; }
        public string ColumnName { get; set; }
    }
}
