#pragma warning disable 1591

namespace zzz {
    public partial class z0ZzZzhnk {

        /// <summary>
        /// Maps stored text to an encryption mode: the same texts the writer's z0zfk gives each
        /// mode. Text that names no mode throws, as the writer throws for a mode it does not know.
        /// </summary>
        protected internal RenraNia.Writer.Dom.DCEncryptMode z0tdk(string p0) {
            if (encryptModeValues == null) {
                lock (z0wnj) {
                    System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode> table = new System.Collections.Generic.Dictionary<string, RenraNia.Writer.Dom.DCEncryptMode>();
                    table.Add(z0ZzZzoxg.z0tsk, RenraNia.Writer.Dom.DCEncryptMode.None);
                    table.Add(z0ZzZzmff.z0zdk, RenraNia.Writer.Dom.DCEncryptMode.DES);
                    table.Add(z0ZzZzehf.z0qak, RenraNia.Writer.Dom.DCEncryptMode.DSA);
                    table.Add(z0ZzZzljf.z0hqk, RenraNia.Writer.Dom.DCEncryptMode.AES);
                    table.Add(z0ZzZzilf.z0oak, RenraNia.Writer.Dom.DCEncryptMode.RC2);
                    table.Add(z0ZzZznzg.z0rak, RenraNia.Writer.Dom.DCEncryptMode.Rijindael);
                    table.Add(z0ZzZzlhf.z0gsk, RenraNia.Writer.Dom.DCEncryptMode.RSA);
                    table.Add(z0ZzZzcxg.z0pdk, RenraNia.Writer.Dom.DCEncryptMode.Custom);
                    encryptModeValues = table;
                }
            }
            RenraNia.Writer.Dom.DCEncryptMode result;
            if (encryptModeValues.TryGetValue(p0, out result)) {
                return result;
            }
            throw CreateUnknownConstantException(p0, typeof(RenraNia.Writer.Dom.DCEncryptMode));
        }

        /// <summary>
        /// Maps stored text to a visible state: the texts the writer's z0zfk gives each state.
        /// Other text reads as Visible, as in DocumentXmlSerializationReader.ReadVisibleState.
        /// </summary>
        protected internal RenraNia.Writer.DCVisibleState z0idk(string p0) {
            if (p0 == z0ZzZzwxg.z0ksk) {
                return RenraNia.Writer.DCVisibleState.Visible;
            }
            if (p0 == z0ZzZzwkf.z0wak) {
                return RenraNia.Writer.DCVisibleState.Hidden;
            }
            if (p0 == z0ZzZzfgf.z0cdk) {
                return RenraNia.Writer.DCVisibleState.Default;
            }
            if (p0 == z0ZzZzzxg.z0kak) {
                return RenraNia.Writer.DCVisibleState.AlwaysVisible;
            }
            return RenraNia.Writer.DCVisibleState.Visible;
        }
    }
}
