namespace Google2u
{
    public class Readme_Color : TextSheet
    {
        /// <summary>
        /// Sole shared instance, created when the type is first initialised.
        /// </summary>
        public static readonly Readme_Color Instance = new Readme_Color();

        private Readme_Color() : base("Readme_Color")
        {
        }
    }
}
