/*
 * Builds PDF dictionaries and streams for a family of resource objects. Three abstract bases
 * (z0ZzZzyhh, z0ZzZznhh, z0ZzZzvhh) each hold a virtual dictionary-building method, and most
 * derived classes override it by calling the base version first and then adding their own keys.
 * Serialize returns either that dictionary or a stream built from it: z0ZzZzohh compresses bytes
 * supplied later through z0zfk(byte[]), and z0ZzZzbhh hands its dictionary to a
 * FlateStreamEncoder. z0ZzZzxhh extends a font descriptor with an optional encoded entry, a
 * culture name and a nested dictionary of further descriptors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace zzz
{
    /// <summary>
    /// Forwards the condition to its base and changes only the z0vs override.
    /// </summary>
    internal class z0ZzZzthh : z0ZzZzrhh
    {
        internal z0ZzZzthh(z0ZzZzqfh condition)
            :
            base(condition)
        {
        }

        /// <summary>
        /// Returns true whatever the condition passed to the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected internal override bool z0vs()
        {
            return true;
        }
    }
}
namespace zzz
{
    internal abstract class z0ZzZzyhh
        : ResourceObject
    {
        /// <summary>
        /// Read only in z0ns and never null-checked there, so a null source passed to the
        /// constructor fails at serialization rather than at construction.
        /// </summary>
        private readonly z0ZzZztfh source;
        [System.Runtime.CompilerServices.SpecialName]
        protected abstract int z0ms();
        /// <summary>
        /// Starts every dictionary for this hierarchy with the subclass's integer code from z0ms.
        /// The source's z0sdk value is added only when z0gdk() returns false. Overrides call this
        /// first so that these keys come before their own.
        /// </summary>
        protected virtual PdfDictionary z0ns(ObjectReferenceTable context)
        {
            PdfDictionary result = new PdfDictionary(context);
            result.Add(z0ZzZzgff.z0xak, z0ms());
            if (!source.z0gdk())
            {
                result.Add(z0ZzZzwkf.z0idk, source.z0sdk());
            }
            return result;
        }
        protected z0ZzZzyhh(z0ZzZztfh source)
        {
            this.source = source;
        }
        internal static z0ZzZzyhh z0zfk(object value)
        {
            throw new NotSupportedException();
        }
    }
}
namespace zzz
{
    internal class z0ZzZzuhh
        : z0ZzZzyhh
    {
        private readonly z0ZzZzffh expression;
        private readonly z0ZzZznhh condition;
        /// <summary>
        /// Returns the plain dictionary, unlike z0ZzZzohh, which wraps the same kind of dictionary
        /// in a compressed stream.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return z0ns(context);
        }
        /// <summary>
        /// Adds expression and condition as object entries after the base keys; the type code
        /// written by the base is 2 here.
        /// </summary>
        protected override PdfDictionary z0ns(ObjectReferenceTable context)
        {
            PdfDictionary result = base.z0ns(context);
            result.SetObject(z0ZzZzjgf.z0tak, expression);
            result.SetObject(z0ZzZzdhf.z0lsk, condition);
            return result;
        }
        internal z0ZzZzuhh(z0ZzZznhh condition, z0ZzZztfh source)
            :
            base(source)
        {
            this.condition = condition;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override int z0ms()
        {
            return 2;
        }
    }
}
namespace zzz
{
    internal class z0ZzZzohh
        : z0ZzZzyhh
    {
        /// <summary>
        /// Not set by any constructor; it is assigned only through z0zfk(byte[]), so that call has
        /// to come before Serialize for the stream to carry data.
        /// </summary>
        private byte[] rawData;
        private readonly z0ZzZzihh rangeKind;
        private readonly double firstValue;
        private readonly double secondValue;
        private readonly PdfResources bound;
        private readonly z0ZzZzrfh operation;
        private readonly bool primaryFlag;
        /// <summary>
        /// Compresses rawData together with the dictionary from z0ns, which supplies the stream's
        /// keys.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return PdfStreamObject.Compress(z0ns(context), rawData);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal bool z0zfk()
        {
            return primaryFlag;
        }
        /// <summary>
        /// Chains to the full constructor with primaryFlag set to true.
        /// </summary>
        internal z0ZzZzohh(
            z0ZzZztfh source,
            z0ZzZzrfh operation,
            double firstValue,
            double secondValue,
            z0ZzZzneh boundSource)
            :
            this(source, operation, firstValue, secondValue, true, boundSource)
        {
        }
        internal z0ZzZzohh(z0ZzZztfh source,
            z0ZzZzrfh operation,
            double firstValue,
            double secondValue,
            bool primaryFlag,
            z0ZzZzneh boundSource)
            :
            base(source)
        {
            this.operation = operation;
            this.firstValue = firstValue;
            this.secondValue = secondValue;
            this.primaryFlag = primaryFlag;
            // Both constructors end here, so rangeKind is always z0hm and the switch in z0ns
            // writes 2.
            rangeKind = z0ZzZzihh.z0hm;
            // Wraps boundSource in a PdfResources, which z0ns writes as an object entry and z0ldk
            // exposes.
            bound = new PdfResources(boundSource, true);
        }
        internal void z0zfk(byte[] data)
        {
            rawData = data;
        }
        [System.Runtime.CompilerServices.SpecialName]
        protected override int z0ms()
        {
            return 1;
        }
        protected override PdfDictionary z0ns(ObjectReferenceTable context)
        {
            PdfDictionary result = base.z0ns(context);
            // Encodes the flag as a number rather than a boolean: true gives 1 and false gives 2.
            result.Add(z0ZzZzjlf.z0msk, primaryFlag ? 1 : 2);
            // Maps rangeKind to a code: z0gm gives 1, z0hm gives 2 and z0fm gives 3. Any other
            // value adds no entry for this key.
            switch (rangeKind)
            {
                case z0ZzZzihh.z0gm:
                    result.Add(z0ZzZzsgf.z0tsk, 1);
                    break;
                case z0ZzZzihh.z0fm:
                    result.Add(z0ZzZzsgf.z0tsk, 3);
                    break;
                case z0ZzZzihh.z0hm:
                    result.Add(z0ZzZzsgf.z0tsk, 2);
                    break;
            }
            result.Add(z0ZzZzejf.z0ssk, operation.z0kdk());
            result.Add(z0ZzZzkdf.z0qsk, firstValue);
            result.Add(z0ZzZzaxg.z0tdk, secondValue);
            result.SetObject(z0ZzZzakf.z0lqk, bound);
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal PdfResources z0ldk()
        {
            return bound;
        }
    }
}
namespace zzz
{
    internal class z0ZzZzphh
        : z0ZzZzmhh
    {
        private readonly z0ZzZzqfh secondCondition;
        private readonly z0ZzZzqfh firstCondition;
        [System.Runtime.CompilerServices.SpecialName]
        protected override int z0ps()
        {
            return 2;
        }
        protected override PdfDictionary z0os(ObjectReferenceTable context)
        {
            PdfDictionary result = base.z0os(context);
            // Writes one flat four-element array: z0zfk and then z0ldk of the first condition,
            // followed by the same pair for the second condition.
            result.Add(z0ZzZzhzg.z0ysk , new object[]{firstCondition.z0zfk() , 
                firstCondition.z0ldk() , secondCondition.z0zfk() , secondCondition.z0ldk()});
            return result;
        }
        internal z0ZzZzphh(z0ZzZzqfh firstCondition,
            z0ZzZzqfh secondCondition, 
            ElementList<PdfBoundedFunction> userFields)
            :
            base(userFields)
        {
            this.firstCondition = firstCondition;
            this.secondCondition = secondCondition;
        }
    }
}
namespace zzz
{
    internal abstract class z0ZzZzmhh
        : z0ZzZznhh
    {
        private readonly z0ZzZzgfh criticalRange;
        private readonly bool firstValueRequired;
        private readonly bool secondValueRequired;
        protected override PdfDictionary z0os(ObjectReferenceTable context)
        {
            PdfDictionary result = base.z0os(context);
            // The range is written only when it differs from (0, 1). For example, (0, 1) adds
            // nothing, while (0, 0.5) adds the array [0, 0.5].
            if (criticalRange.z0ldk() != 0d || criticalRange.z0kdk() != 1d)
            {
                result.Add(z0ZzZzszg.z0wak, new object[]{criticalRange.z0ldk(), criticalRange.z0kdk()});
            }
            // The pair is omitted when both values are false; if either is true, both are written,
            // in the order first then second.
            if (firstValueRequired || secondValueRequired)
            {
                result.Add(z0ZzZzhjf.z0uqk, new object[]{firstValueRequired, secondValueRequired});
            }
            return result;
        }
        protected z0ZzZzmhh(ElementList<PdfBoundedFunction> userFields)
            :
            base(userFields)
        {
            criticalRange = new z0ZzZzgfh(0d, 1d);
        }
    }
}
namespace zzz
{
    internal abstract class z0ZzZznhh
        : ResourceObject
    {
        private readonly ElementList<PdfBoundedFunction> userFields;
        private readonly ColorValue identifier;
        private readonly z0ZzZzrfh logicalOperation;
        private readonly ColorSpace messageData;
        private readonly bool errorCondition;
        [System.Runtime.CompilerServices.SpecialName]
        protected abstract int z0ps();
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return z0os(context);
        }
        /// <summary>
        /// Adds the subclass code from z0ps and the messageData name. It adds the identifier array
        /// only when identifier is non-null. errorCondition goes through SetIfChanged with a
        /// default of false, and logicalOperation is set through SetEntry.
        /// </summary>
        protected virtual PdfDictionary z0os(ObjectReferenceTable context)
        {
            PdfDictionary result = new PdfDictionary(context);
            result.Add(z0ZzZzdjf.z0edk, z0ps());
            result.Add(z0ZzZzdzg.z0ask, messageData.CreateNameObject(context));
            if (identifier != null)
            {
                result.Add(z0ZzZzsff.z0cdk, identifier.CreateArray());
            }
            result.SetEntry(z0ZzZzejf.z0ssk, logicalOperation);
            result.SetIfChanged(z0ZzZzfff.z0xdk, errorCondition, false);
            // A list with exactly one element is written as that element alone. Any other count,
            // including zero, writes the whole list as an array.
            bool hasUserFields = userFields != null;
            if (hasUserFields)
            {
                if (userFields.Count != 1)
                {
                    result.SetObject(z0ZzZzjzg.z0xsk, userFields);
                }
                else
                {
                    result.SetObject(z0ZzZzjzg.z0xsk, userFields[0]);
                }
            }
            return result;
        }
        protected z0ZzZznhh(ElementList<PdfBoundedFunction> userFields)
        {
            this.userFields = userFields;
            // Every instance gets a DeviceColorSpace built from z0ZzZzlhh.z0hm; no other
            // constructor path assigns messageData.
            messageData = new DeviceColorSpace(z0ZzZzlhh.z0hm);
        }
    }
}
namespace zzz
{
    using System.Collections;
    using System.Resources;
    internal class z0ZzZzbhh
        : z0ZzZzvhh
    {
        private readonly int column;
        private static readonly string thirdStyleName;
        private readonly z0ZzZzbhh linkedValidator;
        private readonly IList<z0ZzZzgfh> ranges;
        private readonly FlateStreamEncoder factory;
        private readonly ColorSpace messageData;
        private static readonly string firstStyleName;
        private readonly int index;
        private readonly int row;
        private IList<z0ZzZzgfh> linkedRanges;
        private static readonly string secondStyleName;
        private readonly z0ZzZzwfh? style;
        private readonly bool flag;
        private static readonly string fourthStyleName;
        private readonly z0ZzZzbhh nextValidator;
        private readonly bool option;
        private readonly IList<double> values;
        [System.Runtime.CompilerServices.SpecialName]
        internal IList<z0ZzZzgfh> z0ldk()
        {
            return linkedRanges;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal ColorSpace z0kdk()
        {
            return messageData;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal int z0jdk()
        {
            return index;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal IList<z0ZzZzgfh> z0hdk()
        {
            return ranges;
        }
        /// <summary>
        /// Chains to the private constructor for the dimensions, colour space, index and encoder,
        /// then adds the next validator and the ranges.
        /// </summary>
        internal z0ZzZzbhh(
            int row,
            int column,
            ColorSpace messageData,
            int index,
            IList<z0ZzZzgfh> ranges,
            FlateStreamEncoder factory,
            z0ZzZzbhh nextValidator)
            :
            this(row, column, messageData, index, factory)
        {
            this.nextValidator = nextValidator;
            this.ranges = ranges;
        }
        internal z0ZzZzgsh z0ldk(z0ZzZzgsh expression, z0ZzZzydh target)
        {
            // The returned rows are either the input unchanged or the scaler's output. Only the
            // size check below decides which, and the target's z0kdk value is passed only to the
            // scaler.
            int targetRow = target.z0zfk();
            int targetColumn = target.z0ldk();
            // When the target size is the image's own, the rows are returned unchanged; any other
            // size goes through the scaler with both sizes.
            return (targetRow == row && targetColumn == column) ? expression : 
            RowSourceFactories.CreateScaler(expression, targetRow, targetColumn, row, column, target.z0kdk());
        }
        /// <summary>
        /// The fixed name entry and both dimensions are always written. When flag is true, only the
        /// flag is added and the colour space, index and linked entries are skipped. Otherwise the
        /// colour space is written if non-null and the index only when it is non-zero.
        /// </summary>
        protected override PdfDictionary z0is(ObjectReferenceTable context)
        {
            PdfDictionary result = base.z0is(context);
            result.SetName(z0ZzZzwhf.z0zak, z0ZzZzbxg.z0adk);
            result.Add(z0ZzZzrlf.z0edk, row);
            result.Add(z0ZzZzfhf.z0odk, column);
            if (flag)
            {
                result.Add(z0ZzZzcxg.z0tdk, flag);
            }
            else
            {
                if (messageData != null)
                {
                    result.Add(z0ZzZzdzg.z0ask, messageData.CreateNameObject(context));
                }
                result.SetIfChanged(z0ZzZzvjf.z0nsk, index, 0);
                // A linked validator takes precedence: linkedRanges is written only when
                // linkedValidator is null, as an array converted by z0ZzZzgfh.z0zfk.
                if (linkedValidator != null)
                {
                    result.SetObject(z0ZzZzmlf.z0fsk, linkedValidator);
                }
                else if (linkedRanges != null)
                {
                    result.Add(z0ZzZzmlf.z0fsk, z0ZzZzgfh.z0zfk(linkedRanges));
                }
            }
            // A null style adds nothing. Each of the four enum values selects one of the static
            // names set in the static constructor, and any other value also adds nothing.
            if (style.HasValue)
            {
                switch (style.Value)
                {
                    case z0ZzZzwfh.z0dm:
                        result.SetName(z0ZzZzgdf.z0idk, fourthStyleName);
                        break;
                    case z0ZzZzwfh.z0hm:
                        result.SetName(z0ZzZzgdf.z0idk, secondStyleName);
                        break;
                    case z0ZzZzwfh.z0fm:
                        result.SetName(z0ZzZzgdf.z0idk, thirdStyleName);
                        break;
                    case z0ZzZzwfh.z0gm:
                        result.SetName(z0ZzZzgdf.z0idk, firstStyleName);
                        break;
                }
            }
            // Always written, so ranges needs to be non-null by serialization time; the
            // constructor taking a list stores it without checking.
            result.Add(z0ZzZzlkf.z0dak, z0ZzZzgfh.z0zfk(ranges));
            result.Add(z0ZzZzsff.z0uak, option);
            result.SetObject(z0ZzZzllf.z0wak, nextValidator);
            result.SetNumbers(z0ZzZzuxg.z0vdk, values);
            return result;
        }
        /// <summary>
        /// Sets linkedRanges after construction. z0is reads it only when flag is false and
        /// linkedValidator is null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void z0zfk(IList<z0ZzZzgfh> value)
        {
            linkedRanges = value;
        }
        /// <summary>
        /// Builds the dictionary first, then lets the encoder produce the stream object from it, so
        /// every key set in z0is ends up on the stream.
        /// </summary>
        protected override PdfBinaryObject z0us(ObjectReferenceTable context)
        {
            return factory.Create(z0is(context));
        }
        /// <summary>
        /// Returns row, the same value as z0ddk.
        /// </summary>
        internal int z0gdk()
        {
            return row;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal int z0fdk()
        {
            return column;
        }
        /// <summary>
        /// Fills the four style names once per type, before any instance's z0is can read them.
        /// </summary>
        static z0ZzZzbhh()
        {
            firstStyleName = z0ZzZzrxg.z0ldk_jiejie20250110151206;
            fourthStyleName = z0ZzZznjf.z0isk;
            secondStyleName = z0ZzZzmkf.z0csk;
            thirdStyleName = z0ZzZzmff.z0cdk;
        }
        private z0ZzZzbhh(
            int row,
            int column,
            ColorSpace messageData,
            int index,
            FlateStreamEncoder factory)
        {
            this.row = row;
            this.column = column;
            this.messageData = messageData;
            this.index = index;
            this.factory = factory;
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal int z0ddk()
        {
            return row;
        }
    }
}
namespace zzz
{
    using System.Collections.Generic;
    internal abstract class z0ZzZzvhh
        : ResourceObject
    {
        private readonly PdfMetadataStream source;
        private readonly int? order;
        protected abstract PdfBinaryObject z0us(ObjectReferenceTable context);
        /// <summary>
        /// Starts every stream dictionary here with a fixed name entry and the source object. The
        /// order entry is set through SetNullable, so an empty order leaves it to that method's
        /// handling of null.
        /// </summary>
        protected virtual PdfDictionary z0is(ObjectReferenceTable context)
        {
            PdfDictionary result = new PdfDictionary(context);
            result.SetName(z0ZzZzelf.z0uak, z0ZzZztkf.z0pdk);
            result.SetObject(z0ZzZzuff.z0yak, source);
            result.SetNullable<int>(z0ZzZzgjf.z0isk, order);
            return result;
        }
        /// <summary>
        /// Delegates to z0us, so each subclass chooses how its dictionary becomes a binary stream
        /// object.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return z0us(context);
        }
        internal static z0ZzZzvhh z0zfk(object value , 
        PdfResources bound , string name)
        {
            throw new NotSupportedException();
        }
        protected z0ZzZzvhh()
            :
            base(-1)
        {
        }
    }
}
namespace zzz
{
    internal class z0ZzZzxhh
        : PdfFontDescriptor
    {
        private readonly z0ZzZzhgh conditionValue;
        private readonly CultureInfo culture;
        private readonly IDictionary<string, PdfFontDescriptor> userFields;
        private readonly FontPanose serializer;
        protected override PdfDictionary CreateDescriptor(ObjectReferenceTable context)
        {
            PdfDictionary result = base.CreateDescriptor(context);
            // The nested entry is skipped only when conditionValue is zero and serializer.z0qdk()
            // is true. Otherwise the value is written as a short, followed by the serializer's
            // output, and the writer's z0gdk result is stored in a nested dictionary.
            if (!(conditionValue == 0 && serializer.z0qdk()))
            {
                z0ZzZzjth writer = new z0ZzZzjth();
                // The finally block passes the writer to z0ZzZzpvg.z0zfk even when writing or
                // building the dictionary throws.
                try
                {
                    writer.z0zfk((short)conditionValue);
                    serializer.z0zfk(writer);
                    PdfDictionary condition = new PdfDictionary(context);
                    condition.Add(z0ZzZzqgf.z0msk, writer.z0gdk());
                    result.Add(z0ZzZzizg.z0vdk, condition);
                }
                finally
                {
                    if (writer != null)
                    {
                        z0ZzZzpvg.z0zfk(writer);
                    }
                }
            }
            // The culture name is written only for a culture other than the invariant one that the
            // constructor assigns.
            if (!(culture == CultureInfo.InvariantCulture))
            {
                result.SetName(z0ZzZzgff.z0oak , culture.Name);
            }
            bool hasUserFields = userFields != null;
            // Each entry is written under its own key as an object entry. A non-null but empty
            // dictionary still adds an empty nested dictionary, while null adds nothing.
            if (hasUserFields)
            {
                PdfDictionary fields = new PdfDictionary(context);
                foreach (KeyValuePair<string, PdfFontDescriptor> entry in userFields)
                {
                    fields.SetObject(entry.Key, entry.Value);
                }
                result.Add(z0ZzZzplf.z0lsk, fields);
            }
            return result;
        }
        internal z0ZzZzxhh(z0ZzZzoah owner)
            :
            base(owner)
        {
            culture = CultureInfo.InvariantCulture;
        }
    }
}
