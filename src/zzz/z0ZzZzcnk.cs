/*
 * Configures the HTML handler in z0ZzZzvnk to report only Load and Delete, and its constructor
 * turns on the fixed-output-name mode.
 */
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization;
using System;

namespace zzz
{
	internal class z0ZzZzcnk : z0ZzZzvnk
	{
		public override bool z0lo(XTextDocument document)
		{
			return true;
		}

		public override string FileFilter => z0ZzZzemk.z0oak();

		public override string Name => z0ZzZzvdj.z0fqk;

		public z0ZzZzcnk()
		{
			// Passing true makes the base stream save take the branch that names output with
			// z0ZzZzmzg.z0nsk and writes through z0qb.
			z0zfk(true);
		}

		public override z0ZzZzdsj Flags => z0ZzZzdsj.Load | z0ZzZzdsj.Delete;

		public override string FileExtension => z0ZzZzegf.z0idk;
	}
}
