namespace zzz
{
    /// <summary>
    /// JSON token kinds, numbered as Newtonsoft.Json's JsonToken (the reader takes them from
    /// there). The readers name the same kinds under several names; each stands beside the kind
    /// it means where it is read.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum z0ZzZzfsk
    {
        None = 0,

        StartObject = 1,
        D1 = StartObject,
        StartElement = StartObject,
        XmlStartElement = StartObject,
        EnumStart = StartObject,
        z0adk = StartObject,
        z0ddk = StartObject,
        z0edk = StartObject,
        z0fqk = StartObject,
        z0hej = StartObject,
        z0jdk = StartObject,
        z0mgk = StartObject,
        z0ofk = StartObject,
        z0rsj = StartObject,
        z0tsk = StartObject,
        z0vvk = StartObject,
        z0vwc = StartObject,

        StartArray = 2,
        D2 = StartArray,
        Element = StartArray,
        z0ade = StartArray,
        z0fdk = StartArray,
        z0gdk = StartArray,
        z0gsk = StartArray,
        z0msk = StartArray,
        z0pfk = StartArray,
        z0uzk = StartArray,

        StartConstructor = 3,

        PropertyName = 4,
        D4 = PropertyName,
        Tag = PropertyName,
        z0dzk = PropertyName,
        z0eak = PropertyName,
        z0jzk = PropertyName,
        z0ndk = PropertyName,
        z0nfk = PropertyName,
        z0pik = PropertyName,
        z0wdk = PropertyName,
        z0xbb = PropertyName,

        Comment = 5,
        Raw = 6,
        Integer = 7,
        Float = 8,
        String = 9,
        Boolean = 10,
        Null = 11,
        Undefined = 12,

        EndObject = 13,
        D13 = EndObject,
        EndElement = EndObject,
        EndTag = EndObject,
        EnumEnd = EndObject,
        z0bzk = EndObject,
        z0cfk = EndObject,
        z0dec = EndObject,
        z0dfk = EndObject,
        z0hdk = EndObject,
        z0jqj = EndObject,
        z0kak = EndObject,
        z0qfk = EndObject,
        z0ygk = EndObject,

        EndArray = 14,
        D14 = EndArray,
        XmlEndElement = EndArray,
        z0bik = EndArray,
        z0czk = EndArray,
        z0fsk = EndArray,
        z0sdk = EndArray,
        z0tok = EndArray,
        z0xle = EndArray,
        z0uyq_jiejie20250110151204 = EndArray,

        EndConstructor = 15,
        Date = 16,
        Bytes = 17
    }
}
