namespace Obsalin
{
    public static class Module1
    {
        /// <summary>
        /// The helper through which the code hides its own strings. It decodes nothing: the text it
        /// is given comes back unchanged.
        /// </summary>
        public static string SERT(string text, int number)
        {
            return text;
        }
    }
}
