/*
 * Converts any type to bytes and back, with the type chosen on each call.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface ISerializer
    {
        byte[] Serialize<T>(T request);

        T DeSerialize<T>(byte[] response);
    }
}
