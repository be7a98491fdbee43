/*
 * Fronts a document's info object and catalog. Each setter stores a value in the info object and
 * then runs UpdateMetadata. WriteObjects stamps the current time and registers both objects with a
 * writer. Annotations are added and listed through the catalog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using z0ZzZzrfh = zzz.z0ZzZzrfh;

namespace zzz { 
[EditorBrowsable(EditorBrowsableState.Never)]
[ComVisible(false)]
public class PdfDocumentProperties
{
	private z0ZzZzfqh pendingUpdate;

	private byte[][] fileId;

	private readonly z0ZzZzneh catalog;

	private readonly z0ZzZzbeh info;

	public void SetTitle(string value)
	{
		info.z0kdk(value);
		UpdateMetadata();
	}

	public string GetTitle()
	{
		return info.z0sdk();
	}

	internal void SetCreator(string value)
	{
		info.z0hdk(value);
		UpdateMetadata();
	}

	private void UpdateMetadata()
	{
		// Passes a value read from the catalog into the info object and gives the result back to
		// the catalog. Every setter and WriteObjects run this after changing the info object.
		catalog.z0zfk(info.z0kdk(catalog.z0kdk().z0jdk()));
	}

	internal void Complete(bool commit)
	{
		if (pendingUpdate != null)
		{
			// Calls one of two methods on the pending update depending on commit, then clears it,
			// so a repeated call does nothing.
			if (commit)
			{
				pendingUpdate.z0gdk();
			}
			else
			{
				pendingUpdate.z0ldk();
			}
			pendingUpdate = null;
		}
	}

	public void SetAuthor(string value)
	{
		info.z0sdk(value);
		UpdateMetadata();
	}

	public string GetAuthor()
	{
		return info.z0adk();
	}

	internal void Attach(ObjectReferenceTable writer)
	{
	}

	internal void SetProducer(string value)
	{
		info.z0gdk(value);
		UpdateMetadata();
	}

	public void SetSubject(string value)
	{
		info.z0fdk(value);
		UpdateMetadata();
	}

	internal z0ZzZzzeh[] WriteObjects(ObjectReferenceTable writer)
	{
		// A single timestamp is taken and passed to both info calls, so the two stored times are
		// identical.
		DateTimeOffset now = DateTimeOffset.Now;
		info.z0ldk(now);
		info.z0zfk(now);
		UpdateMetadata();
		// The info reference comes first and the catalog reference second.
		return new z0ZzZzzeh[2]
		{
			writer.AddReference(info),
			writer.AddReference(catalog)
		};
	}

	private void CheckUnsupportedOptions(z0ZzZzujh options)
	{
		bool unsupported = false;
		// Throws only when options is non-null, its z0jdk() is nonzero, and either z0kdk() is true
		// or z0ldk() holds at least one item.
		if (options != null && options.z0jdk() != 0)
		{
			unsupported = options.z0kdk() || (options.z0ldk() != null && options.z0ldk().Count != 0);
		}
		if (unsupported)
		{
			throw new NotSupportedException(z0ZzZzwhf.z0jsk);
		}
	}

	internal z0ZzZzghh AddAnnotation(int pageIndex, z0ZzZzrfh bounds, z0ZzZzrfh clip, int flags)
	{
		return catalog.z0zfk(pageIndex, bounds, clip, flags);
	}

	public string GetProducer()
	{
		return info.z0hdk();
	}

	public string GetSubject()
	{
		return info.z0wdk();
	}

	internal z0ZzZzneh GetCatalog()
	{
		return catalog;
	}

	internal z0ZzZzghh AddAnnotation(int pageIndex, z0ZzZzrfh bounds)
	{
		// Passes no clip and zero flags.
		return AddAnnotation(pageIndex, bounds, null, 0);
	}

	public void SetKeywords(string value)
	{
		info.z0jdk(value);
		UpdateMetadata();
	}

	internal void SetApplication(string value)
	{
		info.z0ddk(value);
		UpdateMetadata();
	}

	internal IList<z0ZzZzghh> GetAnnotations()
	{
		return catalog.z0hdk();
	}

	internal byte[][] GetFileId()
	{
		if (fileId == null)
		{
			// Created on the first call from a fresh GUID. Both entries are the same 16-byte
			// array, and later calls return the same pair.
			Guid guid = Guid.NewGuid();
			byte[] bytes = guid.ToByteArray();
			fileId = new byte[2][] { bytes, bytes };
		}
		return fileId;
	}
}
}
