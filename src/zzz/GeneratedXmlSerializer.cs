/*
 * Adapts XmlSerializer so that its reader and writer come from two virtual factory methods.
 * CreateWriter and CreateReader each forward to a factory method that returns null here, so a
 * subclass must override the factories to supply working instances. The reader and writer base
 * classes leave InitIDs and InitCallbacks empty. The writer's static constructor formats the local
 * UTC offset into a string once, when the type is first used.
 */
namespace zzz
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Xml;

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class GeneratedXmlSerializer : System.Xml.Serialization.XmlSerializer
    {

	    /// <summary>
	    /// Forwards to CreateGeneratedWriter, so overriding that factory is enough to change the
	    /// writer.
	    /// </summary>
	    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
	    {
		    return this.CreateGeneratedWriter();
	    }

	    /// <summary>
	    /// Returns null unless overridden.
	    /// </summary>
	    protected virtual GeneratedXmlSerializationWriter CreateGeneratedWriter()
	    {
		    return null;
	    }

	    public GeneratedXmlSerializer()
	    {
	    }

	    protected virtual GeneratedXmlSerializationReader CreateGeneratedReader()
	    {
		    return null;
	    }

	    /// <summary>
	    /// Forwards to CreateGeneratedReader, which returns null unless overridden.
	    /// </summary>
	    protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
	    {
		    return this.CreateGeneratedReader();
	    }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class GeneratedXmlSerializationReader : System.Xml.Serialization.XmlSerializationReader
    {

	    protected override void InitIDs()
	    {
	    }

	    public GeneratedXmlSerializationReader()
	    {
	    }

	    protected override void InitCallbacks()
	    {
	    }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class GeneratedXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {

	    protected override void InitCallbacks()
	    {
	    }

	    public GeneratedXmlSerializationWriter()
	    {
	    }

        /// <summary>
        /// Set only by the static constructor and read-only afterwards.
        /// </summary>
        private readonly static string timeZoneOffsetText;
        static GeneratedXmlSerializationWriter()
        {
            System.TimeZone timeZone = System.TimeZone.CurrentTimeZone;
            // The offset is taken at the moment of type initialization, so a later change in the
            // local offset is not reflected in the stored text.
            System.TimeSpan offset = timeZone.GetUtcOffset(System.DateTime.Now);
            // Joins a prefix, the formatted hour part, a separator and the formatted minute part;
            // hours and minutes use the same format string.
            GeneratedXmlSerializationWriter.timeZoneOffsetText = z0ZzZzzxg.z0mak + offset.Hours.ToString(z0ZzZzakf.z0yak) + z0ZzZzbkf.z0tsk + offset.Minutes.ToString(z0ZzZzakf.z0yak);
        }
    }
}
