/*
 * Contracts for checking a document profile and for its result, which holds settable validation
 * messages and a validity flag.
 */
namespace SOLLATRA.Desktop.Profiles
{
    using System.Collections.Generic;

    public interface IDocumentProfileValidator
    {
        IDocumentProfileValidatorResult Validate(DocumentProfile documentProfile);
    }

    public interface IDocumentProfileValidatorResult
    {

        IEnumerable<string> ValidationMessages { get; set; }
        bool IsValid { get; set; }
    }
}
