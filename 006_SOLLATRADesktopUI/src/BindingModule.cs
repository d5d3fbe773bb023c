/*
 * Configures the Ninject container for the desktop app: Load maps each service interface to one
 * implementation and registers the forms as types the kernel can resolve. Every service binding is
 * a singleton, so one instance per kernel is shared by all consumers. Callers get a configured
 * kernel through CurrentKernel and resolve forms from it, and constructor injection then gives
 * those forms the bound services.
 */
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using Ninject;
using Ninject.Modules;
using Ninject.Parameters;

namespace SOLLATRA.Desktop.UI
{
    public class BindingModule : NinjectModule
    {
        /// <summary>
        /// Each read builds a new StandardKernel that loads this module, so singleton scope holds
        /// only within that one kernel; two reads give two separate sets of singletons and forms.
        /// </summary>
        public static IKernel CurrentKernel
        {
            get { return new StandardKernel(new BindingModule()); }
        }

        /// <summary>
        /// Ninject calls this when the module is loaded into a kernel, and the bindings apply to
        /// that kernel.
        /// </summary>
        public override void Load()
        {
            #region Signer

            Kernel.Bind<IDocumentSigner>().To<DocumentSigner>().InSingletonScope();
            Kernel.Bind<IDocumentValidator>().To<DocumentValidator>().InSingletonScope();
            Kernel.Bind<IDocumentProfileValidator>().To<DocumentProfileValidator>().InSingletonScope();
            Kernel.Bind<ISettingsReader>().To<SettingsReader>().InSingletonScope();
            Kernel.Bind<IValidator>().To<Validator>().InSingletonScope();
            Kernel.Bind<IHashUtility>().To<Sha512HashUtility>().InSingletonScope();
            // When IHashUtility is injected directly into LicenseForm, Ninject picks this
            // conditional SHA-256 binding over the unconditional SHA-512 binding above; every
            // other consumer gets SHA-512.
            Kernel.Bind<IHashUtility>().To<Sha256HashUtility>()
                .WhenInjectedExactlyInto(typeof(LicenseForm)).InSingletonScope();
            Kernel.Bind<IImageResizer>().To<ImageResizer>().InSingletonScope();
            Kernel.Bind<ISerializer<TextSignatureProperties>>().To<JsonSerializer<TextSignatureProperties>>().InSingletonScope();
            Kernel.Bind<IAposeLicenseActivator>().To<AposeLicenseActivator>().InSingletonScope();
            Kernel.Bind<IPdfArchiveConverter>().To<PdfArchiveConverter>().InSingletonScope();
            Kernel.Bind<IDocumentPageCounter>().To<DocumentPageCounter>().InSingletonScope();
            Kernel.Bind<IFieldExtractor>().To<FieldExtractor>().InSingletonScope();
            Kernel.Bind<IFieldRemover>().To<FieldRemover>().InSingletonScope();
            Kernel.Bind<IEmptySignatureFieldInserter>().To<EmptySignatureFieldInserter>().InSingletonScope();
            Kernel.Bind<IStateKeeper>().To<StateKeeper>().InSingletonScope();
            Kernel.Bind<ISerializer>().To<XmlSerializer>().InSingletonScope();
            Kernel.Bind<IDocumentTimestamper>().To<DocumentTimestamper>().InSingletonScope();
            Kernel.Bind<IMaskImageGenerator>().To<MaskImageGenerator>().InSingletonScope();
            Kernel.Bind<ISignatureUpdater>().To<SignatureUpdater>().InSingletonScope();
            Kernel.Bind<ISignerInitiator>().To<SignerInitiator>().InSingletonScope();
            Kernel.Bind<IFontMetrics>().To<FontMetrics>().InSingletonScope();
            Kernel.Bind<ICertificateFinder>().To<CertificateFinder>().InSingletonScope();
            Kernel.Bind<IFontCreator>().To<FontCreator>().InSingletonScope();
            Kernel.Bind<IConverter>().To<Converter>().InSingletonScope();
            Kernel.Bind<IKeyHandlerFactory>().To<KeyHandlerFactory>().InSingletonScope();
            Kernel.Bind<IPdfMetadataExtractor>().To<PdfMetadataExtractor>().InSingletonScope();
            Kernel.Bind<ICertificateLister>().To<CertificateLister>().InSingletonScope();
            Kernel.Bind<ILicenseActivator>().To<LicenseActivator>().InSingletonScope();
            Kernel.Bind<IKnownMetadataTypes>().To<KnownMetadataTypes>().InSingletonScope();
            Kernel.Bind<IDocumentDimensionsReader>().To<DocumentDimensionsReader>().InSingletonScope();
            #endregion

            // These four forms are singletons within the kernel, so resolving one of them again
            // returns the same window instance.
            Kernel.Bind<MainForm>().ToSelf().InSingletonScope();
            Kernel.Bind<MainProfileForm>().ToSelf().InSingletonScope();
            Kernel.Bind<DocumentMetadataEditorForm>().ToSelf().InSingletonScope();
            Kernel.Bind<DocumentProfileEditorForm>().ToSelf().InSingletonScope();
            // The forms below have no scope, which in Ninject means transient: each resolution
            // constructs a new form.
            Kernel.Bind<IdentitiesForm>().ToSelf();
            Kernel.Bind<LicenseForm>().ToSelf();
            Kernel.Bind<ProfileManagerForm>().ToSelf();
            Kernel.Bind<SettingsForm>().ToSelf();
            Kernel.Bind<SelectFolderForm>().ToSelf();
        }
    }
}
