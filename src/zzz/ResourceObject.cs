/*
 * Base for serialisable resources. The parameterless constructor passes -1 as the id, and both
 * constructors give the base a second argument of 0. Subclasses must supply Serialize, while the
 * other hooks default to false, null or doing nothing.
 */
namespace zzz
{
    internal abstract class ResourceObject : z0ZzZzywh
    {
        protected ResourceObject() : this(-1)
        {
        }

        protected internal virtual bool TestOption(bool value)
        {
            return false;
        }

        protected internal virtual ResourceObject Resolve(ObjectReferenceTable document, bool create)
        {
            return null;
        }

        protected internal virtual void Merge(ResourceObject other)
        {
        }

        protected internal abstract object Serialize(ObjectReferenceTable document);

        protected ResourceObject(int id) : base(id, 0)
        {
        }
    }
}
