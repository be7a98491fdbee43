/*
 * Keeps one name table per resource category (fonts, color spaces, graphics states, XObjects,
 * patterns, shadings and others) for an owner, optionally linked to parent resources. Register
 * methods put an item in the matching table and return its name; Get methods look a name up in
 * this level's table, then up the parent chain, and record an ancestor's hit in the local table.
 * Serialize first registers factories on every table of this object and each ancestor, then builds
 * one sub-dictionary per category, leaving out empty ones, and returns null when nothing was
 * collected unless alwaysWrite is set.
 */
using System;
using System.Collections.Generic;
using zzz;

namespace zzz
{
    /// <summary>
    /// Resource tables, with lookups falling back to the parent resources
    /// </summary>
    internal partial class PdfResources : ResourceObject
    {
        private readonly z0ZzZzneh owner;
        /// <summary>
        /// Get the owner of the resources.
        /// </summary>
        internal z0ZzZzneh GetOwner()
        {
            return this.owner;
        }

        private readonly z0ZzZzxah graphicsStates;
        private readonly z0ZzZzxah patterns;
        /// <summary>
        /// Resolves the name a font is known by at this level or, failing that, at an ancestor; the
        /// result is null for a null font or one no level holds.
        /// </summary>
        internal PdfName GetFontName(z0ZzZzffh font)
        {
            return this.GetResourceName<z0ZzZzffh>(font, delegate ( PdfResources resources ) { return resources.fonts ; }, z0ZzZzjgf.z0tak);
        }

        private readonly z0ZzZzxah xObjects;
        /// <summary>
        /// When true, Serialize also collects the parent's entries; each ancestor's own flag
        /// decides whether the walk goes further up.
        /// </summary>
        private readonly bool includeParentResources;
        /// <summary>
        /// Looks the name up through FindResource, whose factory builds a ColorSpace only when a
        /// source object exists; if no level has the name, the result comes from
        /// ColorSpace.FromName instead.
        /// </summary>
        internal ColorSpace GetColorSpace(string name)
        {
            ColorSpace result = this.FindResource<ColorSpace>(name,
                delegate ( PdfResources resources ) { return resources.colorSpaces ; },
                z0ZzZzdzg.z0ask ,
                delegate(ObjectReferenceTable writer, object source)
                {
                    return source == null ? null : ColorSpace.Create(writer , source);
                }
                );
            if (result == null)
            {
                result = ColorSpace.FromName(name);
            }
            return result;
        }


        /// <summary>
        /// Per-category map from a table name to an alternative name; GetResourceName returns the
        /// alternative when one is present and non-empty.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> nameAliases;
        /// <summary>
        /// Null for top-level resources; lookups, name resolution and factory registration stop
        /// where the chain of parents ends.
        /// </summary>
        private readonly PdfResources parent;
        internal PdfResources GetParent()
        {
            return this.parent;
        }

        private readonly z0ZzZzxah otherResources;
        /// <summary>
        /// If the table needs the factory to build the shading from a source object, the lookup
        /// throws NotSupportedException; GetFont below behaves the same way.
        /// </summary>
        internal z0ZzZzzgh GetShading(string name)
        {
            z0ZzZzzgh result = this.FindResource<z0ZzZzzgh>(name,
                delegate(PdfResources resources) { return resources.shadings; },
                z0ZzZzpkf.z0zsk,
                delegate(ObjectReferenceTable writer, object source)
                {
                    throw new NotSupportedException();
                }
            );
            return result;
        }

        internal z0ZzZzffh GetFont(string name)
        {
            z0ZzZzffh result = this.FindResource<z0ZzZzffh>(name,
                delegate ( PdfResources resources ) { return resources.fonts ; },
                z0ZzZzjgf.z0tak,
                delegate(ObjectReferenceTable writer, object source)
                {
                    throw new NotSupportedException();
                }
            );
            return result;
        }

        /// <summary>
        /// When set, Serialize returns a dictionary even if no category had entries.
        /// </summary>
        private readonly bool alwaysWrite;

        /// <summary>
        /// Pattern factory for GetPattern; passes this resources object along with the source to
        /// the writer's conversion.
        /// </summary>
        private z0ZzZzvhh CreatePattern(ObjectReferenceTable writer, object source)
        {
            return writer.ConvertReference(source, this, null);
        }
        /// <summary>
        /// Color spaces, graphics states, XObjects and fonts register with false as the second
        /// argument, while RegisterShading passes true.
        /// </summary>
        internal string RegisterColorSpace(ColorSpace colorSpace)
        {
            return this.colorSpaces.z0jdk<ColorSpace>(colorSpace, false);
        }

