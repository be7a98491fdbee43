/*
 * Converts document settings between objects and a keyed binary form. Writing goes through the
 * z0ZzZznij writer and reading through the z0ZzZzmij reader, and each value is tagged with a
 * 64-bit key. The byte-array entry points create a reader or writer with a null second argument
 * and hand it to another overload of this partial class. For writers, the byte array comes from
 * the writer's z0kdk after everything is written. The readers loop over the entries and use a
 * switch on the key to pick the property to set, so each key must match the one used when the data
 * was written.
 */
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;

using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer;
namespace zzz
{
    public partial class z0ZzZzhek
    {
        /// <summary>
        /// Writes one attribute as two keyed values between the z0ldk call and the z0jdk call. The
        /// attribute is checked before the writer, so a call with both arguments null reports the
        /// attribute's parameter name. The z0ZzZzzzg.z0edk name is also used by the view-options
        /// reader for its options argument.
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, XAttribute attribute)
        {
            if (attribute == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk );
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak );
            }
            // Comes before the two keyed values, and z0jdk comes after them. Changing the order of
            // these four calls, or dropping the closing call, changes the bytes produced.
            writer.z0ldk(5774745583189186888L);
            // Each value is written under its own key, so the two values can be told apart by key
            // when the data is read back.
            writer.z0zfk(4939760722552876617L, attribute.z0ldk());
            writer.z0zfk(4284128990052127336L, attribute.z0zfk());
            writer.z0jdk();
        }

        /// <summary>
        /// Returns a new collection filled by the reader overload that takes a collection. The
        /// method returns null in two cases: when z0hdk is false, or when z0hdk is true but z0xdk
        /// is false. A null reader throws instead. Callers must handle a null result separately
        /// from an empty collection.
        /// </summary>
        public static ListItemCollection z0wdk(z0ZzZzmij reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk );
            }
            // The inner check runs only after z0hdk returns true, because the && structure
            // evaluates them in order. Reordering them could change which reader state is consumed
            // first.
            if (reader.z0hdk() )
            {
                if (reader.z0xdk() )
                {
                    // The collection is created only on the successful path. No collection is
                    // allocated on either null return.
                    ListItemCollection collection = new ListItemCollection();
                    z0zfk(reader, collection);
                    return collection;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Rejects an empty array as well as null, and both cases throw ArgumentNullException. For
        /// example, new byte[0] throws rather than returning an empty list.
        /// </summary>
        public static XAttributeList z0jdk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzahf.z0zsk );
            }
            // The reader wraps the caller's array directly with a null second argument, and the
            // parsed list comes from the z0fdk overload.
            return z0fdk(new z0ZzZzmij(data, null));
        }

        /// <summary>
        /// Copies the keyed values the reader yields onto an existing options object. Only keys
        /// that appear are assigned, so every other property keeps the value it had before the
        /// call, and the caller's object acts as the set of defaults. A key with no case assigns
        /// nothing. If a key appears twice, the later value wins, because each case is a plain
        /// assignment.
        /// </summary>
        public static void z0zfk(z0ZzZzmij reader, DocumentViewOptions options)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk );
            }
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk );
            }
            // When z0ydk reports false, the method returns before the loop, and the options object
            // is left completely unchanged.
            bool hasContent = reader.z0ydk();
            if (!hasContent)
            {
                return;
            }
            // The loop keeps going while z0hdk is true. It exits early when z0ndk is true. When
            // z0lsk is false, the step skips the key read and goes back to the loop test.
            while (reader.z0hdk())
            {
                if (reader.z0ndk())
                {
                    return;
                }
                if (!reader.z0lsk())
                {
                    continue;
                }
                // The key is read once per entry, and the matching case then reads that entry's
                // value itself. The reader call chosen in each case has to match how that value
                // was written.
                long key = reader.z0vdk();
                switch (key)
                {
                    // The four tag-colour properties read with z0cdk, as do the later
                    // colour-value, font-name and date-format properties.
                    case -2858677437813271438L:
                        options.TagColorForModifiedFieldValue = reader.z0cdk();
                        break;
                    case 3942520466913820163L:
                        options.TagColorForNormalFieldValue = reader.z0cdk();
                        break;
                    case 708641721299186039L:
                        options.TagColorForReadonlyFieldValue = reader.z0cdk();
                        break;
                    case -2580567235935803549L:
                        options.TagColorForValueInvalidateFieldValue = reader.z0cdk();
                        break;
                    case 3919801156275026280L:
                        // The integer from z0gsk is cast straight to the enum with no range check,
                        // so a number outside EnableState's named members is stored as it is. The
                        // same applies to every enum cast below.
                        options.DefaultInputFieldHighlight = (EnableState)reader.z0gsk();
                        break;
                    case -4102303421152568925L:
                        options.DropdownListFontName = reader.z0cdk();
                        break;
                    case 943556717871275965L:
                        // Font sizes, widths and the grid-line step are read with z0adk, which is
                        // a different reader call from the one used for the pixel and margin
                        // lengths.
                        options.DropdownListFontSize = reader.z0adk();
                        break;
                    case 5438808285762440887L:
                        options.EmphasisMarkSize = reader.z0adk();
                        break;
                    case 5567727664885983710L:
                        options.FieldTextPrintColorValue = reader.z0cdk();
                        break;
                    case 6542403214244039197L:
                        options.MaskColorForJumpPrintValue = reader.z0cdk();
                        break;
                    case -988300109070629363L:
                        options.NoneBorderColorValue = reader.z0cdk();
                        break;
                    case -1425939956175779677L:
                        options.NormalFieldBorderColorValue = reader.z0cdk();
                        break;
                    case 6653871015719252013L:
                        options.SelectionHighlight = (SelectionHighlightStyle)reader.z0gsk();
                        break;
                    case 3388924998565230894L:
                        // Flag-style properties throughout this switch read with z0zdk.
                        options.ShowBackgroundCellID = reader.z0zdk();
                        break;
                    case 1460140501554346887L:
                        options.ShowCellNoneBorder = reader.z0zdk();
                        break;
                    case 8500575334244271988L:
                        options.ShowExpressionFlag = reader.z0zdk();
                        break;
                    case -9088154926645097169L:
                        options.AdornTextVisibility = (DCAdornTextVisibility)reader.z0gsk();
                        break;
                    case -7914006684938177162L:
                        options.AutoZoomDropdownListFontSize = reader.z0zdk();
                        break;
                    case 5437865321291191157L:
                        options.BothBlackWhenPrint = reader.z0zdk();
                        break;
                    case 5308243783243817307L:
                        options.NewInputContentUnderlineColorValue = reader.z0cdk();
                        break;
                    case -2105379165958798877L:
                        options.OldWhitespaceWidth = reader.z0zdk();
                        break;
                    case 7062304595848296017L:
                        // PageMarginLineLength and ExtInfoPixelWidth are the only two properties
                        // read with z0tdk.
                        options.PageMarginLineLength = reader.z0tdk();
                        break;
                    case 4568993118052857492L:
                        // This value is passed to a method on the options object rather than
                        // assigned to a property.
                        options.z0ldk(reader.z0zdk());
                        break;
                    case -8807486197695464643L:
                        options.UseLanguage2 = reader.z0zdk();
                        break;
                    case -4329746181468681575L:
                        options.AdornTextBackColorValue = reader.z0cdk();
                        break;
                    case 2154919571866657694L:
                        options.BackgroundTextColorValue = reader.z0cdk();
                        break;
                    case 1276607809110777189L:
                        options.DefaultInputFieldTextColorValue = reader.z0cdk();
                        break;
                    case 8697873100393298472L:
                        options.ProtectedContentBackColorValue = reader.z0cdk();
                        break;
                    case -6675004454162812365L:
                        options.ReadonlyFieldBackColorValue = reader.z0cdk();
                        break;
                    case -7565140063551263410L:
                        options.ReadonlyFieldBorderColorValue = reader.z0cdk();
                        break;
                    case 5822875903776824369L:
                        options.SelectionHightlightMaskColorValue = reader.z0cdk();
                        break;
                    case 758379957953548877L:
                        options.DefaultLineColorForImageEditorValue = reader.z0cdk();
                        break;
                    case 4677885929276364047L:
                        options.FieldBackColorValue = reader.z0cdk();
                        break;
                    case 6286836433464742449L:
                        options.FieldBorderColorValue = reader.z0cdk();
                        break;
                    case 7922170308168683530L:
                        options.FieldFocusedBackColorValue = reader.z0cdk();
                        break;
                    case -6249131173283354981L:
                        options.EnableEncryptView = reader.z0zdk();
                        break;
                    case 4858907223990386307L:
                        options.EnableFieldTextColor = reader.z0zdk();
                        break;
                    case 2257385770320692014L:
                        options.EnableRightToLeft = reader.z0zdk();
                        break;
                    case -256863279008310006L:
                        options.ExtInfoPixelWidth = reader.z0tdk();
                        break;
                    case -8561169972096492495L:
                        options.CommentDateFormatString = reader.z0cdk();
                        break;
                    case -5347412969749393054L:
                        options.CommentFontName = reader.z0cdk();
                        break;
                    case -8037351476594526432L:
                        options.CommentFontSize = reader.z0adk();
                        break;
                    case 5083431040032040625L:
                        options.DefaultAdornTextType = (InputFieldAdornTextType)reader.z0gsk();
                        break;
                    case 3118682811126785965L:
                        options.ShowFieldBorderElement = reader.z0zdk();
                        break;
                    case -8800709054643751458L:
                        options.ShowFieldBorderTextInTheMiddle = reader.z0zdk();
                        break;
                    case -6303732608891989314L:
                        options.ShowFormButton = reader.z0zdk();
                        break;
                    case 2998546341571908006L:
                        options.ShowGlobalGridLineInTableAndSection = reader.z0zdk();
                        break;
                    case -785857127178751580L:
                        options.FieldBorderElementPixelWidth = reader.z0adk();
                        break;
                    case 623856982990029579L:
                        options.FieldBorderPrintVisibility = (DCRenderVisibility)reader.z0gsk();
                        break;
                    case -7625711606473548789L:
                        // SmoothingMode, TextRenderingHint and InterpolationMode are
                        // System.Drawing enums, so their stored integers are cast to those
                        // framework types.
                        options.GraphicsSmoothingMode = (SmoothingMode)reader.z0gsk();
                        break;
                    case -7419930519599195152L:
                        options.HeaderBottomLineWidth = reader.z0adk();
                        break;
                    case -7065359021972748866L:
                        options.SpecifyExtenGridLineStep = reader.z0adk();
                        break;
                    case 1459866106979890400L:
                        options.SupportUG = reader.z0zdk();
                        break;
                    case -5815801539662239326L:
                        options.TableCellBorderVisibility = (RenderVisibility)reader.z0gsk();
                        break;
                    case 9177422422357847049L:
                        options.TextRenderStyle = (TextRenderingHint)reader.z0gsk();
                        break;
                    case -6533898113070428312L:
                        options.ShowGrayMaskOverDisableContentParty = reader.z0zdk();
                        break;
                    case -770583858725648831L:
                        options.ShowHeaderBottomLine = reader.z0zdk();
                        break;
                    case 8978678861631118563L:
                        options.ShowInputFieldStateTag = reader.z0zdk();
                        break;
                    case 4563258001519266846L:
                        options.ShowLineNumber = reader.z0zdk();
                        break;
                    case 3238121843780863348L:
                        options.FieldHoverBackColorValue = reader.z0cdk();
                        break;
                    case 2517516689369153879L:
                        options.FieldInvalidateValueBackColorValue = reader.z0cdk();
                        break;
                    case 8046579914267570570L:
                        options.FieldInvalidateValueForeColorValue = reader.z0cdk();
                        break;
                    case -1385716023656121099L:
                        options.FieldTextColorValue = reader.z0cdk();
                        break;
                    case 1689397311390171789L:
                        options.HiddenFieldBorderWhenLostFocus = reader.z0zdk();
                        break;
                    case 9083765588259221822L:
                        options.HiddenTableBorderJumpPrintPage = reader.z0zdk();
                        break;
                    case 8192010639320619923L:
                        options.HighlightProtectedContent = reader.z0zdk();
                        break;
                    case -5246233082598956877L:
                        options.IgnoreFieldBorderWhenPrint = reader.z0zdk();
                        break;
                    case 5368328219677988215L:
                        options.ShowPageBreak = reader.z0zdk();
                        break;
                    case -7147169037388787620L:
                        options.ShowPageLine = reader.z0zdk();
                        break;
                    case -6075706431000145128L:
                        options.ShowParagraphFlag = reader.z0zdk();
                        break;
                    case 299149777354639807L:
                        options.ShowRedErrorMessageForPaint = reader.z0zdk();
                        break;
                    case 2713985153919658766L:
                        options.UnEditableFieldBorderColorValue = reader.z0cdk();
                        break;
                    case 3556927714459276716L:
                        options.ImageInterpolationMode = (InterpolationMode)reader.z0gsk();
                        break;
                    case 4352258444401269198L:
                        options.LayoutDirection = (ContentLayoutDirectionStyle)reader.z0gsk();
                        break;
                    case -1160670157478310006L:
                        options.MinTableColumnWidth = reader.z0adk();
                        break;
                    case 6010844644677884136L:
                        // This key reads with z0ddk, while the key for
                        // NewInputContentUnderlineColorValue reads with z0cdk. They are separate
                        // entries, and a value stored under one key is not read by the other key's
                        // case.
                        options.NewInputContentUnderlineColor = reader.z0ddk();
                        break;
                    case -7608177133807874467L:
                        // Like the z0ldk case above, this flag is passed to a method on the
                        // options object rather than assigned to a property.
                        options.z0zfk(reader.z0zdk());
                        break;
                    case -5823011974922795644L:
                        options.PrintImageAltText = reader.z0zdk();
                        break;
                    case -87109860921817989L:
                        options.RichTextBoxCompatibility = reader.z0zdk();
                        break;
                    case -2321488290692131281L:
                        options.SectionBorderVisibility = (RenderVisibility)reader.z0gsk();
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for null options rather than throwing, unlike the byte-array readers in
        /// this class. A non-null object is written by the writer overload for DocumentOptions, and
        /// the result is whatever z0kdk produces afterwards.
        /// </summary>
        public static byte[] z0zfk(DocumentOptions options)
        {
            if (options == null)
            {
                return null;
            }
            // A new writer is created for each call and is not shared, so concurrent calls do not
            // write into the same buffer.
            z0ZzZznij set = new z0ZzZznij(null);
            z0zfk(set, options);
            return set.z0kdk();
        }

        /// <summary>
        /// Has the same input rule as the attribute-list reader: a null or zero-length array throws
        /// ArgumentNullException. Otherwise the result comes from z0sdk on a new reader over the
        /// array.
        /// </summary>
        public static UserHistoryInfo z0hdk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                throw new ArgumentNullException(z0ZzZzahf.z0zsk );
            }
            return z0sdk(new z0ZzZzmij(data, null));
        }

        /// <summary>
        /// Writes the list between a z0kdk call with a fixed key and the closing z0zfk call. Each
        /// attribute is written in enumeration order through the single-attribute overload. An
        /// empty list still produces the opening and closing calls with nothing between them.
        /// </summary>
        public static void z0zfk(z0ZzZznij writer, XAttributeList attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk );
            }
            if (writer == null)
            {
                throw new ArgumentNullException(z0ZzZzeff.z0yak );
            }
            // This writer z0kdk takes a key. Calling z0kdk with no argument on a writer is what
            // the byte-array methods use to get their result.
            writer.z0kdk(-8581887033907970310L);
            // The using block disposes the enumerator even if writing an attribute throws partway
            // through. If that happens, the closing call below is never reached.
            using (DCList<XAttribute>.z0rkj enumerator = attributes.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XAttribute current = enumerator.Current;
                    // A null element would make the single-attribute overload throw
                    // ArgumentNullException and stop the loop.
                    z0zfk(writer, current);
                }
            }
            // Must run after the last attribute so that it pairs with the opening call.
            writer.z0zfk();
        }

        /// <summary>
        /// Follows the same pattern as the DocumentOptions method: null input returns null, and
        /// otherwise a new writer is filled by the matching overload and its z0kdk output is
        /// returned.
        /// </summary>
        public static byte[] z0zfk(UserHistoryInfo info)
        {
            if (info == null)
            {
                return null;
            }
            z0ZzZznij set = new z0ZzZznij(null);
            z0zfk(set, info);
            return set.z0kdk();
        }
    }
}
