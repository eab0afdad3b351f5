namespace Google2u
{
    public class Photos : TextSheet
    {
        /// <summary>
        /// Created once at type initialisation. Use this instead of constructing a new one.
        /// </summary>
        public static readonly Photos Instance = new Photos();

        private Photos() : base("Photos")
        {
        }
    }
}
