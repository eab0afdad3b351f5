namespace Google2u
{
    public class Names : TextSheet
    {
        /// <summary>
        /// The single shared instance. The private constructor stops further instances.
        /// </summary>
        public static readonly Names Instance = new Names();

        private Names() : base("Names")
        {
        }
    }
}