        private readonly z0ZzZzxah colorSpaces;
        private readonly z0ZzZzxah shadings;
        private readonly z0ZzZzxah fonts;
        internal z0ZzZzyhh GetGraphicsState(string name)
        {
            return this.FindResource<z0ZzZzyhh >(name,
                delegate(PdfResources resources) { return resources.graphicsStates; },
                z0ZzZznxg.z0vsk,
                delegate(ObjectReferenceTable writer, object source)
                {
                    return z0ZzZzyhh.z0zfk(source);
                }
            );
        }

        /// <summary>
        /// Adds the entries of the table that selector picks from this level to target, then
        /// repeats on the parent while this level's flag allows it. One selector serves every level
        /// because it reads the table from the instance it is given. Example: a child with the flag
        /// set under a parent without it collects child and parent tables, but not the
        /// grandparent's.
        /// </summary>
        private void CollectResources<T>( PdfDictionary target , RenraNia.DCFunc<PdfResources, z0ZzZzxah > selector , RenraNia.DCFunc<string, T > factory ) where T : ResourceObject
        {
            z0ZzZzxah table = selector( this ) ;
            if (table != null)
            {
                table.z0hdk<T >(target, factory);
            }
            if (this.includeParentResources  && this.parent != null)
            {
                this.parent.CollectResources<T >(target, selector, factory);
            }
        }

        internal string GetPatternName(int index)
        {
            return this.patterns.z0gdk(index);
        }
        internal string RegisterShading(z0ZzZzzgh shading)
        {
            return this.shadings.z0jdk<z0ZzZzzgh>(shading, true);
        }
        /// <summary>
        /// Names come from this level's tables only; unlike the lookups, parents are not consulted.
        /// </summary>
        internal ICollection<string> GetResourceNames(string category)
        {
            ICollection<string> result;
            // The colour space category is a pool value read at run time, not a constant, so it is
            // tested before the switch. Unknown categories read otherResources and do not throw.
            if (category == z0ZzZzdzg.z0ask)
            {
                return this.colorSpaces.z0ddk();
            }
            switch (category)
            {
                case z0ZzZzjgf.z0tak :
                    result = this.fonts.z0ddk();
                    break;
                case z0ZzZzdhf.z0lsk:
                    result = this.xObjects.z0ddk();
                    break;
                case z0ZzZznxg.z0vsk :
                    result = this.graphicsStates.z0ddk();
                    break;
                case z0ZzZztkf.z0pdk :
                    result = this.patterns.z0ddk();
                    break;
                case z0ZzZzpkf.z0zsk:
                    result = this.shadings.z0ddk();
                    break;
                default :
                    result = this.otherResources.z0ddk();
                    break;
            }
            return result;
        }

        /// <summary>
        /// XObjects are converted by the writer's ConvertReference when the table uses the factory.
        /// </summary>
        internal z0ZzZznhh GetXObject(string name)
        {
            return this.FindResource<z0ZzZznhh>(name,
                delegate ( PdfResources resources ) { return resources.xObjects ; },
                z0ZzZzdhf.z0lsk,
                delegate(ObjectReferenceTable writer, object source)
                {
                    return writer.ConvertReference(source);
                }
            );
        }
        internal string RegisterGraphicsState(z0ZzZzyhh graphicsState)
        {
            return this.graphicsStates.z0jdk<z0ZzZzyhh>(graphicsState, false);
        }

        /// <summary>
        /// Gives each table a factory bound to this instance's lookup method for its category, then
        /// does the same on the parent regardless of includeParentResources, so every ancestor gets
        /// factories bound to its own methods.
        /// </summary>
        private void RegisterFactories()
        {
            this.fonts.z0kdk<z0ZzZzffh >(z0ZzZzjgf.z0tak, 
                new RenraNia.DCFunc<string, z0ZzZzffh >(this.GetFont ));
            this.colorSpaces.z0kdk<ColorSpace>(z0ZzZzdzg.z0ask, 
                new RenraNia.DCFunc<string, ColorSpace>(this.GetColorSpace));
            this.graphicsStates.z0kdk<z0ZzZzyhh>(z0ZzZznxg.z0vsk, 
                new RenraNia.DCFunc<string, z0ZzZzyhh>(this.GetGraphicsState ));
            this.xObjects.z0kdk<z0ZzZznhh>(z0ZzZzdhf.z0lsk , 
                new RenraNia.DCFunc<string, z0ZzZznhh>(this.GetXObject )) ;
            this.patterns.z0kdk<z0ZzZzvhh>(z0ZzZztkf.z0pdk, 
                new RenraNia.DCFunc<string, z0ZzZzvhh>(this.GetPattern )) ;
            this.shadings.z0kdk<z0ZzZzzgh>(z0ZzZzpkf.z0zsk, 
                new RenraNia.DCFunc<string, z0ZzZzzgh>(this.GetShading )) ;
            if (this.parent  != null)
            {
                this.parent.RegisterFactories() ;
            }
        }

