/*
 * Contract for a validation outcome: a validity flag plus its messages.
 */
using System.Collections.Generic;

namespace SOLLATRA.Desktop.DataTransfer
{
    public interface IArgumentValidationResult
    {
        bool IsValid { get; }
        ICollection<string> Messages { get; }
    }
}
