/*
 * A single on/off switch for long-term validation, which the validator never reads.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class LongTermValidation
    {
        public bool Enabled { get; set; }
    }
}
