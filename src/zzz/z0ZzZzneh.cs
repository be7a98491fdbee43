/*
 * Holds a document's ordered body collection and an ObjectReferenceTable used to number new
 * content items. Both adding methods build a z0ZzZzghh, take the next number from the table,
 * record it there and on the item, then append or insert it into the body. Serialize emits a
 * dictionary with the body, entries chosen from the document kind and content mode, the metadata
 * stream and the language of the stored culture.
 */
using System.Linq;
using System.Globalization;
using System.Collections.Generic;
using System;

namespace zzz
{
	/// <summary>
	/// 描述一个文档
	/// </summary>
	internal class z0ZzZzneh : ResourceObject
	{

		/// <summary>
		/// 增加文档支持的编辑功能模式
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0zfk(int p0)
		{
			// The level only rises: at 2, passing 1 keeps 2 and passing 3 makes it 3.
			this.featureLevel = System.Math.Max( this.featureLevel , p0 );
		}

		internal ObjectReferenceTable z0zfk()
		{
			return this.context;
		}

		private z0ZzZzmfh contentMode;

		/// <summary>
		/// Keys are doubles, so a lookup matches only the exact values written here, such as the
		/// literal 1.4.
		/// </summary>
		private static readonly Dictionary<double, string> versionNames = new Dictionary<double, string>() {
			{ 1.0, z0ZzZzehf.z0csk }, 
			{ 1.1, z0ZzZzojf.z0fsk },
			{ 1.2 , z0ZzZzzjf.z0lak },
			{1.3,z0ZzZzkdf.z0kdk },
			{ 1.4 , z0ZzZztgf.z0ddk },
			{ 1.5 , z0ZzZzhff.z0psk },
			{ 1.6 , z0ZzZzelf.z0tak },
			{ 1.7 , z0ZzZzldf.z0bdk }};

		private readonly System.Globalization.CultureInfo culture;

		internal z0ZzZzghh z0zfk(
			z0ZzZzrfh p0,
			z0ZzZzrfh p1,
			int p2)
		{
			var items = this.body;

			var created = new z0ZzZzghh(
			     this,
			     p0,
			     p1,
			     p2);
			z0ZzZzghh item = created;
			// The new number is one past CurrentId and is stored back as LastId before the item
			// gets it; if CurrentId returns 7, the item receives 8.
			var position = this.context.CurrentId() + 1;
			this.context.LastId = position;
			((z0ZzZzywh)item).z0zfk( position );
			return items.AddChild(created);
		}

		/// <summary>
		/// 文档支持的文字编辑模式
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal int z0ldk()
		{
			return this.featureLevel;
		}

		/// <summary>
		/// 在指定的位置处插入一个内容组件
		/// </summary>
		/// <param name="p0">
		/// 在正文中的位置，从1开始计算
		/// </param>
		/// <returns>新增加的组件</returns>
		internal z0ZzZzghh z0zfk(
			int p0,
			z0ZzZzrfh p1,
			z0ZzZzrfh p2,
			int p3)
		{
			// Positions are 1-based and may be one past the end. With 3 body items, 4 appends
			// through the other overload, 2 inserts at index 1, and 0 or 5 throws
			// ArgumentOutOfRangeException.
			int i = p0 - 1;
			var count = this.body.Count;
			if (i < 0 || i > count) {
				throw new System.ArgumentOutOfRangeException(
				     z0ZzZzrxg.z0pdk,
				     z0ZzZzcxg.z0cdk);
			}
			if (i == count) {
				return z0zfk(
				     p1,
				     p2,
				     p3);
			} else {
				var items = this.body;
				var index = i;
				var created = new z0ZzZzghh(
				     this,
				     p1,
				     p2,
				     p3);
				z0ZzZzghh item = created;
				var position = this.context.CurrentId() + 1;
				this.context.LastId = position;
				((z0ZzZzywh)item).z0zfk( position );
				return items.InsertChild(
				     index,
				     created);
			}

		}

