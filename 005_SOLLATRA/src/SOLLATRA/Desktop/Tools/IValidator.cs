/*
 * Contract with one check: whether a string is an acceptable email address.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface IValidator
    {
        bool ValidateEmailAddress(string input);
    }
}
