using System;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContentElement
    {
        /// <summary>
        /// What a content change (z0mr) does: refresh the view, raise the change event, fix the
        /// elements, tell the ancestors, and whether they go on up, and the final refresh.
        /// </summary>
        internal class z0nck
        {
            private bool stopAncestorWalk;
            private bool skipFixElements;
            private bool notifyAncestors;
            private bool skipViewRefresh;

            /// <summary>
            /// Whether the final refresh of the element runs (on by default).
            /// </summary>
            public bool z0edk = true;

            /// <summary>
            /// Sets whether the ancestors stop their own walk up.
            /// </summary>
            public void z0jdk(bool value)
            {
                stopAncestorWalk = value;
            }

            /// <summary>
            /// Whether the ancestors stop their own walk up.
            /// </summary>
            public bool z0jdk()
            {
                return stopAncestorWalk;
            }

            /// <summary>
            /// Sets whether FixElements is skipped.
            /// </summary>
            public void z0hdk(bool value)
            {
                skipFixElements = value;
            }

            /// <summary>
            /// Whether FixElements is skipped.
            /// </summary>
            public bool z0hdk()
            {
                return skipFixElements;
            }

            /// <summary>
            /// Sets whether the ancestors are told.
            /// </summary>
            public void z0zfk(bool value)
            {
                notifyAncestors = value;
            }

            /// <summary>
            /// Whether the ancestors are told.
            /// </summary>
            public bool z0zfk()
            {
                return notifyAncestors;
            }

            /// <summary>
            /// Sets whether the refresh of the view is skipped.
            /// </summary>
            public void z0ldk(bool value)
            {
                skipViewRefresh = value;
            }

            /// <summary>
            /// Whether the refresh of the view is skipped.
            /// </summary>
            public bool z0ldk()
            {
                return skipViewRefresh;
            }

            /// <summary>
            /// Whether the change event is raised (always).
            /// </summary>
            public bool z0kdk()
            {
                return true;
            }
        }

        /// <summary>
        /// The shared resource the content elements keep for their life (made in the static
        /// constructor, let go in Dispose); it holds nothing that needs releasing.
        /// </summary>
        private sealed class z0bck : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
