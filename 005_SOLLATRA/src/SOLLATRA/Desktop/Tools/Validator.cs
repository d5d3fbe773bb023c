using System.Text.RegularExpressions;

namespace SOLLATRA.Desktop.Tools
{
    public class Validator : IValidator
    {
        public bool ValidateEmailAddress(string input)
        {
            return input != null && Regex.IsMatch(input, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
