/*
 * Two value keys for cookie paths. CookiePath is equal to another only when both wrap the very
 * same PathObject instance, so separate objects with equal content differ. GuidCookiePath is equal
 * only when both GUID and index match.
 */
using System;

namespace RenraNia.Common
{
    internal struct CookiePath : ICookiePath , IEquatable<CookiePath>
    {
        private readonly PathObject m_Path;

        internal CookiePath(PathObject path)
        {
            this.m_Path = path;
        }

        public bool Equals(CookiePath other)
        {
            // Two default structs both hold null and therefore compare equal.
            return object.ReferenceEquals(this.m_Path, other.m_Path);
        }
    }

    internal struct GuidCookiePath : ICookiePath , IEquatable<GuidCookiePath>
    {
        private readonly int m_Index;
        private readonly Guid m_Guid;

        public GuidCookiePath(Guid guid, int index)
        {
            this.m_Index = index;
            this.m_Guid = guid;
        }

        public bool Equals(GuidCookiePath other)
        {
            return this.m_Index == other.m_Index && this.m_Guid == other.m_Guid;
        }
    }
}
