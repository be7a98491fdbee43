// The tests reach the font subsetter and other internal classes directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RenraNia.Writer.Tests")]
