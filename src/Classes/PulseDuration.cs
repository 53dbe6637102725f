namespace DeraggerSoftware.Classes
{
    /// <summary>
    /// One choice of an SSR pulse duration: the text a combo box shows and the value written to
    /// the deragger.
    /// </summary>
    public class PulseDuration
    {
        public PulseDuration(string _text, int _value)
        {
            Text = _text;
            Value = _value;
        }

        /// <summary>
        /// The text shown, for example "100 mS"
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The register value for this duration
        /// </summary>
        public int Value { get; set; }
    }
}
