namespace Google2u
{
    public class JournalJ : TextSheet
    {
        /// <summary>
        /// Sole instance, built once when the type initialises. Nothing else can construct one.
        /// </summary>
        public static readonly JournalJ Instance = new JournalJ();

        private JournalJ() : base("JournalJ")
        {
        }
    }
}
