using System.Reflection;

[assembly: AssemblyVersion("1.2025.1.10")]
