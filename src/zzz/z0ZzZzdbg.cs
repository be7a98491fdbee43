/*
 * Builds generated C# source text from reflection over a set of root types and writes it to a
 * file. z0aj first runs z0hdk, which registers each root type and then every type reached from its
 * members in the sorted registry z0udk. Registration creates a z0mwj per type, and the constructor
 * of z0bwj registers collection item types as it runs. z0aj then writes headers, namespace and
 * class blocks with the indenting writer z0pwj, and appends each type's two per-type writers in
 * registry key order. Virtual hooks (z0qj, z0zfk, z0ldk, z0akk) let subclasses fill those writers
 * or change the member lists, and z0jdk() clears the shared caches between runs.
 */
using System;

using System.Collections;
using System.Collections.Generic;

using System.Text;

using System.Reflection;

using System.ComponentModel;

using System.Drawing;


namespace zzz
{
	[System.Runtime.InteropServices.ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class z0ZzZzdbg
	{


		/// <summary>
		/// Prefix placed before the block headers that z0aj and z0sj write.
		/// </summary>
		public string z0adk;


		/// <summary>
		/// Root types to generate for; the first one supplies default names in z0aj and z0kdk().
		/// </summary>
		public readonly List<System.Type> z0qdk = new List<System.Type>();


		/// <summary>
		/// Namespace name written by z0aj around the generated class.
		/// </summary>
		public string z0edk;


		/// <summary>
		/// Name of the generated class; if it is empty, z0aj derives one from the first root type.
		/// </summary>
		public string z0rdk;


		/// <summary>
		/// Types left out everywhere: they are never registered, never returned as derived types,
		/// and members of these types are dropped.
		/// </summary>
		public readonly List<System.Type> z0tdk = new List<System.Type>();


		/// <summary>
		/// Raised and lowered around each member scan in z0kdk(Type, bool), so it reads above zero
		/// only while a registration is nested in another.
		/// </summary>
		int typeNestingLevel = 0;


		/// <summary>
		/// Registry of every discovered type, keyed by C# short type name; being sorted, it fixes
		/// the order in which z0aj emits the per-type output.
		/// </summary>
		protected readonly SortedDictionary<string, z0mwj> z0udk = new SortedDictionary<string, z0mwj>();

		/// <summary>
		/// Namespace names written as import lines at the top of the output; null writes none.
		/// </summary>
		protected List<string> z0idk = null;

		/// <summary>
		/// When false, members whose type is assignable to the configured component type are
		/// skipped during member scanning.
		/// </summary>
		public bool z0odk = false;


		/// <summary>
		/// Helper whose content z0sj writes in its own block, and only when it reports a non-zero
		/// count.
		/// </summary>
		protected readonly z0ZzZzqbg z0pdk = new z0ZzZzqbg();


		/// <summary>
		/// Assemblies searched by z0jdk(Type) for derived types; the assemblies of root types and
		/// of queried base types are added on demand.
		/// </summary>
		public readonly List<System.Reflection.Assembly> z0mdk = new List<System.Reflection.Assembly>();


		/// <summary>
		/// When true, XmlIgnore on a member excludes it unless a serializing XML attribute is also
		/// present.
		/// </summary>
		public bool z0ndk = true;


		/// <summary>
		/// Custom first line of the output; when empty, a line with this type's full name and the
		/// current time is written instead.
		/// </summary>
		public string z0bdk;


		/// <summary>
		/// Trailer text written after every block is closed; empty writes nothing.
		/// </summary>
		public string z0vdk = "";


		/// <summary>
		/// When non-empty, it is written near the top with a constant prefix, and a matching
		/// constant line is written at the very end.
		/// </summary>
		protected string z0cdk;


		/// <summary>
		/// When true, members marked with ObsoleteAttribute are skipped.
		/// </summary>
		public bool z0xdk = false;


		/// <summary>
		/// Per-base-type results of z0jdk(Type), kept until z0jdk() clears them.
		/// </summary>
		Dictionary<System.Type, System.Type[]> derivedTypeCache = new Dictionary<System.Type, System.Type[]>();


		/// <summary>
		/// Name of the first root type, or null when no roots are set.
		/// </summary>
		protected string z0kdk()
		{
			if (z0qdk.Count > 0)
			{
				return z0qdk[0].Name;
			}
			else
				return null;
		}


		/// <summary>
		/// Resets state for a new run: the helper, the derived-type cache, the roots, the searched
		/// assemblies and the registry are cleared. The excluded types and the settings are kept.
		/// </summary>
		public virtual void z0jdk()
		{
			if (z0pdk != null)
			{
				z0pdk.z0ldk();
			}

			if (derivedTypeCache != null)
			{
				derivedTypeCache.Clear();
			}

			if (z0qdk != null)
			{
				z0qdk.Clear();
			}

			if (z0mdk != null)
			{
				z0mdk.Clear();
			}

			if (z0udk != null)
			{
				z0udk.Clear();
			}
		}


		/// <summary>
		/// Treats primitives and two further configured types as simple values; z0bwj uses this to
		/// decide whether a member needs its type's item type registered.
		/// </summary>
		protected virtual bool z0qkk(System.Type type)
		{
			if (type.IsPrimitive || type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj) || type == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clh))
			{

				return true;
			}

			return false;
		}


