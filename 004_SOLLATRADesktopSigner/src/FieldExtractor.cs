/*
 * Reads the signed signatures and then the empty signature fields from one stream through two
 * extractors that each instance creates for itself, and merges them into one sequence.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace SOLLATRA.Desktop.Signer
{
    public class FieldExtractor : IFieldExtractor
    {
        private readonly IEmptySignatureExtractor _emptySignatureExtractor = new EmptySignatureExtractor();
        private readonly ISignatureExtractor _signatureExtractor = new SignatureExtractor();

        public async Task<IEnumerable<ISignature>> GetAllFields(Stream stream, CancellationTokenSource cancellationTokenSource)
        {
            // Cancellation is checked once, before any reading, and the two extractions are not
            // cancelled.
            cancellationTokenSource.Token.ThrowIfCancellationRequested();
            var signatureFields = await _signatureExtractor.GetSignatures(stream);
            var emptySignatureFields = await _emptySignatureExtractor.GetEmtpySignatures(stream);
            // Union puts signed fields first and drops repeats under the elements' own equality.
            return signatureFields.Union(emptySignatureFields);
        }
    }
}
