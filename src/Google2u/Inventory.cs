namespace Google2u
{
    public class Inventory : TextSheet
    {
        /// <summary>
        /// Only instance, created at type initialisation. The private constructor bars any other.
        /// </summary>
        public static readonly Inventory Instance = new Inventory();

        private Inventory() : base("Inventory")
        {
        }
    }
}
