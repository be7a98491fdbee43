/*
 * Compiles a source string written in C#, JScript or VB into a library assembly through the
 * CodeDom providers, and can load the result. Callers set the source, language, references,
 * options and flags through paired accessor methods, then call z0zfk(). That call rebuilds the
 * compiler parameters from the reference list, compiles, and gathers errors and output. It then
 * either takes the in-memory assembly or reads the output file into _AssemblyBinary and loads it
 * into the assigned AppDomain. Afterwards z0rdk, z0edk, z0pdk_caldavel20250110151206 and z0qdk
 * report the results, the last one interleaving errors with numbered source lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using VisualBasic = Microsoft.VisualBasic;
using JScript = Microsoft.JScript;
using CSharp = Microsoft.CSharp;
using System.ComponentModel;
using RenraNia.Script;


namespace zzz
{
    /// <summary>
    /// 脚本编译器
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class z0ZzZztvg
    {
        /// <summary>
        /// 编译的程序文件名
        /// </summary>
        private string _AssemblyFileName;

        /// <summary>
        /// 编译后的程序集二进制数据
        /// </summary>
        private byte[] _AssemblyBinary;

        /// <summary>
        /// 脚本语言
        /// </summary>
        private CompilerLanguage _Language;

        /// <summary>
        /// 编译获得的程序集
        /// </summary>
        [NonSerialized]
        private Assembly _CompiledAssembly;

        /// <summary>
        /// 源代码
        /// </summary>
        private string _SourceCode;

        /// <summary>
        /// 是否保留编译生成的程序集文件
        /// </summary>
        private bool _KeepAssemblyFile;

        /// <summary>
        /// 编译成功后是否加载程序集
        /// </summary>
        private bool _LoadAssembly;

        /// <summary>
        /// 编译参数
        /// </summary>
        private CompilerParameters _Parameters;

        /// <summary>
        /// .NET编译后的程序集存放文件
        /// </summary>
        private string _OutputAssemblyFileName;

        /// <summary>
        /// 运载加载的脚本程序集的程序域
        /// </summary>
        [NonSerialized]
        private AppDomain _AppDomain;

        /// <summary>
        /// 抛出编译错误异常
        /// </summary>
        private bool _ThrowException;

        /// <summary>
        /// 是否存在编译错误
        /// </summary>
        private bool _HasError;

        /// <summary>
        /// 编辑器获得的错误列表
        /// </summary>
        private CompilerErrorCollection _Errors;

        /// <summary>
        /// 编译器选项列表
        /// </summary>
        private readonly MyStringList _CompilerOptions;

        /// <summary>
        /// 编译器输出的所有信息
        /// </summary>
        private string _CompilerOutput;

        /// <summary>
        /// 是否输出调试信息
        /// </summary>
        private bool _DebugMode;

        /// <summary>
        /// 引用的程序集列表
        /// </summary>
        private MyStringList _ReferencedAssemblies;

        /// <summary>
        /// 编译源代码程序集
        /// </summary>
        /// <returns>是否编译成功</returns>
        public bool z0zfk()
        {
            // compileResult becomes true only once the compiler reports no errors, so an exception
            // caught below leaves it false unless it comes from the final deletion of the output
            // file.
            bool compileResult = false;
            // Environment.TickCount counts milliseconds; this variable is later overwritten with
            // the elapsed time that is logged at the end.
            int beginTime = Environment.TickCount;
            ResolveEventHandler resolveHandler = null;
            // Every result field is reset first, so nothing from an earlier run survives a failed
            // one, and _Errors starts as an empty collection rather than null.
            this._HasError = false;

            this._CompilerOutput = null;
            this._Errors = new CompilerErrorCollection();
            this._CompiledAssembly = null;
            this._AssemblyBinary = null;
            // The parameters' reference list is rebuilt from _ReferencedAssemblies on each call,
            // so the list must be assigned before compiling. AddReferencedAssembly throws for a
            // null or empty entry here, before the try block, so such an exception is neither
            // logged nor caught.
            this.z0ddk().ReferencedAssemblies.Clear();
            foreach (string mscorlibFileName in this.z0odk())
            {
                this.AddReferencedAssembly(z0ddk().ReferencedAssemblies, mscorlibFileName);
            }
            // The resolve handler is attached only when an AppDomain has been assigned, and it is
            // detached again after the try/catch when the method returns.
            resolveHandler = new ResolveEventHandler(OnAssemblyResolve);
            if (this._AppDomain != null)
            {
                this._AppDomain.AssemblyResolve += resolveHandler;
            }
            try
            {
                // 启动。NET编译器进行编译
                this.z0ddk().GenerateExecutable = false;
                // Together with the line above, this always requests a library without debug
                // information, overriding whatever the caller put on the shared parameters object.
                this.z0ddk().IncludeDebugInformation = false;
                // A name set through z0zfk(string) becomes the output path; a null or whitespace
                // name falls back to a random file name in the temp folder with the suffix
                // constant appended.
                this._OutputAssemblyFileName = this.z0jdk();
                if (this._OutputAssemblyFileName == null || this._OutputAssemblyFileName.Trim().Length == 0)
                {
                    // 使用临时文件名进行编译
                    this._OutputAssemblyFileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + z0ZzZzohf.z0jak);
                }
                this.z0ddk().OutputAssembly = this._OutputAssemblyFileName;
                // Options are trimmed and joined with a separator constant, then a prefix constant
                // is inserted at the front, so " a " and "b" become prefix + "a" + separator +
                // "b". With no options, CompilerOptions keeps whatever value the caller or an
                // earlier run left on it.
                if (this.z0ydk() != null && this.z0ydk().Count > 0)
                {
                    StringBuilder optionBuilder = new StringBuilder();
                    foreach (string option in this.z0ydk())
                    {
                        if (optionBuilder.Length > 0)
                        {
                            optionBuilder.Append(z0ZzZzcjf.z0vdk);
                        }
                        optionBuilder.Append(option.Trim());
                    }
                    optionBuilder.Insert(0, z0ZzZzfgf.z0ask);
                    this.z0ddk().CompilerOptions = optionBuilder.ToString();
                }
                // In debug mode the source and every final reference path are logged before
                // compiling.
                if (this.z0kdk())
                {
                    // 输出源代码和引用的程序集
                    z0ZzZzbij.z0wdk().z0ldk(z0ZzZzivg.z0ddk() + z0ZzZzvxg.z0csk + this._SourceCode);
                    foreach (string referencedFileName in this.z0ddk().ReferencedAssemblies)
                    {
                        z0ZzZzbij.z0wdk().z0ldk(z0ZzZzivg.z0edk() + z0ZzZzbkf.z0tsk + referencedFileName);
                    }
                }

                // 编译程序集
                CompilerResults results = null;
                // The language picks the provider, and each provider is disposed right after its
                // single compile. Any other enum value throws, and the catch below logs it.
                if (this.z0gdk() == CompilerLanguage.CSharp)
                {
                    // C#编译器
                    using (CSharp.CSharpCodeProvider csc = new CSharp.CSharpCodeProvider())
                    {
                        results = csc.CompileAssemblyFromSource(this.z0ddk(), this._SourceCode);
                    }
                }
                else if (this.z0gdk() == CompilerLanguage.JScript)
                {
                    // Jscript.net编译器
                    using (JScript.JScriptCodeProvider csc = new JScript.JScriptCodeProvider())
                    {
                        results = csc.CompileAssemblyFromSource(this.z0ddk(),this._SourceCode);
                    }
                }
                else if (this.z0gdk() == CompilerLanguage.VB)
                {
                    // VB编译器
                    using (VisualBasic.VBCodeProvider vbc = new VisualBasic.VBCodeProvider())
                    {
                        results = vbc.CompileAssemblyFromSource(this.z0ddk(),this._SourceCode);
                    }
                }
                else
                {
                    throw new Exception(string.Format(z0ZzZzivg.z0jdk(),z0gdk()));
                }
                // Errors reported by the provider come first; the raw output lines are then
                // scanned one by one.
                this._Errors = results.Errors;
                StringBuilder textBuilder = new StringBuilder();
                foreach (string text in results.Output)
                {
                    // For JScript, an output line containing the marker constant is added to
                    // _Errors as a non-warning entry with only ErrorText set. Its Line stays 0, so
                    // it makes HasErrors true and blocks loading even when the provider reported
                    // nothing.
                    if (this.z0gdk() == CompilerLanguage.JScript && text != null && text.IndexOf(z0ZzZzuff.z0cdk) >= 0)
                    {
                        // 把JScript编译器输出的错误信息加入错误列表
                        CompilerError error = new CompilerError();
                        error.ErrorText = text;
                        error.IsWarning = false;
                        if (this._Errors == null)
                        {
                            this._Errors = new CompilerErrorCollection();
                        }
                        this._Errors.Add(error);
                    }
                    // Every output line, whether it is an error or not, goes into the text
                    // returned by z0edk.
                    textBuilder.AppendLine(text);
                }

                this._CompilerOutput = textBuilder.ToString();
                if (this.z0kdk())
                {
                    if (this._CompilerOutput.Length > 0)
                    {
                        z0ZzZzbij.z0wdk().z0ldk(z0ZzZzivg.z0ydk() + this._CompilerOutput);
                    }
                }

                // HasErrors counts only non-warning entries, so a compile with warnings alone
                // still succeeds.
                if (this._Errors.HasErrors)
                {
                    compileResult = false;
                    this._HasError = true;
                }
                else
                {
                    // When the load flag is off, a clean compile still returns true, but neither
                    // _CompiledAssembly nor _AssemblyBinary is set.
                    if (this.z0ldk_caldavel20250110151206())
                    {
                        // GenerateInMemory is not set in this method, so its value comes from
                        // whatever the caller put on the object returned by z0mdk.
                        if (this.z0ddk().GenerateInMemory)
                        {
                            // 加载程序集
                            this._CompiledAssembly = results.CompiledAssembly;
                        }
                        else
                        {
                            // 读取编译后的程序集文件
                            this._AssemblyBinary = null;
                            // The whole output file is read into _AssemblyBinary, deleted unless
                            // the keep flag is set, and the bytes are loaded into _AppDomain with
                            // the parameters' Evidence. This path therefore needs a domain
                            // assigned through z0zfk(AppDomain).
                            using (FileStream stream = new FileStream(this.z0ddk().OutputAssembly, FileMode.Open, FileAccess.Read))
                            {
                                this._AssemblyBinary = new byte[stream.Length];
                                stream.Read(this._AssemblyBinary, 0, this._AssemblyBinary.Length);
                            }
                            if (this.z0wdk() == false)
                            {
                                if (File.Exists(this._OutputAssemblyFileName))
                                {
                                    File.Delete(this._OutputAssemblyFileName);
                                }
                            }
                            this._CompiledAssembly = this._AppDomain.Load(this._AssemblyBinary, null, this.z0ddk().Evidence);
                        }
                    }

                    // 已经编译成功
                    compileResult = true;
                }

                // This deletion runs for every path that reaches it, failed compiles included, so
                // the output file remains only when the keep flag is set.
                if (this.z0wdk() == false)
                {
                    // 删除临时的程序集文件
                    if (File.Exists(this._OutputAssemblyFileName))
                    {
                        File.Delete(this._OutputAssemblyFileName);
                    }
                }
            }
            catch (Exception ext)
            {
                // Only the message is logged, and the exception propagates only when the flag set
                // through z0kdk(bool) is on.
                z0ZzZzbij.z0wdk().z0kdk(string.Format(z0ZzZzivg.z0wdk(), ext.Message));
                if (this._ThrowException)
                {
                    throw ext;
                }
            }
            if (this._AppDomain != null)
            {
                this._AppDomain.AssemblyResolve -= resolveHandler;
            }
            // The elapsed milliseconds are logged on every call that returns, not just in debug
            // mode.
            beginTime = Environment.TickCount - beginTime;
            z0ZzZzbij.z0wdk().z0ldk(z0ZzZzmhf.z0qak + beginTime.ToString() + z0ZzZzqzg.z0adk);
            return compileResult;
        }

        /// <summary>
        /// 编译成功后是否加载程序集
        /// </summary>
        public void z0zfk(bool p0)
        {
            this._LoadAssembly = p0;
        }

        /// <summary>
        /// 是否保留编译生成的程序集文件
        /// </summary>
        public void z0ldk_caldavel20250110151206(bool p0)
        {
            // When false, the compile deletes the output file even if its name was chosen through
            // z0zfk(string) rather than generated.
            this._KeepAssemblyFile = p0;
        }

        /// <summary>
        /// 编译成功后是否加载程序集
        /// </summary>
        public bool z0ldk_caldavel20250110151206()
        {
            return this._LoadAssembly;
        }

        /// <summary>
        /// 是否输出调试信息
        /// </summary>
        public bool z0kdk()
        {
            return this._DebugMode;
        }

        /// <summary>
        /// 是否抛出编译时产生的异常
        /// </summary>
        public void z0kdk(bool p0)
        {
            // This overload sets the throw flag, while z0kdk() reads debug mode and z0kdk(string)
            // sets the source; the three share only a name.
            this._ThrowException = p0;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string z0jdk()
        {
            // A null or whitespace value here makes the compile use a temp file instead.
            return this._AssemblyFileName;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public void z0zfk(string p0)
        {
            this._AssemblyFileName = p0;
        }

        /// <summary>
        /// 是否存在编译错误
        /// </summary>
        public bool z0hdk()
        {
            // This reflects the last compile, or a value forced through z0jdk(bool) since then.
            return this._HasError;
        }

        /// <summary>
        /// 脚本语言
        /// </summary>
        public CompilerLanguage z0gdk()
        {
            return this._Language;
        }

        /// <summary>
        /// 源代码
        /// </summary>
        public string z0fdk()
        {
            return this._SourceCode;
        }

        /// <summary>
        /// 加入一个程序集文件时进行重复检查。
        /// </summary>
        /// <param name="p0">程序集文件名列表</param>
        /// <param name="p1">程序集文件名</param>
        private void AddReferencedAssembly(StringCollection p0, string p1)
        {
            // Entries are compared by file name only and case-insensitively, so lib\Foo.dll and
            // other\foo.dll count as one entry and the first path added wins.
            if (string.IsNullOrEmpty(p1))
            {
                throw new ArgumentNullException(z0ZzZzfhf.z0bdk);
            }
            string fileName = Path.GetFileName(p1);
            foreach (string item in p0)
            {
                string oldItem = Path.GetFileName(item);
                if (string.Compare(fileName,oldItem,true) == 0)
                {
                    return;
                }
            }
            p0.Add(p1);
        }

        /// <summary>
        /// Adds the assembly's Location to the reference list and returns it, or returns null when
        /// that exact string is already present. This check is case-sensitive on the full path,
        /// unlike the file-name check applied at compile time, so two copies of one file at
        /// different paths both enter the list but only the first reaches the compiler.
        /// </summary>
        public string z0zfk(Assembly p0)
        {
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzijf.z0lsk_caldavel20250110151206);
            }
            string fileName = p0.Location;
            if (this._ReferencedAssemblies.Contains(fileName) == false)
            {
                this._ReferencedAssemblies.Add(fileName);
                return fileName;
            }
            return null;
        }

        /// <summary>
        /// 获得所有编译参数
        /// </summary>
        internal CompilerParameters z0ddk()
        {
            // z0ddk and z0mdk both create the parameters object lazily and return the same
            // instance, so settings made through z0mdk are the ones the compile uses, apart from
            // the members the compile overwrites.
            if (this._Parameters == null)
            {
                this._Parameters = new CompilerParameters();
            }
            return this._Parameters;
        }

        /// <summary>
        /// The assigned domain receives file-based loads and the resolve handler, and its field is
        /// NonSerialized, so it is lost when this object is serialized.
        /// </summary>
        public void z0zfk(AppDomain p0)
        {
            this._AppDomain = p0;
        }

        /// <summary>
        /// .NET编译后的程序集存放文件
        /// </summary>
        public string z0sdk()
        {
            // This is the actual output path of the last compile, including a generated temp name.
            return this._OutputAssemblyFileName;
        }

        /// <summary>
        /// 运载加载的脚本程序集的程序域
        /// </summary>
        public AppDomain z0adk()
        {
            return this._AppDomain;
        }

        /// <summary>
        /// 引用的程序集列表
        /// </summary>
        public void z0zfk(MyStringList p0)
        {
            // The caller's list object itself is stored, so later adds through this class also
            // appear in the caller's list, and the reverse.
            this._ReferencedAssemblies = p0;
        }

        /// <summary>
        /// 查看经过格式化排序输出的源代码
        /// </summary>
        public string z0qdk()
        {
            // A null source makes StringReader throw. The ArrayList below starts empty while
            // _Errors is still null, and only the compile sets it.
            StringReader text = new StringReader(this._SourceCode);
            string lineString = text.ReadLine();
            List<string> lineArray = new List<string>();
            while (lineString != null)
            {
                lineArray.Add(lineString);
                lineString = text.ReadLine();
            }
            text.Close();

            string formatString = "".PadLeft((int)Math.Ceiling(Math.Log10(lineArray.Count + 1)), '0');
            StringBuilder sb = new StringBuilder();
            bool first = false;
            // The errors are copied into a working list that is consumed as they are placed, so
            // each error prints once.
            ArrayList items = this._Errors != null ? new ArrayList(this._Errors) : new ArrayList();
            int maxIndex = lineArray.Count;
            for (int index = 1; index <= maxIndex; ++index)
            {
                if (first)
                {
                    sb.Append(Environment.NewLine);
                }

                // Each line is written as number, separator constant, then source text, and a
                // newline is put in front of each line from the second one on.
                sb.Append(index.ToString(formatString)).Append(z0ZzZzbkf.z0tsk).Append(lineArray[(index - 1)]);
                if (this._Errors != null && this._Errors.Count > 0)
                {
                    // Walking backwards lets RemoveAt run without skipping entries, but errors on
                    // the same line therefore print in the reverse of their collection order.
                    for (int errIndex = items.Count - 1; errIndex >= 0; --errIndex)
                    {
                        CompilerError err = (CompilerError)items[errIndex];
                        if (err.Line == index)
                        {
                            sb.Append(Environment.NewLine);
                            if (err.IsWarning)
                            {
                                sb.Append(z0ZzZzjzg.z0usk + z0ZzZzivg.z0sdk() + z0ZzZzbkf.z0tsk);
                            }
                            else
                            {
                                sb.Append(z0ZzZzjzg.z0usk + z0ZzZzivg.z0adk() + z0ZzZzbkf.z0tsk);
                            }

                            sb.Append(err.ErrorText);
                            items.RemoveAt(errIndex);
                        }
                    }
                }
                first = true;
            }

            if (items.Count > 0)
            {
                foreach (CompilerError err in items)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(Environment.NewLine);
                    }
                    if (err.IsWarning)
                    {
                        sb.Append(z0ZzZzxjf.z0qsk + z0ZzZzivg.z0sdk() + z0ZzZzbkf.z0tsk);
                    }
                    else
                    {
                        sb.Append(z0ZzZzxjf.z0qsk + z0ZzZzivg.z0adk() + z0ZzZzbkf.z0tsk);
                    }

                    sb.Append(err.ErrorText);
                }
            }

            string resultText = sb.ToString();
            return resultText;
        }

        /// <summary>
        /// 是否保留编译生成的程序集文件
        /// </summary>
        public bool z0wdk()
        {
            return this._KeepAssemblyFile;
        }

        /// <summary>
        /// 编译器输出的所有信息
        /// </summary>
        public string z0edk()
        {
            return this._CompilerOutput;
        }

        /// <summary>
        /// 处理程序集解析事件
        /// </summary>
        /// <remarks>
        /// <para>这个函数用来判断Import的引用程序集CLRName是否已经被加载到程序域中，如果加载则返回程序集。</para>
        /// </remarks>
        private Assembly OnAssemblyResolve(object p0, ResolveEventArgs p1)
        {
            // The sender is cast to AppDomain. The requested name must equal a loaded assembly's
            // FullName exactly, so a short name such as "Foo" without a version never matches, and
            // returning null leaves resolution to other handlers or to failure.
            AppDomain appDomain = (AppDomain)p0;
            // 加入程序域中的各个程序集一一和指定名称进行比较
            Assembly[] items = appDomain.GetAssemblies();
            int maxIndex = items.Length;
            for (int index = 0; index < maxIndex; ++index)
            {
                Assembly assembly = items[index];
                if (assembly.FullName == p1.Name)
                {
                    		return assembly; ;
                }
            }
            return null;
        }

        /// <summary>
        /// 引入.NET程序集
        /// </summary>
        /// <param name="p0">.NET程序集文件名</param>
        /// <returns>获得的完整文件名。如果程序集已经被载入列表则返回null代表重复</returns>
        public string z0ldk_caldavel20250110151206(string p0)
        {
            // A null result from DotNetAssemblyInfo.GetAssemblyFileName, or a path already in the
            // list, gives null to the caller.
            string fullFileName = DotNetAssemblyInfo.GetAssemblyFileName(p0);
            if (fullFileName != null)
            {
                if (!this._ReferencedAssemblies.Contains(fullFileName))
                {
                    this._ReferencedAssemblies.Add(fullFileName);
                    return fullFileName;
                }
            }
            return null;
        }

        /// <summary>
        /// 代码编译器返回的编译错误
        /// </summary>
        public CompilerErrorCollection z0rdk()
        {
            // This is null only before the first compile; each compile sets a collection, possibly
            // an empty one.
            return this._Errors;
        }

        /// <summary>
        /// 经过编译得到的程序集，在编译为内存程序后可以直接进行调用。
        /// </summary>
        public Assembly z0tdk()
        {
            // This is null when the last compile failed, threw, or ran with the load flag off.
            return this._CompiledAssembly;
        }

        /// <summary>
        /// 脚本语言
        /// </summary>
        public void z0zfk(CompilerLanguage p0)
        {
            this._Language = p0;
        }

        /// <summary>
        /// 是否存在编译错误
        /// </summary>
        public void z0jdk(bool p0)
        {
            // The next compile overwrites this.
            this._HasError = p0;
        }

        /// <summary>
        /// 源代码
        /// </summary>
        public void z0kdk(string p0)
        {
            this._SourceCode = p0;
        }

        /// <summary>
        /// 编译后的程序集二进制数据
        /// </summary>
        public void z0zfk(byte[] p0)
        {
            // The next compile resets this to null before compiling.
            this._AssemblyBinary = p0;
        }

        /// <summary>
        /// 引入类型所在的程序集
        /// </summary>
        /// <param name="p0">类型</param>
        /// <returns>程序集文件名。如果程序集已经被载入列表则返回null代表重复</returns>
        public string z0zfk(Type p0)
        {
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            // The same rule as the Assembly overload applies, using the assembly that declares the
            // type.
            string fileName = p0.Assembly.Location;
            if (this._ReferencedAssemblies.Contains(fileName) == false)
            {
                this._ReferencedAssemblies.Add(fileName);
                return fileName;
            }
            return null;
        }

        /// <summary>
        /// 编译器选项列表
        /// </summary>
        public MyStringList z0ydk()
        {
            // The compile skips option building when this list is null or empty.
            return this._CompilerOptions;
        }

        /// <summary>
        /// 是否输出调试信息
        /// </summary>
        public void z0hdk(bool p0)
        {
            // Turns on the compile's logging of the source, the references and the compiler
            // output.
            this._DebugMode = p0;
        }

        /// <summary>
        /// 是否抛出编译时产生的异常
        /// </summary>
        public bool z0udk()
        {
            return this._ThrowException;
        }

        /// <summary>
        /// 编译后的程序集二进制数据
        /// </summary>
        public byte[] z0idk()
        {
            return this._AssemblyBinary;
        }

        /// <summary>
        /// 引用的程序集列表
        /// </summary>
        public MyStringList z0odk()
        {
            return this._ReferencedAssemblies;
        }

        /// <summary>
        /// 获得所有错误信息
        /// </summary>
        public string z0pdk_caldavel20250110151206()
        {
            StringBuilder textBuilder = new StringBuilder();
            // Each entry becomes one line made of a warning or error label constant, a separator
            // and its text; with no collection the result is an empty string.
            if (this.z0rdk() != null)
            {
                foreach (CompilerError error in this.z0rdk())
                {
                    if (error.IsWarning)
                    {
                        textBuilder.AppendLine(z0ZzZzivg.z0sdk() + z0ZzZzbkf.z0tsk + error.ErrorText);
                    }
                    else
                    {
                        textBuilder.AppendLine(z0ZzZzivg.z0adk() + z0ZzZzbkf.z0tsk + error.ErrorText);
                    }
                }
            }
            return textBuilder.ToString();
        }

        /// <summary>
        /// 获得所有编译参数
        /// </summary>
        public CompilerParameters z0mdk()
        {
            if (this._Parameters == null)
            {
                // This mirrors z0ddk, so both return the one shared parameters object.
                this._Parameters = new CompilerParameters();
            }
            return this._Parameters;
        }
    }
}