        /// <summary>
        /// Asks the selected table for the name, letting it use the factory; on a miss the parent
        /// is searched recursively with the same arguments, and a hit from an ancestor is recorded
        /// in this level's table under the same name using its z0ldk value.
        /// </summary>
        private T FindResource<T>( string name , RenraNia.DCFunc<PdfResources , z0ZzZzxah > selector , string category , RenraNia.DCFunc < ObjectReferenceTable , object , T > factory ) where T : ResourceObject 
        {
            z0ZzZzxah table = selector( this ) ;
            T result = table.z0ldk<T>(name, factory);
            if (result == null && this.parent != null)
            {
                result = this.parent.FindResource<T >(name , selector , category , factory ) ;
                if (result != null)
                {
                    table.z0gdk(name, result.z0ldk());
                }
            }
            return result;
        }

        /// <summary>
        /// Top-level resources: no parent, and parent collection off.
        /// </summary>
        internal PdfResources(z0ZzZzneh owner, bool alwaysWrite)
            : this(owner, null, false, alwaysWrite)
        {
        }

        /// <summary>
        /// Resources of owner under parent; each category's table names its entries from the
        /// category key and a counter.
        /// </summary>
        internal PdfResources(z0ZzZzneh owner, PdfResources parent, bool includeParentResources, bool alwaysWrite)
            : base(-1)
        {
            this.owner = owner;
            this.parent = parent;
            this.includeParentResources = includeParentResources;
            this.alwaysWrite = alwaysWrite;
            this.fonts = new z0ZzZzxah(this, z0ZzZzjgf.z0tak, z0ZzZzjgf.z0tak);
            this.colorSpaces = new z0ZzZzxah(this, z0ZzZzdzg.z0ask, z0ZzZzdzg.z0ask);
            this.graphicsStates = new z0ZzZzxah(this, z0ZzZznxg.z0vsk, z0ZzZznxg.z0vsk);
            this.xObjects = new z0ZzZzxah(this, z0ZzZzdhf.z0lsk, z0ZzZzdhf.z0lsk);
            this.patterns = new z0ZzZzxah(this, z0ZzZztkf.z0pdk, z0ZzZztkf.z0pdk);
            this.shadings = new z0ZzZzxah(this, z0ZzZzpkf.z0zsk, z0ZzZzpkf.z0zsk);
            this.otherResources = new z0ZzZzxah(this, string.Empty, string.Empty);
        }

        internal string RegisterXObject(z0ZzZznhh xObject)
        {
            return this.xObjects.z0jdk<z0ZzZznhh>(xObject, false);
        }

