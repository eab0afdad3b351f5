namespace Google2u
{
    public class Sentences : TextSheet
    {
        /// <summary>
        /// The one instance of this sheet. The constructor is private, so callers use this.
        /// </summary>
        public static readonly Sentences Instance = new Sentences();

        private Sentences() : base("Sentences")
        {
        }
    }
}
