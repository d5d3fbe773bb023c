namespace SOLLATRA.Desktop.Tools
{
    using System.IO;
    using System.Runtime.Serialization.Json;

    /// <summary>
    /// The json serializer.
    /// </summary>
    /// <typeparam name="T">
    /// Type to serialize
    /// </typeparam>
    public class JsonSerializer<T> : ISerializer<T>
    {
        /// <summary>
        /// The _data contract json serializer.
        /// </summary>
        private readonly DataContractJsonSerializer _dataContractJsonSerializer = new DataContractJsonSerializer(typeof(T));

        /// <summary>
        /// De-serialize the source to type <typeparamref name="T"/>.
        /// </summary>
        /// <param name="source">The source to de-serialize.</param>
        /// <returns>The de-serialized source.</returns>
        public T DeSerialize(byte[] source)
        {
            // The whole byte array is read as one JSON document; a null array throws before any
            // parsing.
            using (var memoryStream = new MemoryStream(source))
            {
                // The cast fails if the serializer returns an object that is not a T.
                return (T)this._dataContractJsonSerializer.ReadObject(memoryStream);
            }
        }

        /// <summary>
        /// Serialize the source.
        /// </summary>
        /// <param name="source">
        /// The source type
        /// </param>
        /// <returns>the serialized source in an array of bytes</returns>
        public byte[] Serialize(T source)
        {
            using (var outStream = new MemoryStream())
            {
                this._dataContractJsonSerializer.WriteObject(outStream, source);
                // ToArray copies only the bytes that were written, not the stream's unused buffer,
                // and the copy stays valid after the stream is disposed.
                return outStream.ToArray();
            }
        }
    }
}
