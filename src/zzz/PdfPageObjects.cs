/*
 * Defines part of a PDF object model. It has two color spaces that hand their colors on to a base
 * space, and a page class built on an abstract page base. The page keeps its boxes, rotation,
 * resources and content streams and turns them into a dictionary. There are also stream filters
 * that undo zlib and predictor encoding, and a path built from segments. On a page, z0ja should
 * run before Serialize: z0ja registers the resources and the content streams as separate objects
 * and clears them, and Serialize then writes the stored references instead of the inline data.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace zzz
{
	internal class z0ZzZzjhh : IndirectColorSpace
	{
		/// <summary>
		/// Bytes of the base space's components, one group of base-component-count bytes per index,
		/// each byte read as value/255.
		/// </summary>
		private readonly byte[] lookupTable;

		private readonly int highValue;

		private readonly ColorSpace baseColorSpace;

		[SpecialName]
		internal override int GetComponentCount()
		{
			return 1;
		}

		protected internal override ErrorHandler Convert(z0ZzZzbhh image, z0ZzZzgsh source, z0ZzZzydh target)
		{
			// Samples go through a chain: range mapping, then table lookup into base components,
			// then the image's z0ldk step for the target, and last the base space, which builds
			// the result.
			z0ZzZzgsh samples = ApplyRanges(source, image, image.z0gdk());
			samples = new IndexedDecoder(samples, image.z0gdk(), image.z0jdk(), lookupTable, baseColorSpace.GetComponentCount());
			samples = image.z0ldk(samples, target);
			return baseColorSpace.CreateResult(samples, target.z0zfk());
		}

		internal z0ZzZzjhh(DeviceColorSpace baseSpace, int hival, byte[] lookup)
		{
			baseColorSpace = baseSpace;
			highValue = hival;
			lookupTable = lookup;
		}

		protected internal override z0ZzZzgfh[] GetDefaultRanges(int bitsPerComponent)
		{
			// One range, from 0 to the largest sample value, for example 0 to 255 when
			// bitsPerComponent is 8.
			return new z0ZzZzgfh[1] { new z0ZzZzgfh(0.0, (1 << bitsPerComponent) - 1) };
		}

		protected internal override object Serialize(ObjectReferenceTable writer)
		{
			// Written as a four-element array: a name, the base space's name object, the high
			// value and the raw table bytes.
			return new object[4]
			{
				new PdfName(z0ZzZzzhf.z0vdk),
				baseColorSpace.CreateNameObject(writer),
				highValue,
				lookupTable
			};
		}

		protected internal override ColorValue ConvertColor(ColorValue color)
		{
			double[] components = color.GetComponents();
			// Only a single-component color can be looked up, so any other color comes back
			// unchanged.
			if (components.Length != 1)
			{
				return color;
			}
			int count = baseColorSpace.GetComponentCount();
			double[] values = new double[count];
			// The rounded index times the base component count gives the first table byte; for
			// example, index 3 with a three-component base reads bytes 9, 10 and 11. The index is
			// not checked against highValue here, so the table must hold at least offset plus
			// count bytes.
			int offset = MathHelper.RoundToInt(components[0]) * count;
			for (int i = 0; i < count; i++, offset++)
			{
				values[i] = lookupTable[offset] / 255.0;
			}
			return baseColorSpace.ConvertColor(new ColorValue(color.GetPattern(), values));
		}
	}
	internal class z0ZzZzhhh : IndirectColorSpace
	{
		private readonly ColorSpace baseColorSpace;

		[SpecialName]
		internal override int GetComponentCount()
		{
			// Component count and color conversion come straight from the base space; only the
			// serialized form differs.
			return baseColorSpace.GetComponentCount();
		}

		protected internal override ColorValue ConvertColor(ColorValue color)
		{
			return baseColorSpace.ConvertColor(color);
		}

		internal z0ZzZzhhh(ColorSpace baseSpace)
		{
			baseColorSpace = baseSpace;
		}

		protected internal override object CreateNameObject(ObjectReferenceTable writer)
		{
			DeviceColorSpace obj = baseColorSpace as DeviceColorSpace;
			// When the base is the default DeviceColorSpace, only the name is written instead of the
			// two-element array. The parameterless constructor uses that same base.
			return (obj != null && obj.GetKind() == z0ZzZzlhh.z0ldk) ? new PdfName(z0ZzZznxg.z0vsk) : base.CreateNameObject(writer);
		}

		protected internal override object Serialize(ObjectReferenceTable writer)
		{
			// The full form is a two-element array of this name and the base space's name object.
			PdfName child = new PdfName(z0ZzZznxg.z0vsk);
			return new object[2]
			{
				child,
				baseColorSpace.CreateNameObject(writer)
			};
		}

		internal z0ZzZzhhh()
			: this(new DeviceColorSpace(z0ZzZzlhh.z0ldk))
		{
		}
	}
	internal class z0ZzZzghh : z0ZzZzifh
	{
		private sealed class ContentStreamWriter
		{
			/// <summary>
			/// Set before WriteStream is used, because each stream is registered in this table.
			/// </summary>
			public ObjectReferenceTable Context;

			internal object WriteStream(FlateStreamEncoder stream)
			{
				// Builds the stream into a new dictionary owned by the table, adds it as an object
				// and returns what Add gives back, which is used as the array element.
				return Context.Add(stream.Create(new PdfDictionary(Context)));
			}

			public ContentStreamWriter()
			{
			}
		}

		private readonly double userUnit;

		/// <summary>
		/// Filled by z0ja once the content streams are written as objects; Serialize uses it after
		/// contentStreams becomes null.
		/// </summary>
		private z0ZzZzzeh contentsReference;

		private z0ZzZzrfh bleedBox;

		private z0ZzZzrfh trimBox;

		/// <summary>
		/// Each entry is one content stream. The list is set to null by z0ja, so it must be filled
		/// before that call.
		/// </summary>
		private IList<FlateStreamEncoder> contentStreams;

		private z0ZzZzrfh artBox;

		/// <summary>
		/// -1 and a user unit of 1 are the values passed to SetIfChanged as defaults in Serialize.
		/// </summary>
		private double duration;

		/// <summary>
		/// A page of the document with its media and crop boxes and rotation; no content yet,
		/// a user unit of 1 and no display duration (-1).
		/// </summary>
		internal z0ZzZzghh(z0ZzZzneh owner, z0ZzZzrfh mediaBox, z0ZzZzrfh cropBox, int rotation)
			: base(owner, mediaBox, cropBox, rotation)
		{
			contentStreams = new List<FlateStreamEncoder>();
			userUnit = 1.0;
			duration = -1.0;
		}

		[SpecialName]
		internal void z0zfk(z0ZzZzrfh box)
		{
			z0zfk(box, z0ZzZzkdf.z0rak);
			trimBox = box;
		}

		[SpecialName]
		internal z0ZzZzrfh z0zfk()
		{
			// Returns the art box, or, when none is set, the crop box, or the media box if that is
			// also missing.
			return artBox ?? base.z0kdk();
		}

		protected override void z0ha()
		{
			// The base first brings the crop box within the media box. Each optional box is then
			// tested, falling back to the crop or media box when unset, and any box that fails is
			// replaced by bounds.z0zfk(box) through its setter, which checks it again.
			base.z0ha();
			z0ZzZzrfh bounds = base.z0zfk();
			if (bounds == null)
			{
				return;
			}
			z0ZzZzrfh box = z0zfk();
			if (!bounds.z0ldk(box))
			{
				z0ldk(bounds.z0zfk(box));
			}
			box = z0kdk();
			if (!bounds.z0ldk(box))
			{
				z0kdk(bounds.z0zfk(box));
			}
			box = z0ldk();
			if (!bounds.z0ldk(box))
			{
				z0zfk(bounds.z0zfk(box));
			}
		}

		[SpecialName]
		internal void z0ldk(z0ZzZzrfh box)
		{
			// Same check as the other box setters; stores the art box, which z0zfk() returns.
			z0zfk(box, z0ZzZzvkf.z0xdk_caldavel20250110151206);
			artBox = box;
		}

		[SpecialName]
		internal z0ZzZzrfh z0ldk()
		{
			return trimBox ?? base.z0kdk();
		}

		private ProjectedSequence<FlateStreamEncoder> CreateContentsArray(ObjectReferenceTable writer)
		{
			ContentStreamWriter streamWriter = new ContentStreamWriter();
			streamWriter.Context = writer;
			// The contents array is the list of streams, each mapped through WriteStream, so every
			// stream becomes its own object in the table.
			return new ProjectedSequence<FlateStreamEncoder>(contentStreams, streamWriter.WriteStream);
		}

		protected internal override object Serialize(ObjectReferenceTable writer)
		{
			PrepareContentStreams();
			object result = base.Serialize(writer);
			PdfDictionary dictionary = result as PdfDictionary;
			if (dictionary != null)
			{
				// Art, bleed and trim entries are each passed with the crop-or-media box as their
				// default.
				dictionary.Add(z0ZzZzelf.z0uak, new PdfName(z0ZzZzckf.z0vsk));
				z0ZzZzrfh defaultBox = base.z0kdk();
				dictionary.SetEntry(z0ZzZzwkf.z0isk, z0zfk(), defaultBox);
				dictionary.SetEntry(z0ZzZzvhf.z0jsk, z0kdk(), defaultBox);
				dictionary.SetEntry(z0ZzZzfjf.z0tsk, z0ldk(), defaultBox);
				// A null list means z0ja has already written the streams, so only the stored
				// reference is added.
				if (contentStreams != null)
				{
					int count = contentStreams.Count;
					// Two or more streams are written as an array, and a single stream as one
					// reference; an empty list adds no contents entry.
					if (count > 1)
					{
						dictionary.Add(z0ZzZztjf.z0gdk, CreateContentsArray(writer));
					}
					else if (count == 1)
					{
						dictionary.SetReference(z0ZzZztjf.z0gdk, contentStreams[0].Create(new PdfDictionary(writer)));
					}
				}
				else
				{
					dictionary.Add(z0ZzZztjf.z0gdk, contentsReference);
				}
				dictionary.SetIfChanged(z0ZzZznjf.z0eak, duration, -1.0);
				dictionary.SetIfChanged(z0ZzZztff.z0rsk, userUnit, 1.0);
			}
			return result;
		}

		/// <summary>
		/// Replaces all content with one stream built from data. This must run before z0ja, which
		/// sets the list to null.
		/// </summary>
		internal void z0zfk(byte[] data)
		{
			PrepareContentStreams();
			Debug.Assert(contentStreams != null);
			contentStreams.Clear();
			InsertContentStream(data, 0);
		}

		internal override void z0ja(ObjectReferenceTable writer)
		{
			base.z0ja(writer);
			// The resources are registered first by the base call. Then several streams get a
			// reserved object number holding the array, while a single stream is added directly.
			int count = contentStreams.Count;
			if (count > 1)
			{
				int objectNumber = writer.NextId();
				writer.SetEntry(new ValueEntry(objectNumber, 0, CreateContentsArray(writer)), false);
				contentsReference = new z0ZzZzzeh(objectNumber);
			}
			else if (count == 1)
			{
				contentsReference = writer.Add(contentStreams[0].Create(new PdfDictionary(writer)));
			}
			// From here on, Serialize and z0zfk(byte[]) find no list; the page's content is known
			// only by contentsReference.
			contentStreams = null;
		}

		[SpecialName]
		internal z0ZzZzrfh z0kdk()
		{
			return bleedBox ?? base.z0kdk();
		}

		private void InsertContentStream(byte[] data, int index)
		{
			contentStreams.Insert(index, new FlateStreamEncoder(data));
		}

		private void PrepareContentStreams()
		{
		}

		[SpecialName]
		internal void z0kdk(z0ZzZzrfh box)
		{
			// Stores the bleed box after the media-box check; z0kdk() reads it back with the
			// crop/media fallback.
			z0zfk(box, z0ZzZzmzg.z0osk);
			bleedBox = box;
		}
	}
	internal abstract class z0ZzZzifh : ResourceObject
	{
		private readonly z0ZzZzneh document;

		/// <summary>
		/// Non-null once z0ja has registered the resources; Serialize then writes this reference
		/// instead of the inline resources.
		/// </summary>
		private z0ZzZzzeh resourcesReference;

		private int rotation;

		private z0ZzZzkrh parentNode;

		private z0ZzZzrfh mediaBox;

		private PdfResources resources;

		private z0ZzZzrfh cropBox;

		[SpecialName]
		internal z0ZzZzrfh z0zfk()
		{
			return mediaBox;
		}

		internal static int z0zfk(int angle)
		{
			// Steps by 360 toward the range, adding for negative angles and subtracting for ones
			// above 270. For example, -90 gives 270 and 450 gives 90, but 300 gives -60, which
			// z0ldk(int) then rejects.
			int step = -360;
			if (angle < 0)
			{
				step = 360;
			}
			while ((angle < 0 && step > 0) || (angle > 270 && step < 0))
			{
				angle += step;
			}
			return angle;
		}

		protected virtual void z0ha()
		{
			z0ZzZzrfh box = z0kdk();
			if (mediaBox != null && box != null && !mediaBox.z0ldk(box))
			{
				cropBox = mediaBox.z0zfk(box);
			}
		}

		internal static bool z0ldk(int angle)
		{
			// Only the four right angles 0, 90, 180 and 270 are accepted.
			switch (angle)
			{
			case 0:
			case 90:
			case 180:
				return true;
			default:
				return angle == 270;
			}
		}

		[SpecialName]
		internal void z0zfk(z0ZzZzkrh parent)
		{
			parentNode = parent;
		}

		protected void z0zfk(z0ZzZzrfh box, string parameterName)
		{
			// A null box is allowed; any other box that fails mediaBox.z0ldk causes
			// ArgumentOutOfRangeException carrying parameterName.
			if (box != null && !mediaBox.z0ldk(box))
			{
				throw new ArgumentOutOfRangeException(parameterName);
			}
		}

		protected internal override object Serialize(ObjectReferenceTable writer)
		{
			PdfDictionary dictionary = new PdfDictionary(writer);
			if (parentNode != null)
			{
				// With a parent, the page refers to the parent object, and its media box, crop box
				// and rotation are written against the parent's values as defaults.
				z0ZzZzkrh parent = writer.Counter.z0hdk().CreateObject(writer, false);
				dictionary.Add(z0ZzZzohf.z0gdk, new z0ZzZzzeh(((z0ZzZzywh)parent).z0ldk()));
				dictionary.SetEntry(z0ZzZzvgf.z0fqk, mediaBox, parent.mediaBox);
				dictionary.SetEntry(z0ZzZzyhf.z0osk, z0kdk(), parent.z0kdk());
				dictionary.SetIfChanged(z0ZzZzeff.z0rak, rotation, parent.z0ldk());
			}
			else
			{
				// Without a parent, the media box is always written, the crop box is given the
				// media box as its default, and rotation is given 0.
				dictionary.SetEntry(z0ZzZzvgf.z0fqk, mediaBox);
				dictionary.SetEntry(z0ZzZzyhf.z0osk, cropBox, mediaBox);
				dictionary.SetIfChanged(z0ZzZzeff.z0rak, rotation, 0);
			}
			if (resourcesReference == null)
			{
				dictionary.SetObject(z0ZzZzakf.z0lqk, resources);
			}
			else
			{
				dictionary.Add(z0ZzZzakf.z0lqk, resourcesReference);
			}
			return dictionary;
		}

		[SpecialName]
		internal int z0ldk()
		{
			return rotation;
		}

		internal virtual void z0ja(ObjectReferenceTable writer)
		{
			// After this, z0jdk builds a new resources object with a false flag, while Serialize
			// keeps writing the stored reference.
			resourcesReference = writer.AddReference(resources);
			resources = null;
		}

		internal z0ZzZzrfh z0kdk()
		{
			return cropBox ?? mediaBox;
		}

		[SpecialName]
		internal PdfResources z0jdk()
		{
			if (resources == null)
			{
				resources = new PdfResources(document, false);
			}
			return resources;
		}

		protected z0ZzZzifh(z0ZzZzneh owner, z0ZzZzrfh media, z0ZzZzrfh crop, int angle)
		{
			document = owner;
			mediaBox = media;
			cropBox = crop;
			// Rotation is normalized and validated before the crop box is checked, so a bad angle
			// throws first.
			z0kdk(angle);
			z0zfk(crop, z0ZzZzqzg.z0mdk);
			resources = new PdfResources(owner, true);
		}

		[SpecialName]
		internal void z0kdk(int angle)
		{
			angle = z0zfk(angle);
			if (!z0ldk(angle))
			{
				throw new ArgumentOutOfRangeException(z0ZzZzeff.z0rak, z0ZzZzujf.z0usk);
			}
			rotation = angle;
		}

		[SpecialName]
		internal z0ZzZzkrh z0hdk()
		{
			return parentNode;
		}

		[SpecialName]
		internal z0ZzZzrfh z0gdk()
		{
			return cropBox ?? mediaBox;
		}
	}
	internal class z0ZzZzfhh : z0ZzZzshh
	{
		protected override byte[] z0ka(byte[] data)
		{
			int length = data.Length;
			if (length == 0)
			{
				return data;
			}
			if (length < 2)
			{
				z0ZzZzalh.z0kdk();
			}
			byte header = data[0];
			byte flags = data[1];
			// The two header bytes follow the zlib layout. The low nibble must be method 8, the
			// window size can be at most 15 bits, the 16-bit header must be divisible by 31, and
			// the preset-dictionary bit 0x20 must be clear. For example, 0x78 0x9C passes: 0x789C
			// is 30876, which is 31 × 996.
			int windowBits = ((header & 0xF0) >> 4) + 8;
			if ((header & 0xF) != 8 || windowBits > 15 || (header * 256 + flags) % 31 > 0 || (flags & 0x20) > 0)
			{
				z0ZzZzalh.z0kdk();
			}
			// A header with nothing after it decodes to an empty array.
			if (length == 2)
			{
				return new byte[0];
			}
			MemoryStream input = new MemoryStream(data);
			try
			{
				List<byte> list = new List<byte>();
				// The two header bytes are skipped so DeflateStream reads the raw deflate data
				// that follows.
				input.Position = 2L;
				DeflateStream inflater = new DeflateStream(input, CompressionMode.Decompress, true);
				try
				{
					byte[] buffer;
					int read;
					while (true)
					{
						buffer = new byte[256];
						read = inflater.Read(buffer, 0, 256);
						// Only a read of no bytes ends the data; a shorter read can come before
						// the end, so its part is appended and reading goes on.
						if (read == 0)
						{
							break;
						}
						if (read != 256)
						{
							Array.Resize(ref buffer, read);
						}
						list.AddRange(buffer);
					}
				}
				finally
				{
					if (inflater != null)
					{
						z0ZzZzpvg.z0zfk(inflater);
					}
				}
				return list.ToArray();
			}
			finally
			{
				if (input != null)
				{
					z0ZzZzpvg.z0zfk(input);
				}
			}
		}

		internal z0ZzZzfhh(z0ZzZzdhh predictor, int colors, int bitsPerComponent, int columns)
			: base(predictor, colors, bitsPerComponent, columns)
		{
		}

		protected internal override ErrorHandler z0la(z0ZzZzbhh image, int index, byte[] data)
		{
			z0ZzZzvfh source = new DeflateBlockSource(data);
			z0ZzZzdhh predictor = z0kdk();
			// The decompressed rows go through the horizontal reader for z0ZzZzdhh.z0zfk, or
			// through the PNG row reader when the predictor value is 10 to 15; any other value
			// uses the rows as they are.
			if (predictor == z0ZzZzdhh.z0zfk)
			{
				source = new HorizontalPredictorRowReader(this, source);
			}
			else if ((int)predictor >= 10 && (int)predictor <= 15)
			{
				source = new PngPredictorRowReader(this, source);
			}
			return new ErrorHandler(new BlockDecoder(source, z0ZzZzqsh.z0zfk(image, index)));
		}

		[SpecialName]
		protected internal override string z0zs()
		{
			return z0ZzZzshf.z0hsk;
		}

		internal z0ZzZzfhh(object parameters)
			: base(parameters)
		{
		}
	}
	internal abstract class z0ZzZzshh : z0ZzZzqhh
	{
		private readonly int columns;

		private readonly z0ZzZzdhh predictor;

		private readonly int colors;

		private readonly int bitsPerComponent;

		protected abstract byte[] z0ka(byte[] data);

		[SpecialName]
		internal int z0zfk()
		{
			return bitsPerComponent;
		}

		[SpecialName]
		internal int z0ldk()
		{
			return columns;
		}

		[SpecialName]
		internal z0ZzZzdhh z0kdk()
		{
			return predictor;
		}

		protected z0ZzZzshh(z0ZzZzdhh predictorKind, int colorCount, int bits, int columnCount)
		{
			predictor = predictorKind;
			colors = colorCount;
			bitsPerComponent = bits;
			columns = columnCount;
		}

		/// <summary>
		/// The parameters argument is not read; the defaults written here are predictor z0ldk, 1
		/// color, 8 bits and 1 column.
		/// </summary>
		internal z0ZzZzshh(object parameters)
		{
			predictor = z0ZzZzdhh.z0ldk;
			colors = 1;
			bitsPerComponent = 8;
			columns = 1;
		}

		protected internal override PdfDictionary z0xs(ObjectReferenceTable writer)
		{
			PdfDictionary dictionary = new PdfDictionary(writer);
			// Only values that differ from 1, 1, 8 and 1 are written, and with none written the
			// method returns null, so no parameters dictionary is produced.
			dictionary.SetIfChanged(z0ZzZzclf.z0bak, (int)predictor, 1);
			dictionary.SetIfChanged(z0ZzZzajf.z0wsk, colors, 1);
			dictionary.SetIfChanged(z0ZzZzvjf.z0nsk, bitsPerComponent, 8);
			dictionary.SetIfChanged(z0ZzZznlf.z0bak, columns, 1);
			return (dictionary.Count == 0) ? null : dictionary;
		}

		protected internal override byte[] z0cs(byte[] data)
		{
			byte[] decoded = z0ka(data);
			// Predictor z0ldk leaves the decompressed bytes as they are; any other value is undone
			// by PredictorDecoder.
			return (predictor == z0ZzZzdhh.z0ldk) ? decoded : PredictorDecoder.Decode(decoded, this);
		}

		[SpecialName]
		internal int z0jdk()
		{
			return colors;
		}
	}
	internal abstract class z0ZzZzqhh
	{
		protected internal abstract byte[] z0cs(byte[] data);

		[SpecialName]
		protected internal abstract string z0zs();

		protected internal virtual ErrorHandler z0la(z0ZzZzbhh image, int index, byte[] data)
		{
			// By default the whole stream is decoded with z0cs first, and its rows are then
			// unpacked for the image.
			return new ErrorHandler(UnpackedRowSource.Create(z0cs(data), image, index));
		}

		protected internal virtual PdfDictionary z0xs(ObjectReferenceTable writer)
		{
			return null;
		}

		protected z0ZzZzqhh()
		{
		}
	}
	internal class z0ZzZzahh : z0ZzZzqhh
	{
		private readonly bool writesParameters;

		private static byte[] TrimLeadingWhitespace(byte[] data)
		{
			int length = data.Length;
			int start = 0;
			// Skips leading bytes that are whitespace as characters, so "  AB" becomes "AB". An
			// array with no leading whitespace, or one made only of whitespace, comes back as the
			// same array.
			while (start < length && char.IsWhiteSpace((char)data[start]))
			{
				start++;
			}
			if (start >= length || start == 0)
			{
				return data;
			}
			byte[] array = new byte[length - start];
			Array.Copy(data, start, array, 0, array.Length);
			return array;
		}

		protected internal override PdfDictionary z0xs(ObjectReferenceTable writer)
		{
			if (!writesParameters)
			{
				return null;
			}
			PdfDictionary dictionary = new PdfDictionary(writer);
			dictionary.Add(z0ZzZzrgf.z0osk, 1);
			return dictionary;
		}

		[SpecialName]
		protected internal override string z0zs()
		{
			return z0ZzZzhff.z0uak;
		}

		protected internal override ErrorHandler z0la(z0ZzZzbhh image, int index, byte[] data)
		{
			// This filter decodes through z0la with z0ZzZzgah, trimming leading whitespace first,
			// rather than through z0cs.
			return new ErrorHandler(z0ZzZzgah.z0zfk(TrimLeadingWhitespace(data), image, index));
		}

		protected internal override byte[] z0cs(byte[] data)
		{
			z0ZzZzalh.z0kdk();
			return null;
		}

		internal z0ZzZzahh(object parameters)
		{
		}
	}
	internal class z0ZzZzwhh : z0ZzZzrhh
	{
		private readonly z0ZzZzqfh secondControlPoint;

		private readonly z0ZzZzqfh firstControlPoint;

		internal z0ZzZzwhh(z0ZzZzqfh control1, z0ZzZzqfh control2, z0ZzZzqfh end)
			: base(end)
		{
			firstControlPoint = control1;
			secondControlPoint = control2;
		}

		[SpecialName]
		protected internal override bool z0vs()
		{
			return false;
		}

		protected internal override void z0bs(IList<z0ZzZzqfh> points)
		{
			// Points are added in the order end point, first control point, second control point,
			// so readers of the list must not expect drawing order.
			base.z0bs(points);
			points.Add(firstControlPoint);
			points.Add(secondControlPoint);
		}

		[SpecialName]
		internal z0ZzZzqfh z0zfk()
		{
			return firstControlPoint;
		}

		[SpecialName]
		internal z0ZzZzqfh z0ldk()
		{
			return secondControlPoint;
		}
	}
	internal abstract class z0ZzZzrhh
	{
		private readonly z0ZzZzqfh endPoint;

		[SpecialName]
		protected internal abstract bool z0vs();

		protected internal virtual void z0bs(IList<z0ZzZzqfh> points)
		{
			points.Add(endPoint);
		}

		protected z0ZzZzrhh(z0ZzZzqfh end)
		{
			endPoint = end;
		}

		[SpecialName]
		internal z0ZzZzqfh z0zfk()
		{
			return endPoint;
		}
	}
	internal class z0ZzZzehh
	{
		/// <summary>
		/// Set through z0zfk(bool), which is separate from adding segments; no segment is added
		/// when the path closes.
		/// </summary>
		private bool closed;

		private readonly z0ZzZzqfh startPoint;

		private readonly List<z0ZzZzrhh> segments = new List<z0ZzZzrhh>();

		[SpecialName]
		internal IList<z0ZzZzrhh> z0zfk()
		{
			// Returns the live list, so changes made by callers change this path.
			return segments;
		}

		[SpecialName]
		internal bool z0ldk()
		{
			return closed;
		}

		[SpecialName]
		internal z0ZzZzqfh z0kdk()
		{
			return startPoint;
		}

		[SpecialName]
		internal void z0zfk(bool value)
		{
			closed = value;
		}

		internal void z0zfk(z0ZzZzqfh end)
		{
			// A single-point segment of type z0ZzZzthh, taking the path on from the previous end
			// point.
			segments.Add(new z0ZzZzthh(end));
		}

		internal void z0zfk(z0ZzZzqfh control1, z0ZzZzqfh control2, z0ZzZzqfh end)
		{
			segments.Add(new z0ZzZzwhh(control1, control2, end));
		}

		internal z0ZzZzehh(z0ZzZzqfh start)
		{
			startPoint = start;
		}
	}
}