		internal z0ZzZzujh z0kdk()
		{
			return this.linkedObject;
		}

		protected internal override object Serialize(ObjectReferenceTable p0)
		{
			var values = new PdfDictionary(
			     p0);
			values.Add(
			     z0ZzZzelf.z0uak,
			     new PdfName(
			          z0ZzZzvgf.z0mak));
			values.SetObject(
			     z0ZzZzthf.z0wdk,
                 this.body.CreateObject(
                      p0,
                      true));
			// z0ZzZzpfh.z0ldk, like any unlisted kind, adds no entry; each of the other five kinds
			// writes its own name under the z0ZzZzfkf.z0gdk key.
			switch ( this.documentKind )
			{
				case z0ZzZzpfh.z0ldk:
					break;
				case z0ZzZzpfh.z0kdk:
					values.SetName(
					     z0ZzZzfkf.z0gdk,
					     z0ZzZzrjf.z0qdk);
					break;
				case z0ZzZzpfh.z0hdk:
					values.SetName(
					     z0ZzZzfkf.z0gdk,
					     z0ZzZzhgf.z0mdk);
					break;
				case z0ZzZzpfh.z0gdk:
					values.SetName(
					     z0ZzZzfkf.z0gdk,
					     z0ZzZzqlf.z0lqk);
					break;
				case z0ZzZzpfh.z0fdk:
					values.SetName(
					     z0ZzZzfkf.z0gdk,
					     z0ZzZzxjf.z0dsk);
					break;
				case z0ZzZzpfh.z0ddk:
					values.SetName(
					     z0ZzZzfkf.z0gdk,
					     z0ZzZzrhf.z0idk);
					break;
			}
			// Likewise, z0ZzZzmfh.z0zfk adds nothing, while five other modes each add their own
			// value under z0ZzZzlzg.z0zsk.
			switch (this.contentMode)
			{
				case z0ZzZzmfh.z0zfk:
					break;
				case z0ZzZzmfh.z0jdk:
					values.Add(
					     z0ZzZzlzg.z0zsk,
					     z0ZzZzehf.z0gak);
					break;
				case z0ZzZzmfh.z0hdk:
					values.Add(
					     z0ZzZzlzg.z0zsk,
					     z0ZzZzmkf.z0iak ) ;
					break;
				case z0ZzZzmfh.z0ldk:
					values.Add(
					     z0ZzZzlzg.z0zsk,
					     z0ZzZzcjf.z0hsk);
					break;
				case z0ZzZzmfh.z0cdk:
					values.Add(
					     z0ZzZzlzg.z0zsk,
					     z0ZzZzejf.z0rsk);
					break;
				case z0ZzZzmfh.z0fdk:
					values.Add(
					     z0ZzZzlzg.z0zsk,
					     z0ZzZzckf.z0zdk
					     );
					break;
			}
			// The stream stored through the PdfMetadataStream setter is placed here; this class
			// does not build it.
			values.SetObject(
			     z0ZzZzuff.z0yak,
                 info
                 );
			values.SetLanguage(
			     this.culture );
			return values;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0zfk(PdfMetadataStream p0)
		{
			this.info = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal PdfMetadataStream z0jdk()
		{
			return this.info;
		}

		/// <summary>
		/// 文档的正文
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal ChildCollection z0hdk()
		{
			return this.body;
		}

		/// <summary>
		/// 用于维护元素的绝对位置
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		internal ObjectReferenceTable z0gdk()
		{
			return this.context;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal z0ZzZzujh z0fdk()
		{
			return this.linkedObject;
		}

		private int featureLevel;

		private PdfMetadataStream info;

		private ObjectReferenceTable context;

		private readonly z0ZzZzpfh documentKind;
		private readonly z0ZzZzujh linkedObject;
		private readonly ChildCollection body;
	}
}
