namespace Google2u
{
    public class Readme_Cmd : TextSheet
    {
        /// <summary>
        /// Only instance of this sheet. The constructor is private, so none other exists.
        /// </summary>
        public static readonly Readme_Cmd Instance = new Readme_Cmd();

        private Readme_Cmd() : base("Readme_Cmd")
        {
        }
    }
}
