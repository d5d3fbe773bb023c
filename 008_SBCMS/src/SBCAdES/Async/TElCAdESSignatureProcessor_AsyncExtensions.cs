using System.Threading.Tasks;
using SBConstants;
using SBStrUtils;
using SBUtils;


namespace SBCAdES.Async
{
    /// <summary>
    /// Every member wraps one synchronous call on the processor in Task.Factory.StartNew and
    /// returns that task without waiting for it. Nothing in this class locks the processor, so two
    /// tasks started on the same instance can run at the same time against the same signature.
    /// </summary>
    public static class TElCAdESSignatureProcessor_AsyncExtensions
    {
        /// <summary>
        /// The method upgrades current signature to archive form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ArchivalTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task ArchiveAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            // StartNew queues the work on TaskScheduler.Current, not always the thread pool. If
            // the caller is itself running inside a task on a custom or UI-bound scheduler, this
            // work lands on that scheduler too.
            return Task.Factory.StartNew(() =>
            {
                // A null obj is not checked before queuing. The resulting NullReferenceException
                // is thrown inside the task and reaches the caller only when the task is awaited
                // or its Exception is read.
                obj.Archive(ArchivalTSPClient);
            });
        }

        /// <summary>
        /// The method upgrades current signature to archive form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ArchivalTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task ArchiveBaselineAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            // ArchivalTSPClient is captured by reference, not copied. Whatever state that client
            // has when the task actually runs is what ArchiveBaseline sees.
            return Task.Factory.StartNew(() =>
            {
                obj.ArchiveBaseline(ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Checks if the signature is in -A form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -A form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToAAsync(this TElCAdESSignatureProcessor obj)
        {
            // Task<bool>.Factory is used so the bool result travels in the task. Any exception
            // from CanUpgradeToA faults the task instead of producing false.
            return Task<bool>.Factory.StartNew(() =>
            {
                // The check runs against the processor's state at the moment the task executes. An
                // upgrade task started earlier on the same instance may or may not have finished
                // by then.
                var result = obj.CanUpgradeToA();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -LTA form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -LTA form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToBaselineLTAAsync(this TElCAdESSignatureProcessor obj)
        {
            // Like the other capability checks, this one reads the processor's state only when it
            // runs, not when the task was created.
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToBaselineLTA();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -C form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -C form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToCAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToC();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -T form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -T form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToTAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToT();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -X form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -X form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToX();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XL form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -XL form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXLAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToXL();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -XLType1 form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXLType1Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToXLType1();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -XLType2 form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXLType2Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToXLType2();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -XType1 form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXType1Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToXType1();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if -XType2 form already present, False otherwise.</returns>
        public static Task<bool> CanUpgradeToXType2Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.CanUpgradeToXType2();
                return result;
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-B profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        public static Task CreateBaselineBAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert)
        {
            // Cert is captured by reference, so the certificate object must stay valid until the
            // task has finished.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineB(Cert);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-B profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        public static Task CreateBaselineBAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain)
        {
            // Chain is read when the task runs. Adding certificates to it or removing them before
            // completion changes what CreateBaselineB sees.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineB(Cert, Chain);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-B profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        public static Task CreateBaselineBAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType)
        {
            // ContentType is passed as the same array the caller holds. Writing to that array
            // before the task completes changes the bytes CreateBaselineB receives.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineB(Cert, Chain, ContentType);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-LT profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineLTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // The TSP request happens on the background task, so the network wait is kept off the
            // caller's thread. Failures from the client come back as a faulted task.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineLT(Cert, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-LT profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineLTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // Chain and ContentType are shared with the caller, not copied, just as in the other
            // overloads that take them.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineLT(Cert, Chain, ContentType, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-LTA profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ArchivalTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineLTAAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            // TSPClient and ArchivalTSPClient may be the same instance. This wrapper passes them
            // through unchanged and adds no synchronisation between the two roles.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineLTA(Cert, TSPClient, ArchivalTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-LTA profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ArchivalTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineLTAAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            // Argument order matches CreateBaselineLTA(Cert, Chain, TSPClient, ArchivalTSPClient).
            // Swapping the two clients still compiles, because both have the same type.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineLTA(Cert, Chain, TSPClient, ArchivalTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-T profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // This returns at once. The signature is changed only when the returned task
            // completes, so it must be awaited before the result is read or saved.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineT(Cert, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to Baseline-T profile.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateBaselineTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // The overload is chosen at compile time by argument count. All four arguments are
            // forwarded unchanged.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBaselineT(Cert, Chain, ContentType, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to BES form with T protection via appropriate timestamp calculated over the whole signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        public static Task CreateBESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert)
        {
            // No TSP client is taken here, so any timestamp work depends on the processor's own
            // configuration.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBES(Cert);
            });
        }

        /// <summary>
        /// The method extends signature to BES form with T protection via appropriate timestamp calculated over the whole signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        public static Task CreateBESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBES(Cert, Chain);
            });
        }

        /// <summary>
        /// The method extends signature to BES form with T protection via appropriate timestamp calculated over the whole signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        public static Task CreateBESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType)
        {
            // ContentType is shared with the caller until the task completes.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateBES(Cert, Chain, ContentType);
            });
        }

        /// <summary>
        /// The method extends signature to -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateCAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // Exceptions from CreateC fault the task. If the caller never observes the task, the
            // failure goes unnoticed.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateC(Cert, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="InsertCertAndRevValues">
        /// Set to false in order to include only references to validation data in the signature. Set to true to embed the validation data directly in the signature.
        /// </param>
        public static Task CreateCAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, bool InsertCertAndRevValues)
        {
            // InsertCertAndRevValues is a value copy, so its setting is fixed when the task is
            // created. The reference arguments are read only when it runs.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateC(Cert, Chain, ContentType, TSPClient, InsertCertAndRevValues);
            });
        }

        /// <summary>
        /// The method extends the signature to the EPES form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="PolicyID">
        /// OID of the policy in question.
        /// </param>
        /// <param name="PolicyHashAlg">
        /// Hash algorithm that was used for the signature policy.
        /// </param>
        /// <param name="PolicyHash">
        /// Hash of the signature policy document.
        /// </param>
        /// <param name="URI">
        /// Policy URI to add.
        /// </param>
        /// <param name="UNOrganization">
        /// Organization to be specified in the user notice URL.
        /// </param>
        /// <param name="UNNumbers">
        /// An array of numbers to be specified in the user notice URL.
        /// </param>
        /// <param name="ExplicitText">
        /// Explicit text to be specified in the user notice URL.
        /// </param>
        public static Task CreateEPESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash, string URI, string UNOrganization, int[] UNNumbers, string ExplicitText)
        {
            // All ten arguments are captured by the closure. The arrays PolicyID, PolicyHash,
            // UNNumbers and ContentType are shared with the caller, so they must not be changed
            // until the task ends.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateEPES(Cert, Chain, ContentType, PolicyID, PolicyHashAlg, PolicyHash, URI, UNOrganization, UNNumbers, ExplicitText);
            });
        }

        /// <summary>
        /// The method extends the signature to the EPES form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="PolicyID">
        /// OID of the policy in question.
        /// </param>
        /// <param name="PolicyHashAlg">
        /// Value of the id-aa-ets-sigPolicyId attribute, containing policy information.
        /// </param>
        /// <param name="PolicyHash">
        /// Hash of the signature policy document.
        /// </param>
        public static Task CreateEPESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash)
        {
            return Task.Factory.StartNew(() =>
            {
                // PolicyHashAlg is an int, so it is copied at call time. PolicyID and PolicyHash
                // are shared arrays.
                obj.CreateEPES(Cert, PolicyID, PolicyHashAlg, PolicyHash);
            });
        }

        /// <summary>
        /// The method extends the signature to the EPES form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="PolicyID">
        /// OID of the policy in question.
        /// </param>
        /// <param name="PolicyHashAlg">
        /// Value of the id-aa-ets-sigPolicyId attribute, containing policy information.
        /// </param>
        /// <param name="PolicyHash">
        /// Hash of the signature policy document.
        /// </param>
        public static Task CreateEPESAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, byte[] ContentType, byte[] PolicyID, int PolicyHashAlg, byte[] PolicyHash)
        {
            return Task.Factory.StartNew(() =>
            {
                // Argument order is ContentType and then PolicyID. Both are byte[], so exchanging
                // them would still compile.
                obj.CreateEPES(Cert, ContentType, PolicyID, PolicyHashAlg, PolicyHash);
            });
        }

        /// <summary>
        /// The method extends signature to -T form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            // Before this task completes, the processor is still in its earlier form, so an Is*
            // check started alongside it can report either state.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateT(Cert, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -T form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateTAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateT(Cert, Chain, ContentType, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -X form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            // TSPClient and ValidationTSPClient have the same type and are passed positionally in
            // this order.
            return Task.Factory.StartNew(() =>
            {
                obj.CreateX(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -X form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Chain and ContentType are shared with the caller until the task completes.
                obj.CreateX(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Both clients are used on the background thread. Any client that needs to run on
                // its creating thread is outside what this wrapper arranges.
                obj.CreateXL(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXL(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLBaseAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // This forwards to CreateXLBase, a different call from CreateXL, and takes no
                // ValidationTSPClient.
                obj.CreateXLBase(Cert, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLBaseAsync(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXLBase(Cert, Chain, ContentType, TSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XLType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLType1Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // This is positional forwarding of the same argument types as CreateXL. It differs
                // only in the method called.
                obj.CreateXLType1(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XLType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLType1Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXLType1(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XLType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLType2Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Same positional contract as CreateXLType1Async.
                obj.CreateXLType2(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XLType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXLType2Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXLType2(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXType1Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Same positional contract as CreateXAsync.
                obj.CreateXType1(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXType1Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXType1(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXType2Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Same positional contract as CreateXAsync.
                obj.CreateXType2(Cert, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method extends signature to -XType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="Cert">
        /// Signing certificate for the signature to be processed.
        /// </param>
        /// <param name="Chain">
        /// Chain of certificates from which the signing certificate will be built.
        /// </param>
        /// <param name="ContentType">
        /// The content type expected in the id-contentType attribute.
        /// </param>
        /// <param name="TSPClient">
        /// An instance of TSP client component.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// An instance of TSP client component.
        /// </param>
        public static Task CreateXType2Async(this TElCAdESSignatureProcessor obj, SBX509.TElX509Certificate Cert, SBCustomCertStorage.TElCustomCertStorage Chain, byte[] ContentType, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.CreateXType2(Cert, Chain, ContentType, TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Checks if the signature is in -A form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -A form already, False otherwise.</returns>
        public static Task<bool> IsAAsync(this TElCAdESSignatureProcessor obj)
        {
            // The parameterless form calls IsA() directly. It does not route through IsA(bool), so
            // it does not pick a DeepCheck value here.
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsA();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -A form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -A form already, False otherwise.</returns>
        public static Task<bool> IsAAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            // DeepCheck is a value copy, fixed when the task is created.
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsA(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -B form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -B form already, False otherwise.</returns>
        public static Task<bool> IsBaselineBAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineB();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -LT form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -LT form already, False otherwise.</returns>
        public static Task<bool> IsBaselineLTAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineLT();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -LT form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -LT form already, False otherwise.</returns>
        public static Task<bool> IsBaselineLTAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            // DeepCheck is forwarded unchanged, and the parameterless overload does not supply a
            // default for it.
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineLT(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -LTA form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -LTA form already, False otherwise.</returns>
        public static Task<bool> IsBaselineLTAAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineLTA();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -LTA form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -LTA form already, False otherwise.</returns>
        public static Task<bool> IsBaselineLTAAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineLTA(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -T form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -T form already, False otherwise.</returns>
        public static Task<bool> IsBaselineTAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBaselineT();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in BES form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in BES form already, False otherwise.</returns>
        public static Task<bool> IsBESAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsBES();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -C form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -C form already, False otherwise.</returns>
        public static Task<bool> IsCAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsC();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -C form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -C form already, False otherwise.</returns>
        public static Task<bool> IsCAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsC(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// The method checks if the signature is of EPES form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is of EPES form, False otherwise.</returns>
        public static Task<bool> IsEPESAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsEPES();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -T form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -T form already, False otherwise.</returns>
        public static Task<bool> IsTAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsT();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -X form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -X form already, False otherwise.</returns>
        public static Task<bool> IsTimestampedXLAsync(this TElCAdESSignatureProcessor obj)
        {
            // IsTimestampedXL is forwarded, even though the summary text speaks of the -X form.
            // The result is whatever that method returns.
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsTimestampedXL();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -X form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -X form already, False otherwise.</returns>
        public static Task<bool> IsTimestampedXLAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsTimestampedXL(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -X form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -X form already, False otherwise.</returns>
        public static Task<bool> IsXAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsX();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -X form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -X form already, False otherwise.</returns>
        public static Task<bool> IsXAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsX(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XL form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -XL form already, False otherwise.</returns>
        public static Task<bool> IsXLAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXL();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XL form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -XL form already, False otherwise.</returns>
        public static Task<bool> IsXLAsync(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXL(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -XLType1 form already, False otherwise.</returns>
        public static Task<bool> IsXLType1Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXLType1();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -XLType1 form already, False otherwise.</returns>
        public static Task<bool> IsXLType1Async(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXLType1(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -XLType2 form already, False otherwise.</returns>
        public static Task<bool> IsXLType2Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXLType2();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XLType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -XLType2 form already, False otherwise.</returns>
        public static Task<bool> IsXLType2Async(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXLType2(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -XType1 form already, False otherwise.</returns>
        public static Task<bool> IsXType1Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXType1();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType1 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -XType1 form already, False otherwise.</returns>
        public static Task<bool> IsXType1Async(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXType1(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>True if the signature is in -XType2 form already, False otherwise.</returns>
        public static Task<bool> IsXType2Async(this TElCAdESSignatureProcessor obj)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXType2();
                return result;
            });
        }

        /// <summary>
        /// Checks if the signature is in -XType2 form already.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="DeepCheck">
        /// Set to true to check the signature thoroughly. Set to false to make a 'quick check' based on presence/absence of the mandatory attributes.
        /// </param>
        /// <returns>True if the signature is in -XType2 form already, False otherwise.</returns>
        public static Task<bool> IsXType2Async(this TElCAdESSignatureProcessor obj, bool DeepCheck)
        {
            return Task<bool>.Factory.StartNew(() =>
            {
                var result = obj.IsXType2(DeepCheck);
                return result;
            });
        }

        /// <summary>
        /// The method updates validation information (references and values) in the processed CAdES signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="UpdateRefs">
        /// Set this parameter to true to update references to revocation info contained in the signature.
        /// </param>
        /// <param name="UpdateValues">
        /// Set this parameter to true to embed new revocation data in the signature, or to false to simply remove the existing revocation data.
        /// </param>
        public static Task UpdateValidationInformationAsync(this TElCAdESSignatureProcessor obj, bool UpdateRefs, bool UpdateValues)
        {
            // UpdateRefs and UpdateValues are copied at call time. The signature changes only once
            // the task has run, so the task must be awaited before the processor is read again.
            return Task.Factory.StartNew(() =>
            {
                obj.UpdateValidationInformation(UpdateRefs, UpdateValues);
            });
        }

        /// <summary>
        /// The method updates validation information (references and values) in the processed CAdES signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="UpdateRefs">
        /// Set this parameter to true to update references to revocation info contained in the signature.
        /// </param>
        /// <param name="UpdateValues">
        /// Set this parameter to true to embed new revocation data in the signature, or to false to simply remove the existing revocation data.
        /// </param>
        /// <param name="BaselineProfileMode">
        /// <para>
        /// Use this parameter to apply the CAdES baseline profile constraints
        /// </para><para>
        /// to the updated required OCSP and CRL values.
        /// </para>
        /// </param>
        public static Task UpdateValidationInformationAsync(this TElCAdESSignatureProcessor obj, bool UpdateRefs, bool UpdateValues, bool BaselineProfileMode)
        {
            // BaselineProfileMode is forwarded as given, and this wrapper applies no constraint of
            // its own.
            return Task.Factory.StartNew(() =>
            {
                obj.UpdateValidationInformation(UpdateRefs, UpdateValues, BaselineProfileMode);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -A form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ArchivalTSPClient">
        /// TSPClient that will be used to retrieve the archival timestamp, if necessary.
        /// </param>
        public static Task UpgradeToAAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // The single-client overload passes only ArchivalTSPClient. Which other timestamps
                // are needed is decided inside UpgradeToA.
                obj.UpgradeToA(ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -A form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        /// <param name="ArchivalTSPClient">
        /// TSPClient that will be used to retrieve the archival timestamp, if necessary.
        /// </param>
        public static Task UpgradeToAAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToA(ValidationTSPClient, ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -A form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        /// <param name="ArchivalTSPClient">
        /// TSPClient that will be used to retrieve the archival timestamp, if necessary.
        /// </param>
        public static Task UpgradeToAAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // All three clients share one type, so their order here is the only thing telling
                // the timestamp, validation and archival roles apart.
                obj.UpgradeToA(TSPClient, ValidationTSPClient, ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -LTA form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ArchivalTSPClient">
        /// TSPClient that will be used to retrieve the archival timestamp, if necessary.
        /// </param>
        public static Task UpgradeToBaselineLTAAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToBaselineLTA(ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -LTA form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ArchivalTSPClient">
        /// TSPClient that will be used to retrieve the archival timestamp, if necessary.
        /// </param>
        public static Task UpgradeToBaselineLTAAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ArchivalTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // TSPClient comes before ArchivalTSPClient, and both are the same type.
                obj.UpgradeToBaselineLTA(TSPClient, ArchivalTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        public static Task UpgradeToCAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task.Factory.StartNew(() =>
            {
                // No client is passed here, so UpgradeToC has to work without obtaining a new
                // timestamp through this call.
                obj.UpgradeToC();
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        public static Task UpgradeToCAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToC(TSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="InsertCertAndRevValues">
        /// <para>
        /// Set to false in order to include only references to validation data in
        /// </para><para>
        /// the signature. Set to true to embed the validation data directly in
        /// </para><para>
        /// the signature.
        /// </para>
        /// </param>
        public static Task UpgradeToCAsync(this TElCAdESSignatureProcessor obj, bool InsertCertAndRevValues)
        {
            return Task.Factory.StartNew(() =>
            {
                // This bool overload and the TSPClient overload sit next to each other, and the
                // argument type selects between them.
                obj.UpgradeToC(InsertCertAndRevValues);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -C form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="InsertCertAndRevValues">
        /// <para>
        /// Set to false in order to include only references to validation data in
        /// </para><para>
        /// the signature. Set to true to embed the validation data directly in
        /// </para><para>
        /// the signature.
        /// </para>
        /// </param>
        public static Task UpgradeToCAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, bool InsertCertAndRevValues)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToC(TSPClient, InsertCertAndRevValues);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -T form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp.
        /// </param>
        public static Task UpgradeToTAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // Any failure to get a timestamp surfaces as a faulted task, not as a thrown
                // exception at the call site.
                obj.UpgradeToT(TSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -X form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToX(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -X form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                // TSPClient comes first and ValidationTSPClient second, matching UpgradeToX.
                obj.UpgradeToX(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXL(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXL(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        public static Task UpgradeToXLBaseAsync(this TElCAdESSignatureProcessor obj)
        {
            return Task.Factory.StartNew(() =>
            {
                // This calls UpgradeToXLBase with no clients at all.
                obj.UpgradeToXLBase();
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XL form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        public static Task UpgradeToXLBaseAsync(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXLBase(TSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XLType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLType1Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXLType1(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XLType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLType1Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXLType1(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XLType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLType2Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXLType2(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XLType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXLType2Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXLType2(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXType1Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXType1(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XType1 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXType1Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXType1(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXType2Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXType2(ValidationTSPClient);
            });
        }

        /// <summary>
        /// Upgrades existing signature to the -XType2 form.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="TSPClient">
        /// TSPClient that will be used to retrieve the missing timestamp, if necessary.
        /// </param>
        /// <param name="ValidationTSPClient">
        /// TSPClient that will be used to validate the revocation data, if necessary.
        /// </param>
        public static Task UpgradeToXType2Async(this TElCAdESSignatureProcessor obj, SBTSPClient.TElCustomTSPClient TSPClient, SBTSPClient.TElCustomTSPClient ValidationTSPClient)
        {
            return Task.Factory.StartNew(() =>
            {
                obj.UpgradeToXType2(TSPClient, ValidationTSPClient);
            });
        }

        /// <summary>
        /// The method validates the CAdES signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <returns>A record containing the summary validity information.</returns>
        public static Task<TSBCAdESSignatureValidity> ValidateAsync(this TElCAdESSignatureProcessor obj)
        {
            // The validity record is the task's result. Exceptions raised during validation fault
            // the task, and in that case no record is produced.
            return Task<TSBCAdESSignatureValidity>.Factory.StartNew(() =>
            {
                var result = obj.Validate();
                return result;
            });
        }

        /// <summary>
        /// The method validates the CAdES-A signature.
        /// </summary>
        /// <param name="obj">Invokee</param>
        /// <param name="ArchivalTimestamp">
        /// <para>
        /// The object to check the id-aa-ATSv2 archival timestamp against. It is
        /// </para><para>
        /// the responsibility of the invoker to verify the timestamp.
        /// </para>
        /// </param>
        /// <returns>A record containing the summary validity information.</returns>
        public static Task<TSBCAdESSignatureValidity> ValidateAsync(this TElCAdESSignatureProcessor obj, SBCMS.TElCMSTimestamp ArchivalTimestamp)
        {
            return Task<TSBCAdESSignatureValidity>.Factory.StartNew(() =>
            {
                // ArchivalTimestamp is passed by reference and read on the background thread.
                // Verifying that timestamp is left to the caller, as the parameter note says.
                var result = obj.Validate(ArchivalTimestamp);
                return result;
            });
        }
    }

}
