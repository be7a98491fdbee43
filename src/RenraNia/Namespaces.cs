// Namespaces that files name in using lines (three files or more) while nothing in them is used:
// one declaration each instead of removing every using line.
namespace RenraNia.Security { }
namespace RenraNia.Writer.Rendering { }
