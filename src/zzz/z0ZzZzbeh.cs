/*
 * Holds a document's descriptive fields (seven strings, two optional timestamps and a kind value)
 * behind getters and setters that only read or assign them. The fields leave the object two ways:
 * Serialize copies them into a PdfDictionary, and the method taking a z0ZzZzchh feeds them through
 * a z0ZzZzsdh writer whose output becomes a PdfMetadataStream. Neither path changes the fields, so
 * both can run in any order.
 */
using System;

namespace zzz
{
	/// <summary>
	/// 描述文档的一些属性。
	/// </summary>
	internal class z0ZzZzbeh : ResourceObject
	{

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0kdk()
		{
			return this.location;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0kdk(string p0)
		{
			this.category = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0jdk(string p0)
		{
			this.keywords = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0jdk()
		{
			return this.subject;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0zfk(System.Nullable<System.DateTimeOffset> p0)
		{
			this.lastModified = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0kdk(z0ZzZzqjh p0)
		{
			this.kind = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0hdk(string p0)
		{
			this.subject = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0gdk(string p0)
		{
			this.location = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0hdk()
		{
			return this.author;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0gdk()
		{
			return this.description;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0fdk(string p0)
		{
			this.comments = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0ldk(System.Nullable<System.DateTimeOffset> p0)
		{
			this.created = p0;
		}

		/// <summary>
		/// Calls the writer in a fixed order; the description goes to the final z0ldk call, whose
		/// result becomes the stream's content.
		/// </summary>
		internal PdfMetadataStream z0kdk(z0ZzZzchh p0)
		{
			var writer = new z0ZzZzsdh() ;
			// Only the three listed values write a level of 1, 2 or 3; any other value skips this
			// step.
			switch ( p0 )
			{
				case z0ZzZzchh.z0hdk:
					writer.z0zfk(
					     1 );
					break;
				case z0ZzZzchh.z0jdk:
					writer.z0zfk(
					     2 );
					break;
				case z0ZzZzchh.z0gdk:
					writer.z0zfk(
					     3 );
					break;
			}
			writer.z0zfk(
			     z0ZzZzmlf.z0xdk,
			     this.location );
			writer.z0zfk(
			     z0ZzZzuff.z0esk,
			     this.keywords );
			// Unset timestamps write nothing; set ones use the z0ZzZzxlf.z0hdk pattern under
			// InvariantCulture, so the text does not depend on the thread's culture.
			if ( this.created.HasValue )
			{
				writer.z0ldk(
				     z0ZzZzmkf.z0gak,
				     this.created.Value.ToString(
				          z0ZzZzxlf.z0hdk,
				          System.Globalization.CultureInfo.InvariantCulture));
			}
			if ( this.lastModified.HasValue )
			{
				var text = this.lastModified.Value.ToString(
				     z0ZzZzxlf.z0hdk,
				     System.Globalization.CultureInfo.InvariantCulture);
				// Both keys receive the same formatted string.
				writer.z0ldk(z0ZzZzijf.z0xdk, text );
				writer.z0ldk(z0ZzZzskf.z0xdk, text );
			}
			writer.z0ldk(
			     z0ZzZzpxg.z0csk,
			     this.category);
			writer.z0zfk(
			     z0ZzZztxg.z0rdk,
			     z0ZzZzthf.z0fak ,
			     false ,
			     this.comments ) ;
			writer.z0zfk(
			     z0ZzZzbzg.z0ydk,
			     z0ZzZzoxg.z0lsk ,
			     true ,
			     this.author ) ;
			writer.z0zfk(
			     z0ZzZzwgf.z0lqk,
			     z0ZzZzoxg.z0lsk ,
			     true ,
			     this.subject);
			// A null keyword string skips this block. Otherwise the string is split on ';' and ','
			// and each piece is trimmed, so "red; blue,green" gives red, blue and green, while
			// ";;" gives empty entries.
			if ( this.keywords != null )
			{
				writer.z0zfk( z0ZzZzldf.z0pdk );
				writer.z0kdk( z0ZzZzghf.z0sdk );
				var parts = this.keywords.Split(
				     new char[] { ';' , ',' });
				foreach (var part in parts)
				{
					writer.z0kdk( z0ZzZzwkf.z0tsk_caldavel20250110151206, part.Trim() );
				}
				writer.z0zfk();
				writer.z0zfk();
			}
			var result = new PdfMetadataStream(
			     writer.z0ldk(this.description));
			return result;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal z0ZzZzqjh z0fdk()
		{
			return this.kind;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal System.Nullable<System.DateTimeOffset> z0ddk()
		{
			return this.created;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0sdk()
		{
			return this.category;
		}

		/// <summary>
		/// Starts at z0ZzZzqjh.z0zfk, which Serialize's switch does not list, so no kind entry is
		/// written until the setter changes it.
		/// </summary>
		private z0ZzZzqjh kind = z0ZzZzqjh.z0zfk;

		internal z0ZzZzbeh()
		{
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0ddk(string p0)
		{
			this.description = p0;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0adk()
		{
			return this.keywords;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal System.Nullable<System.DateTimeOffset> z0qdk()
		{
			return this.lastModified;
		}

		/// <summary>
		/// Every field except the description is written here; the description reaches output only
		/// through the metadata stream.
		/// </summary>
		protected internal override object Serialize(ObjectReferenceTable p0)
		{
			var values = new PdfDictionary(
			     p0 ) ;
			values.SetIfChanged(
			     z0ZzZzjgf.z0udk ,
			     this.author  ,
			     null ) ;
			values.SetIfChanged(
			     z0ZzZzuxg.z0jdk,
			     this.comments  ,
			     null ) ;
			values.SetIfChanged(
			       z0ZzZzshf.z0xdk  ,
			       this.subject  ,
			       null ) ;
			values.SetIfChanged(
			           z0ZzZzuff.z0esk ,
			           this.keywords  ,
			           null ) ;
			values.SetIfChanged(
			     z0ZzZzpzg.z0ldk ,
			     this.category ,
			     null ) ;
			values.SetIfChanged(
			     z0ZzZzmlf.z0xdk ,
			     this.location ,
			     null ) ;
			values.SetNullable(
			   z0ZzZzszg.z0fqk   ,
			    this.created );
			values.SetNullable(
			    z0ZzZzrlf.z0aak ,
			    this.lastModified );
			// Two kind values each add a name under z0ZzZzzgf.z0bsk; any other value adds nothing.
			switch (this.kind)
			{
				case z0ZzZzqjh.z0hdk :
					values.Add(
					     z0ZzZzzgf.z0bsk,
					     new PdfName(
					          z0ZzZzdlf.z0ksk));
					break;
				case z0ZzZzqjh.z0jdk:
					values.Add(
					     z0ZzZzzgf.z0bsk,
					     new PdfName(
					          z0ZzZzslf.z0qak));
					break;
			}
			// Yields null rather than an empty dictionary when nothing was added.
			return (values.Count>0)?(values) : (null);
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal string z0wdk()
		{
			return this.comments;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		internal void z0sdk(string p0)
		{
			this.author = p0;
		}
		
		private string subject;

		private string location;

		private System.Nullable<System.DateTimeOffset> created;

		private string description;

		private System.Nullable<System.DateTimeOffset> lastModified;

		private string keywords;

		private string author;

		private string category;

		private string comments;

	}
}
