using System.Collections.Generic;

namespace zzz
{
    public sealed partial class z0ZzZzvoj
    {
        /// <summary>
        /// Reads a package z0ZzZzcoj.z0hdk() wrote (DataCodec.IsEncoded is true for it): the codec
        /// name (z0kdk), its named values and the encoded bytes (z0ldk), which are also the data
        /// until a codec sets the decoded bytes.
        /// </summary>
        public z0ZzZzvoj(byte[] package)
        {
            PackageDataReader reader = new PackageDataReader(package);
            if (reader.CheckHeader(z0ZzZzcoj.Header) == false)
            {
                throw new System.ArgumentException(z0ZzZzfgf.z0tqk);
            }
            this.text = reader.ReadString();
            int count = reader.ReadInt32();
            this.values = new Dictionary<string, string>();
            for (int index = 0; index < count; index++)
            {
                string name = reader.ReadString();
                this.values[name] = reader.ReadString();
            }
            this.originalData = reader.ReadByteArray();
            this.data = this.originalData;
            reader.Close();
        }
    }
}
