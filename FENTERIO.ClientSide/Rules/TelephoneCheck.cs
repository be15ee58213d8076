using System.Text.RegularExpressions;

namespace FENTERIO.ClientSide.Rules
{
    public class TelephoneCheck
    {
        public int max = 14;
        public int min = 7;

        /// <summary>
        /// True when the text is not a telephone number: digits, with "-" between groups (as in
        /// 010-12345678), from min to max characters long.
        /// </summary>
        public bool Telephone(string telephone)
        {
            if (telephone == null)
            {
                return true;
            }
            telephone = telephone.Trim();
            return telephone.Length < min || telephone.Length > max || !Regex.IsMatch(telephone, @"^\d+(-\d+)*$");
        }
    }
}
