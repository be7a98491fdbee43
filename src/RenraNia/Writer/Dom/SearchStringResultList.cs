using RenraNia.Writer.Dom.Undo;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
}
