namespace FENTERIO.ClientSide.Rules
{
    public class LengthVRClass
    {
        public int max;
        public int min;

        /// <summary>
        /// True when the trimmed text is shorter than min or longer than max characters.
        /// </summary>
        public bool ValidationLength(string text)
        {
            int length = text == null ? 0 : text.Trim().Length;
            return length < min || length > max;
        }
    }
}
