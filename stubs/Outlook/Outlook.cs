// Stand-in for the Microsoft.Office.Interop.Outlook types that the e-mail handler names. They only let it
// compile: Outlook is reached through COM, which Mono does not have.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Application
    {
        Application Application { get; }

        object CreateItem(OlItemType ItemType);
    }

    public enum OlItemType
    {
        olMailItem = 0
    }

    public enum OlAttachmentType
    {
        olByValue = 1
    }
}
