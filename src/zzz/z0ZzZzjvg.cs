/*
 * Holds a host and a document, and decides whether an element type may be placed under a given
 * container. A ShapeDocument parent accepts only ShapeTextElement and its subclasses, while any
 * other container accepts any type.
 */
using System;
using System.Xml.Serialization;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Drawing;
namespace zzz
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public class z0ZzZzjvg
	{
		private z0ZzZzwvg host = null;
		public z0ZzZzwvg z0zfk()
		{
			return host;
		}
		public void z0zfk(z0ZzZzwvg value)
		{
			host = value;
		}
		private RenraNia.ShapeEditor.Dom.ShapeDocument document = null;
		public void z0zfk(RenraNia.ShapeEditor.Dom.ShapeDocument value)
		{
			document = value;
		}
		public RenraNia.ShapeEditor.Dom.ShapeDocument z0ldk()
		{
			return document;
		}
		public virtual bool z0zfk(
            RenraNia.ShapeEditor.Dom.ShapeContainerElement parent ,
            Type type )
		{
			// This check depends on the parent's runtime type, so a ShapeDocument passed as a
			// plain container is still limited to text elements.
			if (parent is RenraNia.ShapeEditor.Dom.ShapeDocument)
			{
				if (type.Equals(typeof(RenraNia.ShapeEditor.Dom.ShapeTextElement))
					|| type.IsSubclassOf( typeof(RenraNia.ShapeEditor.Dom.ShapeTextElement) ) )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return true;
			}
		}
		/// <summary>
		/// Forwards to the Type overload through GetType, so overriding that overload changes this
		/// check too; element must not be null.
		/// </summary>
		public virtual bool z0zfk(
            RenraNia.ShapeEditor.Dom.ShapeContainerElement parent,
            RenraNia.ShapeEditor.Dom.ShapeElement element)
		{
			return z0zfk( parent , element.GetType() );
		}
	}
}
