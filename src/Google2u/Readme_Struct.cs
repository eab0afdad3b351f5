namespace Google2u
{
    public class Readme_Struct : TextSheet
    {
        /// <summary>
        /// Built once at type initialisation. The private constructor prevents others.
        /// </summary>
        public static readonly Readme_Struct Instance = new Readme_Struct();

        private Readme_Struct() : base("Readme_Struct")
        {
        }
    }
}