		/// <summary>
		/// Registers each root, makes sure its assembly is searched, runs the z0qj hook on it, and
		/// registers XmlInclude types. Then it runs z0qj on one unprocessed registry entry per
		/// pass, restarting the enumeration each time, because z0qj may add entries and change the
		/// dictionary. It stops when all entries are processed or the registry reaches 2000
		/// entries.
		/// </summary>
		protected virtual void z0hdk()
		{
			foreach (System.Type rootType in z0qdk)
			{
				if (z0mdk.Contains(rootType.Assembly) == false)
				{
					z0mdk.Add(rootType.Assembly);
				}

				z0mwj rootInfo = this.z0kdk(rootType, false);
				if (rootInfo != null)
				{
					// The hook runs before the processed flag is set, so the loop below does not
					// handle the root a second time.
					this.z0qj(rootInfo);
					rootInfo.z0qdk = true;
				}

				foreach (Attribute attribute in System.Attribute.GetCustomAttributes(rootType, true))
				{
					if (attribute is System.Xml.Serialization.XmlIncludeAttribute)
					{
						this.z0kdk(((System.Xml.Serialization.XmlIncludeAttribute)attribute).Type, false);
					}
				}
			}

			// The cap guards against unbounded discovery; once 2000 types are registered, the
			// remaining entries are not processed.
			while (z0udk.Count < 2000)
			{
				bool handled = false;
				foreach (z0mwj info in z0udk.Values)
				{
					if (info.z0qdk == false)
					{
						this.z0qj(info);
						info.z0qdk = true;
						handled = true;
						break;
					}
				}

				if (handled == false)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Writes the helper's block only when it has content, passing the writer's buffer and its
		/// current indent plus a constant suffix so the helper can write inside the block.
		/// </summary>
		protected virtual void z0sj(z0pwj writer)
		{
			if (this.z0pdk.z0kdk() > 0)
			{
				writer.z0fdk(z0ZzZzmjf.z0lsk);
				writer.z0adk(z0adk + z0ZzZzwff.z0ldk + z0pdk.z0hdk);
				{

					z0pdk.z0zfk(writer.z0kdk(), writer.z0fdk() + z0ZzZzugf.z0hak, false);
				}

				writer.z0ldk();
			}
		}


		/// <summary>
		/// Sort order for members: first by kind (the integer of z0wdk), then by z0ydk, then by
		/// member name ignoring case. For example, an attribute-kind member sorts before an
		/// element-kind one whatever their names.
		/// </summary>
		protected virtual int z0kdk(z0bwj left, z0bwj right)
		{
			int result = left.z0ldk() - right.z0ldk();


			if (result == 0)
			{

				if (left.z0ydk == right.z0ydk)
				{
					return string.Compare(left.z0gdk, right.z0gdk, true);
				}

				result = left.z0ydk - right.z0ydk;

			}

			return result;
		}


		/// <summary>
		/// Hook for subclasses to write content inside the main class block, after its opening
		/// brace and before the per-type output.
		/// </summary>
		protected virtual void z0akk(z0pwj writer)
		{
		}


		/// <summary>
		/// C# spelling of a type name, obtained from a design utility helper; a null type throws.
		/// </summary>
		protected static string z0kdk(System.Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(z0ZzZzehf.z0sdk);
			}

			return RenraNia.Design.DesignUtils.GetCSharpTypeName(type);
		}


		/// <summary>
		/// Looks up or registers the type under its C# short name. Abstract types return null
		/// unless includeAbstract is set, and excluded types return null. Two distinct types with
		/// the same short name share one entry.
		/// </summary>
		protected z0mwj z0kdk(System.Type type, bool includeAbstract = false)
		{
			if (type.IsAbstract && !includeAbstract)
			{
				return null;
			}

			bool excluded = z0tdk.Contains(type);

			if (excluded)
			{
				return null;
			}

			string key = RenraNia.Design.DesignUtils.GetCSharpTypeShortName(type);
			z0mwj info = null;
			if (z0udk.TryGetValue(key, out info) == false)
			{
				typeNestingLevel++;

				info = new z0mwj(type, this);
				// The entry is stored before its members are scanned, so a member that refers back
				// to this type finds it registered and recursion stops.
				z0udk[key] = info;
				info.z0zfk(this.z0hdk(type));
				typeNestingLevel--;


				// Each type gets two fresh writers indented two levels, matching the namespace and
				// class blocks they are appended into.
				info.z0jdk = new z0pwj();
				info.z0jdk.z0kdk(2);
				info.z0hdk = new z0pwj();
				info.z0hdk.z0kdk(2);
			}

			return info;
		}


		/// <summary>
		/// Removes int-typed properties whose name ends in one of two suffixes when a property of a
		/// second configured type exists with the base name (ignoring case). Walking backwards
		/// keeps indexes valid after RemoveAt. Returns the number of properties removed.
		/// </summary>
		protected static int z0kdk(IList members)
		{
			if (members == null)
			{
				throw new ArgumentNullException(z0ZzZzqkf.z0jsk);
			}

			int removedCount = 0;
			for (int i = members.Count - 1; i >= 0; i += -1)
			{

				if (members[i] is PropertyInfo == false)
				{
					continue;
				}

				PropertyInfo countProperty = (PropertyInfo)members[i];

				if (countProperty.PropertyType != z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj))
				{
					continue;
				}


				string baseName = null;

				bool hasFirstSuffix = countProperty.Name.EndsWith(z0ZzZzvjf.z0gak);
				if (hasFirstSuffix)
				{
					// The lengths 5 and 6 are the number of trailing characters removed for each
					// suffix check.
					baseName = countProperty.Name.Substring(0, countProperty.Name.Length - 5);
				}
				else if (countProperty.Name.EndsWith(z0ZzZzmxg.z0udk))
				{
					baseName = countProperty.Name.Substring(0, countProperty.Name.Length - 6);
				}


				if (baseName == null)
				{
					continue;
				}


				{
					IEnumerator enumerator = members.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							object current = enumerator.Current;
							if (current is PropertyInfo)
							{
								var property = (PropertyInfo)current;

								bool matches = property.PropertyType == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0erj) && string.Compare(property.Name, baseName, true) == 0;
								if (matches)
								{

									// Only the count property at i is removed; the break ends the
									// search so one match removes it once.
									members.RemoveAt(i);
									removedCount++;
									break;
								}


							}


						}
					}
					finally
					{
						var disposable = enumerator as IDisposable;
						if (disposable != null)
							z0ZzZzpvg.z0zfk(disposable);
					}

				}
			}

			return removedCount;
		}


		/// <summary>
		/// Hook that lets a subclass add, remove or reorder raw members before they are wrapped.
		/// </summary>
		protected virtual void z0zfk(System.Type type, List<System.Reflection.MemberInfo> members)
		{
		}


		/// <summary>
		/// Produces the full generated text. Default names come from the first root type, and types
		/// are discovered before anything is written. The namespace and class blocks are opened
		/// with z0pwj.z0adk and closed by the two z0ldk calls near the end, so the braces balance.
		/// </summary>
		protected virtual string z0aj()
		{
			if (z0qdk.Count > 0)
			{
				if (z0pdk.z0hdk == null || z0pdk.z0hdk.Length == 0)
				{
					z0pdk.z0hdk = z0ZzZzmxg.z0idk + z0qdk[0].Name;
				}

				if (z0rdk == null || z0rdk.Length == 0)
				{
					z0rdk = z0ZzZzpzg.z0cdk + z0qdk[0].Name;
				}
			}

			// Discovery must run before writing, because the per-type writers filled by the hooks
			// are read later in this method.
			this.z0hdk();

			z0pwj writer = new z0pwj();

			if (z0bdk != null && z0bdk.Length > 0)
			{
				writer.z0fdk(z0bdk);
			}
			else
			{
				writer.z0fdk(z0ZzZzhdf.z0dak + this.GetType().FullName + z0ZzZzmff.z0fsk + DateTime.Now.ToString(z0ZzZzqlf.z0oak));
			}

			if (z0cdk != null && z0cdk.Length > 0)
			{
				writer.z0fdk(z0ZzZzjzg.z0jak + z0cdk);
			}

			if (z0idk != null)
			{
				foreach (string namespaceName in z0idk)
				{
					writer.z0fdk(z0ZzZzhff.z0adk + namespaceName + z0ZzZzkdf.z0eak);
				}
			}

			writer.z0sdk(z0edk);

			this.z0sj(writer);

			writer.z0fdk(z0ZzZzmjf.z0lsk);
			writer.z0adk(z0adk + z0ZzZzjff.z0edk + z0rdk);

			z0akk(writer);


			// The registry is sorted by key, so per-type output follows type name order; empty
			// writers add nothing.
			foreach (KeyValuePair<string, z0mwj> entry in z0udk)
			{
				if (entry.Value.z0jdk.z0hdk() > 0)
				{
					writer.z0kdk().AppendLine(entry.Value.z0jdk.ToString());
				}

				if (entry.Value.z0hdk.z0hdk() > 0)
				{
					writer.z0kdk().AppendLine(entry.Value.z0hdk.ToString());
				}
			}


			writer.z0ldk();
			writer.z0ldk();

			if (z0vdk != null && z0vdk.Length > 0)
			{
				writer.z0fdk(z0vdk);
			}

			if (z0cdk != null && z0cdk.Length > 0)
			{
				writer.z0fdk(z0ZzZzhff.z0csk);
			}

			return writer.ToString();
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected virtual bool z0gdk_jiejie20250110151206()
		{
			return false;
		}

		/// <summary>
		/// Lists the public, concrete, non-excluded types with a parameterless constructor that
		/// derive from baseType in the searched assemblies, plus baseType itself if it is concrete.
		/// The list is sorted by name ignoring case and cached. One configured type returns null,
		/// and a null argument throws.
		/// </summary>
		protected virtual Type[] z0jdk(Type baseType)
		{
			if (baseType == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh))
			{
				return null;
			}


			if (baseType == null)
			{
				throw new ArgumentNullException(z0ZzZzlhf.z0wdk);
			}


			if (derivedTypeCache.ContainsKey(baseType))
			{
				return derivedTypeCache[baseType];
			}

			var types = new List<Type>();

			if (baseType.IsAbstract == false)
			{
				types.Add(baseType);
			}

			// Adding the base type's assembly before the search means its own derived types are
			// always found.
			if (z0mdk.Contains(baseType.Assembly) == false)
			{
				z0mdk.Add(baseType.Assembly);
			}


			foreach (var assembly in z0mdk)
			{

				foreach (var candidate in assembly.GetTypes())
				{

					if (candidate.IsSubclassOf(baseType) == false)
					{
						continue;
					}


					bool notPublic = !candidate.IsPublic;

					if (notPublic)
					{
						continue;
					}


					if (candidate.IsAbstract)
					{
						continue;
					}


					if (z0tdk.Contains(candidate))
					{
						continue;
					}


					System.Reflection.ConstructorInfo defaultConstructor = candidate.GetConstructor(System.Type.EmptyTypes);
					if (defaultConstructor == null)
					{
						continue;
					}

					if (candidate.IsPublic)
					{

						types.Add(candidate);
					}
				}
			}

			// Sorting by simple name gives a stable order across runs regardless of assembly
			// enumeration order.
			types.Sort(new TypeNameComparer());
			Type[] result = types.ToArray();
			derivedTypeCache[baseType] = result;
			return result;
		}


		/// <summary>
		/// Builds the sorted member descriptors for a type. Readable, non-indexed properties are
		/// kept; unless the boolean hook returns true they must also be writable. Fields pass
		/// through. Members are then filtered for component types, XML ignore or obsolete
		/// attributes and excluded types. Each survivor is wrapped in z0bwj, whose constructor may
		/// register more types.
		/// </summary>
		protected virtual z0bwj[] z0hdk(System.Type type)
		{
			if (type == null)
			{
				throw new ArgumentNullException(z0ZzZzvjf.z0uak);
			}

			List<System.Reflection.MemberInfo> members = new List<System.Reflection.MemberInfo>();

			IList<System.Reflection.MemberInfo> candidates = this.z0ddk(type);


			foreach (System.Reflection.MemberInfo member in candidates)
			{
				Type memberType = null;

				if (member is System.Reflection.PropertyInfo)
				{
					PropertyInfo property = (PropertyInfo)member;


					memberType = property.PropertyType;


					// Special-name properties are skipped.
					if (property.IsSpecialName)
					{
						continue;
					}

					bool notReadable = property.CanRead == false;
					if (notReadable)
					{
						continue;
					}


					if (this.z0gdk_jiejie20250110151206() == false)
					{
						if (property.CanWrite == false)
						{
							continue;
						}
					}


					ParameterInfo[] indexParameters = property.GetIndexParameters();

					bool indexed = indexParameters != null && indexParameters.Length > 0;
					if (indexed)
					{
						continue;
					}


				}
				else if (member is System.Reflection.FieldInfo)
				{
					System.Reflection.FieldInfo field = (System.Reflection.FieldInfo)member;
					memberType = field.FieldType;
				}


				bool skipComponent = this.z0odk == false && z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kik).IsAssignableFrom(memberType);


				if (skipComponent)
				{

					continue;
				}

				bool skip = false;
				System.Attribute[] attributes = System.Attribute.GetCustomAttributes(member, false);
				foreach (Attribute attribute in attributes)
				{
					bool ignored = this.z0ndk && attribute is System.Xml.Serialization.XmlIgnoreAttribute;
					if (ignored)
					{
						skip = true;
						// XmlIgnore is overridden when the same member also carries an attribute,
						// element, text or array-item XML attribute, so such a member is kept.
						foreach (Attribute other in attributes)
						{
							bool serialized =
								other is System.Xml.Serialization.XmlAttributeAttribute
								|| other is System.Xml.Serialization.XmlElementAttribute
								|| other is System.Xml.Serialization.XmlTextAttribute
								|| other is System.Xml.Serialization.XmlArrayItemAttribute;
							if (serialized)
							{
								skip = false;
								break;
							}
						}
						break;
					}

					bool obsolete = this.z0xdk && attribute is ObsoleteAttribute;
					if (obsolete)
					{
						skip = true;
						break;
					}
				}

				if (skip)
				{
					continue;
				}


				if (z0tdk.Contains(memberType))
				{
					continue;
				}

				members.Add(member);
			}


			// A field is dropped when its name starts with the configured prefix and a property
			// has the same name without the first character. Walking backwards keeps indexes valid
			// while removing.
			for (int i = members.Count - 1; i >= 0; i += -1)
			{
				{
					System.Reflection.MemberInfo member = members[i];
					if (member is System.Reflection.FieldInfo && member.Name.StartsWith(z0ZzZzkff.z0bsk))
					{
						string propertyName = member.Name.Substring(1);
						foreach (System.Reflection.MemberInfo other in members)
						{
							if (other.Name == propertyName && other is System.Reflection.PropertyInfo)
							{
								members.RemoveAt(i);
								break;
							}
						}
					}
				}
			}

			z0zfk(type, members);


			List<z0bwj> infos = new List<z0bwj>();

			foreach (System.Reflection.MemberInfo member in members)
			{

				z0bwj info = new z0bwj(member, this);

				infos.Add(info);
			}

			z0ldk(type, infos);


			// Sorting happens after the z0ldk hook, so the hook's changes to ordering fields such
			// as z0ydk take effect.
			infos.Sort(new Comparison<z0bwj>(this.z0kdk));

			z0bwj[] result = infos.ToArray();

			return result;
		}


		/// <summary>
		/// Item type of a collection type, or null; used for naming entries and for registering
		/// item types.
		/// </summary>
		protected virtual Type z0gdk_jiejie20250110151206(System.Type type)
		{
			return RenraNia.Design.DesignUtils.GetCollectionItemType(type, true);
		}


		/// <summary>
		/// Shared by all instances and never cleared by z0jdk(), so each enum type is analysed once
		/// per process.
		/// </summary>
		static Dictionary<Type, string> enumStorageTypeCache = new Dictionary<Type, string>();


		/// <summary>
		/// Picks a storage type name for an enum from the largest value it needs. Flags enums OR
		/// all values together, others take the maximum. For example, flags values 1, 2, 4 and 128
		/// give 135, which is below 255 and takes the first choice; a plain enum with values 0 to
		/// 300 takes the second. Negative values never raise the maximum.
		/// </summary>
		protected string z0fdk(System.Type enumType)
		{

			if (enumStorageTypeCache.ContainsKey(enumType))
			{
				return enumStorageTypeCache[enumType];
			}

			bool isFlags = Attribute.GetCustomAttribute(enumType, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0rnk), true) != null;
			long maxValue = 0;

			foreach (object value in Enum.GetValues(enumType))
			{
				long number = Convert.ToInt64(value);
				if (isFlags)
				{
					maxValue |= number;
				}
				else
				{
					maxValue = Math.Max(maxValue, number);
				}


			}
			string storageType = z0ZzZzzkf.z0gak;

			if (maxValue < 255)
			{
				storageType = z0ZzZzylf.z0osk;
			}
			else if (maxValue < 32767)
			{
				storageType = z0ZzZznlf.z0hdk;
			}
			else if (maxValue < 2147483647)
			{
				storageType = z0ZzZzhjf.z0pdk;
			}
			else
			{
				storageType = z0ZzZzzkf.z0gak;
			}


			enumStorageTypeCache[enumType] = storageType;

			return storageType;
		}


		/// <summary>
		/// Default member source: the type's properties under a configured set of binding flags;
		/// subclasses may override it to add fields.
		/// </summary>
		protected virtual IList<System.Reflection.MemberInfo> z0ddk(System.Type type)
		{
			return type.GetProperties((BindingFlags)z0ZzZzmvg.z0bkj);
		}


		/// <summary>
		/// Per-type hook run once for each registered type during discovery; it may register more
		/// types.
		/// </summary>
		protected virtual void z0qj(z0mwj info)
		{
		}

		/// <summary>
		/// True when a type has derived types other than itself. For example, an abstract base with
		/// two concrete subclasses gives two entries and true; a concrete type with no subclasses
		/// gives only itself and false.
		/// </summary>
		public bool z0sdk(Type type)
		{
			Type[] types = this.z0jdk(type);
			if (types == null || types.Length == 0)
			{

				return false;
			}

			bool onlyItself = types.Length == 1 && types[0] == type;
			if (onlyItself)
			{

				return false;
			}

			return true;
		}


		/// <summary>
		/// Turns a color into a code expression: system colors and named colors by name with
		/// distinct prefixes, any other color as its ARGB integer.
		/// </summary>
		protected static string z0kdk(Color color)
		{
			string result = null;


			if (color.IsSystemColor)
			{
				result = z0ZzZznjf.z0wdk + color.Name;
			}
			else if (color.IsNamedColor)
			{
				result = z0ZzZzlzg.z0csk + color.Name;
			}
			else
			{
				result = z0ZzZzvzg.z0ssk + color.ToArgb().ToString() + z0ZzZzuhf.z0wsk;
			}

			return result;
		}


		/// <summary>
		/// Hook to adjust the wrapped member descriptors before they are sorted.
		/// </summary>
		protected virtual void z0ldk(Type type, List<z0bwj> members)
		{
		}


		/// <summary>
		/// Generates the code and writes it to fileName. When skipIfUnchanged is set and the file
		/// exists with identical text, nothing is written and false is returned. Otherwise the
		/// file's attributes are reset to a configured value before writing, and true is returned.
		/// Elapsed milliseconds from TickCount are printed either way.
		/// </summary>
		public bool z0kdk(string fileName, bool skipIfUnchanged = true, Encoding encoding = null)
		{
			int tick = System.Environment.TickCount;
			string code = this.z0aj();
			if (encoding == null)
			{
				encoding = Encoding.UTF8;
			}

			bool compare = skipIfUnchanged && System.IO.File.Exists(fileName);

			if (compare)
			{
				string oldCode = System.IO.File.ReadAllText(fileName, encoding);
				bool unchanged = oldCode == code;
				if (unchanged)
				{
					tick = System.Environment.TickCount - tick;
					Console.WriteLine(z0ZzZzdkf.z0rqk + fileName + z0ZzZzqlf.z0jsk + tick.ToString() + z0ZzZzqzg.z0adk);
					return false;
				}
			}

			if (System.IO.File.Exists(fileName))
			{
				System.IO.File.SetAttributes(fileName, (System.IO.FileAttributes)z0ZzZzmvg.z0wgj);
			}

			System.IO.File.WriteAllText(fileName, code, encoding);

			tick = System.Environment.TickCount - tick;
			Console.WriteLine(z0ZzZzuxg.z0zdk + fileName + z0ZzZzagf.z0wdk + tick.ToString() + z0ZzZzqzg.z0adk);

			return true;
		}

		/// <summary>
		/// Member kinds. The z0bwj constructor assigns z0zfk for XmlAttribute, z0ldk for
		/// XmlElement, XmlArrayItem or non-simple types, z0kdk for XmlText, and z0jdk for
		/// XmlIgnore, non-public fields and properties without a public getter or setter. Sorting
		/// compares these integer values.
		/// </summary>
		protected enum z0vwj
		{
			z0zfk, z0ldk, z0kdk, z0jdk
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		protected class z0bwj
		{


			/// <summary>
			/// True for properties without a setter and for readonly fields.
			/// </summary>
			public readonly bool z0kdk = false;


			/// <summary>
			/// XML name, taken from an element or attribute name when one is given, otherwise the
			/// member name with dots replaced by underscores.
			/// </summary>
			public readonly string z0jdk;

			public int z0hdk = 0;


			public readonly string z0gdk;


			/// <summary>
			/// Array item element names mapped to their item types, filled from XmlArrayItem
			/// attributes.
			/// </summary>
			public readonly SortedDictionary<string, Type> z0fdk = new SortedDictionary<string, Type>();


			/// <summary>
			/// Element type override taken from an XmlElement attribute's Type.
			/// </summary>
			public readonly Type z0ddk = null;

			/// <summary>
			/// Result of the owner's simple-type test for the member type.
			/// </summary>
			public readonly bool z0sdk = false;


			public string z0adk = null;


			public readonly MemberInfo z0qdk;


			/// <summary>
			/// Kind of the member, whose integer value drives the sort order.
			/// </summary>
			public z0vwj z0wdk = z0vwj.z0zfk;


			public readonly string z0edk = null;


			public readonly Type z0rdk = null;

			/// <summary>
			/// Set when a DefaultValue attribute is present; the converted value is kept in z0udk.
			/// </summary>
			public readonly bool z0tdk = false;

			public int z0ydk = 0;


			public readonly object z0udk = null;


			public readonly Type z0idk = null;

			/// <summary>
			/// Set when the member carries XmlIgnore, independent of the owner's filtering.
			/// </summary>
			public readonly bool z0odk = false;


			internal z0bwj(MemberInfo member, z0ZzZzdbg owner)
			{
				this.z0rdk = member.DeclaringType;

				if (member is PropertyInfo)
				{
					PropertyInfo property = (PropertyInfo)member;

					this.z0idk = property.PropertyType;
					this.z0kdk = property.CanWrite == false;

					// GetGetMethod and GetSetMethod with no arguments return only public
					// accessors, so a property with a non-public accessor is marked hidden.
					if (property.GetGetMethod() == null || property.GetSetMethod() == null)
					{

						this.z0wdk = z0vwj.z0jdk;
					}


				}
				else if (member is FieldInfo)
				{
					FieldInfo field = (FieldInfo)member;

					this.z0idk = field.FieldType;
					this.z0kdk = field.IsInitOnly;

					bool hidden = field.IsPublic == false || field.IsAssembly;
					if (hidden)
					{

						this.z0wdk = z0vwj.z0jdk;
					}
				}


				this.z0edk = z0ZzZzdbg.z0kdk(this.z0idk);

				this.z0qdk = member;

				this.z0gdk = member.Name;
				this.z0jdk = member.Name.Replace('.', '_');


				System.Attribute[] attributes = System.Attribute.GetCustomAttributes(member, false);
				foreach (Attribute attribute in attributes)
				{

					if (attribute is System.Xml.Serialization.XmlElementAttribute)
					{

						// Once a member is marked hidden, later XML attributes change its name or
						// types but never its kind.
						if (this.z0wdk != z0vwj.z0jdk)
						{
							this.z0wdk = z0vwj.z0ldk;
						}


						System.Xml.Serialization.XmlElementAttribute elementAttribute = (System.Xml.Serialization.XmlElementAttribute)attribute;


						this.z0jdk = elementAttribute.ElementName;


						System.Xml.Serialization.XmlElementAttribute typedElementAttribute = (System.Xml.Serialization.XmlElementAttribute)attribute;

						if (typedElementAttribute.Type != null)
						{

							this.z0ddk = typedElementAttribute.Type;
						}


					}
					else if (attribute is System.Xml.Serialization.XmlAttributeAttribute)
					{
						if (this.z0wdk != z0vwj.z0jdk)
						{
							this.z0wdk = z0vwj.z0zfk;
						}

						this.z0jdk = ((System.Xml.Serialization.XmlAttributeAttribute)attribute).AttributeName;


					}
					else if (attribute is System.ComponentModel.DefaultValueAttribute)
					{

						this.z0tdk = true;
						this.z0udk = z0ZzZzibj.z0zfk(((System.ComponentModel.DefaultValueAttribute)attribute).Value, this.z0idk);


					}
					else if (attribute is System.Xml.Serialization.XmlArrayItemAttribute)
					{
						System.Xml.Serialization.XmlArrayItemAttribute itemAttribute = (System.Xml.Serialization.XmlArrayItemAttribute)attribute;
						if (this.z0wdk != z0vwj.z0jdk)
						{
							this.z0wdk = z0vwj.z0ldk;
						}

						this.z0fdk[itemAttribute.ElementName] = itemAttribute.Type;
					}
					else if (attribute is System.Xml.Serialization.XmlTextAttribute)
					{
						if (this.z0wdk != z0vwj.z0jdk)
						{
							this.z0wdk = z0vwj.z0kdk;
						}
					}

					else if (attribute is System.Xml.Serialization.XmlIgnoreAttribute)
					{
						this.z0wdk = z0vwj.z0jdk;
						this.z0odk = true;
					}

				}

				// An XmlElement or XmlAttribute without a name leaves the XML name empty, so it
				// falls back to the member name here.
				if (this.z0jdk == null || this.z0jdk.Length == 0)
				{

					this.z0jdk = member.Name.Replace('.', '_');
				}

				this.z0sdk = owner.z0qkk(this.z0idk);

				if (this.z0sdk == false)
				{
					// This reads as (kind == hidden) == false, so every member that is not simple
					// and not hidden becomes element kind, even one marked as an attribute.
					if (this.z0wdk == z0vwj.z0jdk == false)
					{
						this.z0wdk = z0vwj.z0ldk;
					}

					if (this.z0fdk.Count == 0)
					{
						// Only when no array item types were declared is the collection item type
						// registered automatically, so declared item types do not register it
						// through this path.
						Type itemType = owner.z0gdk_jiejie20250110151206(this.z0idk);

						if (itemType != null)
						{
							owner.z0kdk(itemType, false);
						}
					}


				}


			}


			public int z0ldk()
			{
				return (int)this.z0wdk;
			}

			public object z0zfk(object target)
			{
				if (this.z0qdk is PropertyInfo)
				{
					return ((PropertyInfo)this.z0qdk).GetValue(target, null);
				}
				else if (this.z0qdk is FieldInfo)
				{
					return ((FieldInfo)this.z0qdk).GetValue(target);
				}
				else
					return null;
			}


			/// <summary>
			/// Number of declared array item types, zero when the map is absent.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public int z0zfk()
			{
				return this.z0fdk == null ? 0 : this.z0fdk.Count;
			}

			public override string ToString()
			{
				return this.z0gdk + " " + this.z0edk;
			}

		}

		private class TypeNameComparer : IComparer<System.Type>
		{


			public int Compare(System.Type x, System.Type y)
			{
				return string.Compare(x.Name, y.Name, true);
			}
		}


		/// <summary>
		/// Registry entry for one type: its names, its item type if it is a collection, its
		/// members, and two writers that hooks fill with generated code.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		protected class z0mwj
		{


			/// <summary>
			/// XML type name from an XmlType attribute, otherwise the C# short name with angle
			/// brackets replaced by underscores.
			/// </summary>
			public string z0ldk = null;


			public int z0kdk = 0;


			public z0pwj z0jdk = null;


			public z0pwj z0hdk = null;


			/// <summary>
			/// Type the entry describes.
			/// </summary>
			public readonly Type z0gdk = null;


			/// <summary>
			/// Member descriptors, set only for non-collection types.
			/// </summary>
			public z0bwj[] z0fdk = null;


			/// <summary>
			/// Collection item type, null when the type is not a collection.
			/// </summary>
			public readonly Type z0ddk = null;


			/// <summary>
			/// Identifier-safe name. For example, a generic collection whose item type is Order
			/// becomes OrderList, and Order[] becomes Order_Array_.
			/// </summary>
			public readonly string z0sdk = null;


			public readonly string z0adk = null;


			/// <summary>
			/// Set once the z0qj hook has run for this entry, so discovery does not process it
			/// again.
			/// </summary>
			public bool z0qdk = false;


			internal z0mwj(Type type, z0ZzZzdbg owner)
			{
				z0gdk = type;
				z0adk = z0ZzZzdbg.z0kdk(type);
				z0sdk = type.Name;
				if (!(z0sdk.IndexOf('`') < 0))
				{
					Type itemType = owner.z0gdk_jiejie20250110151206(type);
					if (itemType != null)
					{
						z0sdk = itemType.Name + "List";
					}
				}

				z0sdk = z0sdk.Replace("[]", "_Array_");

				foreach (Attribute attribute in System.Attribute.GetCustomAttributes(type))
				{


					if (attribute is System.Xml.Serialization.XmlTypeAttribute)
					{
						z0ldk = ((System.Xml.Serialization.XmlTypeAttribute)attribute).TypeName;
					}


				}

				z0ddk = owner.z0gdk_jiejie20250110151206(type);
				if (z0ldk == null || z0ldk.Length == 0)
				{
					z0ldk = RenraNia.Design.DesignUtils.GetCSharpTypeShortName(type);
					z0ldk = z0ldk.Replace('<', '_');
					z0ldk = z0ldk.Replace('>', '_');
				}
			}


			/// <summary>
			/// Collections keep no member list; their item type is registered separately instead.
			/// </summary>
			internal void z0zfk(z0ZzZzdbg.z0bwj[] members)
			{
				if ((object)z0ddk == null)
				{
					z0fdk = members;
				}
			}


			public override string ToString()
			{
				return this.z0adk;
			}
		}


		/// <summary>
		/// Line-oriented code writer that tracks an indent level and whether output is at the start
		/// of a line, so indentation is written once per line.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		protected class z0pwj
		{


			StringBuilder buffer = new StringBuilder();


			int indentLevel = 0;


			bool atLineStart = true;


			string indentText = "    ";


			public z0pwj()
			{
			}


			/// <summary>
			/// Writes one full line at the current indent.
			/// </summary>
			public void z0fdk(string line)
			{

				WriteIndent();
				buffer.AppendLine(line);
				atLineStart = true;
			}


			public void z0zfk(string expression)
			{
				z0adk("switch (" + expression + ")");
			}

			/// <summary>
			/// Appends text without ending the line; the indent is written only if this starts a
			/// new line.
			/// </summary>
			public void z0ldk(string text)
			{
				WriteIndent();
				buffer.Append(text);
			}


			public void z0kdk(string condition)
			{
				z0adk("while (" + condition + ")");
			}


			public void z0zfk()
			{
				buffer.AppendLine();
				atLineStart = true;
			}


			public void z0jdk(string header)
			{
				z0adk("for (" + header + ")");
			}


			public void z0zfk(char character)
			{

				WriteIndent();
				buffer.Append(character);
				buffer.AppendLine();
				atLineStart = true;
			}


			/// <summary>
			/// Closes a block: the level drops before the brace is written, so the brace lines up
			/// with its header.
			/// </summary>
			public void z0ldk()
			{
				indentLevel--;
				atLineStart = true;
				WriteIndent();
				buffer.AppendLine("}");
				atLineStart = true;
			}


			/// <summary>
			/// Changes the level without writing anything, for content whose braces are written
			/// elsewhere.
			/// </summary>
			public void z0zfk(int count = 1)
			{
				indentLevel += count;
			}


			public void z0hdk(string value)
			{
				z0adk("case " + value + ":");
			}


			public void z0gdk(string header)
			{
				z0adk("foreach (" + header + ")");
			}


			/// <summary>
			/// Writes a declaration of a new instance of type t under the given variable name; both
			/// arguments are required.
			/// </summary>
			public void z0zfk(string valName, System.Type t)
			{

				if (string.IsNullOrEmpty(valName))
				{
					throw new ArgumentNullException("valName");
				}

				if (t == null)
				{
					throw new ArgumentNullException("t");
				}

				z0fdk("var " + valName + " = new " + z0ZzZzdbg.z0kdk(t) + "();");
			}


			public override string ToString()
			{
				return buffer.ToString();
			}


			/// <summary>
			/// Direct access to the buffer; text appended through it gets no indentation.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public System.Text.StringBuilder z0kdk()
			{
				return this.buffer;
			}


			[System.Runtime.CompilerServices.SpecialName]
			public string z0jdk()
			{
				return this.indentText;
			}


			[System.Runtime.CompilerServices.SpecialName]
			public int z0hdk()
			{
				return buffer.Length;
			}


			public void z0ldk(int count = 1)
			{
				indentLevel -= count;
			}


			/// <summary>
			/// Writes a bare return when the value is null or empty, otherwise a return of the
			/// value.
			/// </summary>
			public void z0ddk(string value = null)
			{
				if (value == null || value.Length == 0)
				{
					z0fdk("return;");
				}

				else
				{
					z0fdk("return " + value + " ;");
				}
			}


			public void z0sdk(string name)
			{
				z0adk("namespace " + name);
			}


			/// <summary>
			/// Writes the indent only at the start of a line and clears the flag, so later appends
			/// on the same line are not indented again.
			/// </summary>
			void WriteIndent()
			{
				if (atLineStart && indentLevel > 0 && indentText != null && indentText.Length > 0)
				{

					for (int i = 0; i < indentLevel; i++)
					{
						buffer.Append(indentText);
					}
				}
				atLineStart = false;
			}


			/// <summary>
			/// Sets an absolute indent level, such as the two levels used for per-type writers.
			/// </summary>
			public void z0kdk(int level)
			{
				indentLevel = level;
			}


			/// <summary>
			/// Opens a block: writes the header and an opening brace on their own lines at the
			/// current level, then indents one level. A matching z0ldk() call closes it.
			/// </summary>
			public void z0adk(string header)
			{
				atLineStart = true;
				WriteIndent();
				buffer.AppendLine(header);
				atLineStart = true;
				WriteIndent();
				buffer.AppendLine("{");
				indentLevel++;
				atLineStart = true;
			}


			/// <summary>
			/// Writes a guard that throws ArgumentNullException for argName, also testing for empty
			/// length when checkEmpty is set. It closes its own if block.
			/// </summary>
			public void z0zfk(string argName, bool checkEmpty = false)
			{
				if (argName == null || argName.Length == 0)
				{
					throw new ArgumentNullException("argName");
				}

				if (checkEmpty)
				{
					z0qdk(argName + " == null || " + argName + ".Length == 0");
				}
				else
				{
					z0qdk(argName + " == null");
				}
				z0fdk("throw new System.ArgumentNullException(\"" + argName + "\");");
				this.z0ldk();
			}


			public void z0qdk(string condition)
			{
				z0adk("if (" + condition + ")");
			}


			/// <summary>
			/// Current indent as text, for example two levels of four spaces give eight spaces; it
			/// is empty at level zero.
			/// </summary>
			public string z0fdk()
			{
				if (indentLevel != 0 && indentText != null && indentText.Length > 0)
				{
					StringBuilder indent = new StringBuilder();
					for (int i = 0; i < indentLevel; i++)
					{
						indent.Append(indentText);
					}


					return indent.ToString();

				}

				return string.Empty;
			}


			public void z0wdk(string condition)
			{
				z0adk("else if (" + condition + ")");
			}


			public void z0ddk()
			{
				z0adk("else");
			}


			/// <summary>
			/// Writes into an existing buffer, so output is appended to text already there.
			/// </summary>
			public z0pwj(StringBuilder target)
			{
				buffer = target;
			}

			/// <summary>
			/// Replaces the text used for one indent level; an empty or null value turns
			/// indentation off.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public void z0edk(string value)
			{
				this.indentText = value;
			}

		}

	}

}
