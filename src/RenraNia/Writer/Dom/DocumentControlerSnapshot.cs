/*
 * Plain holder of editing settings: two public flags that allow selection and paragraph changes
 * default to true, and hidden methods set and read an enabled flag (true by default), an
 * IDocumentControler reference and two integers. The z0zfk overloads differ only by parameter
 * type, so which field is set depends on the argument type: bool goes to _enabled,
 * IDocumentControler to _controler, int to _firstValue. z0ldk(int) writes the other integer and
 * z0kdk reads it back, while z0jdk reads the integer z0zfk(int) wrote.
 */
using System.ComponentModel;

namespace RenraNia.Writer.Dom
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class DocumentControlerSnapshot
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(bool value)
		{
			_enabled = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(IDocumentControler value)
		{
			_controler = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IDocumentControler z0zfk()
		{
			return _controler;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool z0ldk()
		{
			return _enabled;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0zfk(int value)
		{
			_firstValue = value;
		}

		public bool CanModifySelection
		{
			get
			{
				return _canModifySelection;
			}
			set
			{
				_canModifySelection = value;
			}
		}

		public bool CanModifyParagraphs
		{
			get
			{
				return _canModifyParagraphs;
			}
			set
			{
				_canModifyParagraphs = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void z0ldk(int value)
		{
			_secondValue = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public int z0kdk()
		{
			return _secondValue;
		}

		private bool _enabled = true;
		private bool _canModifySelection = true;
		private IDocumentControler _controler = null;
		private int _firstValue = 0;
		private bool _canModifyParagraphs = true;
		private int _secondValue = 0;

		public DocumentControlerSnapshot()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public int z0jdk()
		{
			return _firstValue;
		}
	}
}
