using System;
using System.Reflection;
using RenraNia.Script;

namespace RenraNia.Writer
{
    /// <summary>
    /// Options and run of one script compile, under the names DynamicScriptHandler uses; the compile
    /// itself is the script compiler zzz.z0ZzZztvg's. A new instance starts with an empty reference
    /// list and loads the compiled assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class ScriptCompilerOptions : zzz.z0ZzZztvg
    {
        public ScriptCompilerOptions()
        {
            this.z0zfk(new MyStringList());
            this.z0zfk(true);
        }

        /// <summary>
        /// Adds the assembly that holds the type to the references (once).
        /// </summary>
        public void AddReferencedType(Type type)
        {
            this.z0zfk(type);
        }

        /// <summary>
        /// Whether the assembly is compiled in memory rather than to a file.
        /// </summary>
        public bool GenerateInMemory
        {
            get { return this.z0mdk().GenerateInMemory; }
            set { this.z0mdk().GenerateInMemory = value; }
        }

        /// <summary>
        /// The language of the source code.
        /// </summary>
        public CompilerLanguage Language
        {
            get { return this.z0gdk(); }
            set { this.z0zfk(value); }
        }

        /// <summary>
        /// The source code.
        /// </summary>
        public string Code
        {
            get { return this.z0fdk(); }
            set { this.z0kdk(value); }
        }

        /// <summary>
        /// Compiles the source code; true when it compiled without errors.
        /// </summary>
        public bool Compile()
        {
            return this.z0zfk();
        }

        /// <summary>
        /// The assembly the last successful compile gave; null before one.
        /// </summary>
        public Assembly GetCompiledAssembly()
        {
            return this.z0tdk();
        }
    }
}
