/*
 * Decodes one block per call: the source fills a single reused buffer, sized by the transform at
 * construction, and the transform then writes that buffer into the caller's output.
 */
using System;

namespace zzz { 
internal class BlockDecoder : z0ZzZzgsh, IDisposable
{
	private readonly z0ZzZzvfh source;

	private readonly byte[] buffer;

	private readonly z0ZzZzqsh transform;

	public void z0dd(byte[] output)
	{
		source.z0md(buffer);
		transform.z0ad(output, buffer, 0);
	}

	internal BlockDecoder(z0ZzZzvfh source, z0ZzZzqsh transform)
	{
		this.transform = transform;
		this.source = source;
		buffer = new byte[transform.z0qd()];
	}

	public void Dispose()
	{
		z0ZzZzpvg.z0zfk((IDisposable)source);
	}

	public int z0sd()
	{
		return transform.z0zfk() + (z0fd() ? 1 : 0);
	}

	public bool z0fd()
	{
		return transform.z0ldk();
	}
}
}
