namespace Google2u
{
    public class WindowsNames : TextSheet
    {
        /// <summary>
        /// Sole instance. The private constructor keeps every caller on this object.
        /// </summary>
        public static readonly WindowsNames Instance = new WindowsNames();

        private WindowsNames() : base("WindowsNames")
        {
        }
    }
}
