using System.Text.RegularExpressions;

namespace FENTERIO.ClientSide.Rules
{
    public class EmailValidationClass
    {
        /// <summary>
        /// True when the text is not an e-mail address (name@domain.tld); an empty text is not one.
        /// </summary>
        public bool EmailValidation(string email)
        {
            return email == null || !Regex.IsMatch(email.Trim(), @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
    }
}
