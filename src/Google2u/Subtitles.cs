namespace Google2u
{
    public class Subtitles : TextSheet
    {
        /// <summary>
        /// Single instance created at type initialisation. No other instance can be made.
        /// </summary>
        public static readonly Subtitles Instance = new Subtitles();

        private Subtitles() : base("Subtitles")
        {
        }
    }
}