        /// <summary>
        /// Finds the item's name by its z0ldk value in the selected table; a null or empty name
        /// means this level does not hold it. A found name is replaced by the category's alias from
        /// nameAliases when a non-empty one exists.
        /// </summary>
        private PdfName GetResourceName<T>(T item, RenraNia.DCFunc<PdfResources , z0ZzZzxah > selector, string category) where T : ResourceObject
        {
            if (item == null)
            {
                return null;
            }
            string name = selector(this).z0fdk(item.z0ldk());
            if (string.IsNullOrEmpty(name))
            {
                // Each level up searches its own table. A name still missing there gives null once
                // the chain ends.
                return this.parent == null ? null : this.parent.GetResourceName<T>(item, selector, category);
            }
            Dictionary<string, string> aliases;
            if (this.nameAliases != null && this.nameAliases.TryGetValue(category, out aliases) && aliases != null)
            {
                string alias;
                if (aliases.TryGetValue(name, out alias) && !string.IsNullOrEmpty(alias))
                {
                    return new PdfName(alias);
                }
            }
            return new PdfName(name);
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so SetIfChanged against a null default in
        /// Serialize leaves that category out.
        /// </summary>
        private PdfDictionary CreateResourceDictionary<T>( ObjectReferenceTable writer , RenraNia.DCFunc<PdfResources , z0ZzZzxah > selector , RenraNia.DCFunc<string, T > factory ) where T : ResourceObject
        {
            PdfDictionary result = new PdfDictionary(writer);
            this.CollectResources<T>(result, selector, factory);
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Unlike GetFont and GetShading, patterns get a working factory, CreatePattern, which
        /// converts the source through the writer.
        /// </summary>
        internal z0ZzZzvhh GetPattern(string name)
        {
            return this.FindResource<z0ZzZzvhh>(name,
                delegate ( PdfResources resources ) { return resources.patterns ; },
                z0ZzZztkf.z0pdk,
                new RenraNia.DCFunc<ObjectReferenceTable, object, z0ZzZzvhh>(this.CreatePattern));
        }

        /// <summary>
        /// The factories passed below are bound to this instance and are also used for parent
        /// tables when CollectResources climbs the chain.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable writer)
        {
            // Factories must be on every table in the chain before any table is read for
            // collection.
            this.RegisterFactories();
            PdfDictionary result = new PdfDictionary(writer);
            // With a null default, SetIfChanged adds a category only when CreateResourceDictionary
            // returned a dictionary, that is, when the category has entries.
            result.SetIfChanged(z0ZzZzjgf.z0tak,
                this.CreateResourceDictionary<z0ZzZzffh>(writer, delegate ( PdfResources resources ) { return resources.fonts ;} ,
                new RenraNia.DCFunc<string,z0ZzZzffh >( this.GetFont ))  , null );

            result.SetIfChanged(z0ZzZzdzg.z0ask , this.CreateResourceDictionary<ColorSpace>(writer,
                delegate ( PdfResources resources ) { return resources.colorSpaces ;} ,
                new RenraNia.DCFunc<string,ColorSpace >( this.GetColorSpace ))  , null );
            result.SetIfChanged(z0ZzZznxg.z0vsk , this.CreateResourceDictionary<z0ZzZzyhh>(writer ,
                delegate ( PdfResources resources ){ return resources.graphicsStates ;} ,
                new RenraNia.DCFunc<string,z0ZzZzyhh >( this.GetGraphicsState ))  , null );

            result.SetIfChanged( z0ZzZzdhf.z0lsk , this.CreateResourceDictionary<z0ZzZznhh>(writer,
                delegate ( PdfResources resources ) { return resources.xObjects ; },
                new RenraNia.DCFunc<string,z0ZzZznhh >( this.GetXObject ))  , null );
            result.SetIfChanged(z0ZzZztkf.z0pdk , this.CreateResourceDictionary<z0ZzZzvhh>(writer,
                delegate ( PdfResources resources ){ return resources.patterns ;} ,
                new RenraNia.DCFunc<string ,z0ZzZzvhh >( this.GetPattern ))  , null );

            result.SetIfChanged(z0ZzZzpkf.z0zsk,
                this.CreateResourceDictionary<z0ZzZzzgh>(writer, delegate(PdfResources resources) { return resources.shadings; } ,
                new RenraNia.DCFunc<string,z0ZzZzzgh >(this.GetShading  ) )  , null );
            // With alwaysWrite off and all six categories empty, the caller gets null instead of a
            // dictionary.
            if (this.alwaysWrite == false && result.Count == 0)
            {
                return null;
            }
            // This fixed array of five names is added after the emptiness check, so it never
            // decides whether the dictionary is written; with alwaysWrite on, an otherwise empty
            // result still carries it.
            result.Add(z0ZzZzzhf.z0ksk,
                new ObjectSequence(new object[]
				{
					new PdfName(z0ZzZzzjf.z0ydk),
					new PdfName(z0ZzZzthf.z0zsk),
					new PdfName(z0ZzZzgff.z0cdk),
					new PdfName(z0ZzZzvxg.z0jdk),
					new PdfName(z0ZzZzthf.z0rsk)
				}));
            return result;
        }

        /// <summary>
        /// Like the other Register methods, returns the name the fonts table gives the item.
        /// </summary>
        internal string RegisterFont(z0ZzZzffh font)
        {
            return this.fonts.z0jdk<z0ZzZzffh>(font, false);
        }
    }
}
