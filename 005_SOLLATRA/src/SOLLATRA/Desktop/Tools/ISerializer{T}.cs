/*
 * Same byte conversion as ISerializer, but fixed to one type T per instance.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface ISerializer<T>
    {
        T DeSerialize(byte[] source);

        byte[] Serialize(T source);
    }
}
