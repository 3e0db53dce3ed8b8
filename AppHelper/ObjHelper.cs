using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AppHelper
{
    /// <summary>Turns serialisable objects into bytes and back (settings and preset files).</summary>
    public static class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
