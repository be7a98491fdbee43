using System.Drawing;

namespace RenraNia.Writer.Dom
{
    // The document's half of a mouse event of the view (zzz.z0ZzZzarj sends each one to the
    // document): the element under the pointer gets it first, then its parents, until one marks
    // it handled or stops it from bubbling (as DocumentEventArgs tells).
    public partial class XTextDocument
    {
        /// <summary>
        /// A mouse event of the view goes to the element at the pointer (ViewX, ViewY in document
        /// units) and bubbles up through its parents; ClientX and ClientY are the pointer
        /// relative to the element taking it. Other events are the document's own.
        /// </summary>
        public override void HandleDocumentEvent(DocumentEventArgs args)
        {
            bool mouse = args.Style == DocumentEventStyles.MouseDown || args.Style == DocumentEventStyles.MouseUp
                || args.Style == DocumentEventStyles.MouseMove || args.Style == DocumentEventStyles.MouseClick
                || args.Style == DocumentEventStyles.MouseDblClick;
            if (!mouse || args.Element != this || this.CurrentContent == null)
            {
                base.HandleDocumentEvent(args);
                return;
            }
            for (XTextElement element = this.CurrentContent.z0jdk(args.ViewX, args.ViewY, true);
                element != null && element != this; element = element.Parent)
            {
                RectangleF bounds = element.z0cdk();
                args.Element = element;
                args.ClientX = args.ViewX - bounds.Left;
                args.ClientY = args.ViewY - bounds.Top;
                element.z0st(args);
                if (args.Handled || args.CancelBubble)
                {
                    break;
                }
            }
        }
    }
}
