/*
 * Carries the validator's messages and a flag that Validate sets true only when there are none.
 */
namespace SOLLATRA.Desktop.Profiles
{
    using System.Collections.Generic;

    public class DocumentProfileValidatorResult:IDocumentProfileValidatorResult
    {
        public IEnumerable<string> ValidationMessages { get; set; }
        public bool IsValid { get; set; }
    }
}
