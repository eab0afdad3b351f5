namespace Google2u
{
    public class Words : TextSheet
    {
        /// <summary>
        /// Created once when the type initialises. Others are barred by the private constructor.
        /// </summary>
        public static readonly Words Instance = new Words();

        private Words() : base("Words")
        {
        }
    }
}
