/*
 * Collects validation messages and derives validity from them.
 */
using System.Collections.Generic;
using System.Linq;

namespace SOLLATRA.Desktop.DataTransfer
{
    public class ArgumentValidationResult : IArgumentValidationResult
    {
        public bool IsValid {
            get {
                // Valid only while the list is empty, so adding any message makes the result
                // invalid.
                return !Messages.Any();
            }
        }
        public ICollection<string> Messages { get; } = new List<string>();
    }
}
