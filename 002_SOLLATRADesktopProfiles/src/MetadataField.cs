/*
 * One metadata entry made of namespace, name and value strings, left unchecked by the validator.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class MetadataField
    {
        public string Namespace { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
