using System.IO;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.Tests
{
    /// <summary>
    /// Sends a value through a DataContractSerializer and back, as a host passes event args on.
    /// </summary>
    internal static class DataContract
    {
        public static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
