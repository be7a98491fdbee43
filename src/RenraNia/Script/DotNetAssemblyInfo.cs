using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Collections;
using System.Security.Permissions;

namespace RenraNia.Script
{
    /// <summary>
    /// .Net程序集信息
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public partial class DotNetAssemblyInfo : ICloneable
    {
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        object ICloneable.Clone()
        {
            DotNetAssemblyInfo result = new DotNetAssemblyInfo();
            result.name = name;
            result.fileName = fileName;
            result.codeBase = codeBase;
            result.fullName = fullName;
            result.version = (Version)this.version.Clone();
            result.sourceStyle = sourceStyle;
            result.flags = flags;
            return result;
        }
        string name;
        static string _StandardDirectory;
        private AssemblyNameFlags flags;
        private AssemblySourceStyle sourceStyle;
        private string codeBase;
        private Version runtimeVersion;
        private readonly Assembly assembly;
        /// <summary>
        /// 文件名
        /// </summary>
        private string fileName;
        /// <summary>
        /// 版本号
        /// </summary>
        private Version version;
        /// <summary>
        /// 完整名称
        /// </summary>
        private string fullName;

        /// <summary>
        /// 版本号
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            get { return version; }
            set { version = value; }
        }

        [DllImport("mscoree.dll", EntryPoint = "GetFileVersion")]
        private static extern int GetFileVersion(
            [MarshalAs(UnmanagedType.LPWStr)] string szFilename,
            [MarshalAs(UnmanagedType.LPWStr)] StringBuilder szBuffer,
            int cchBuffer,
            out int dwLength);

        /// <summary>
        /// 获得文件的.Net运行时版本号
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <returns>运行时版本号字符串，非.Net格式文件返回空字符串</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [SecurityPermission(SecurityAction.Assert, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static string GetFileRuntimeVersion(string filePath)
        {
            StringBuilder buffer = new StringBuilder(1024);
            int length;
            int hr;
            try
            {
                hr = GetFileVersion(filePath, buffer, buffer.Capacity, out length);
            }
            catch (DllNotFoundException)
            {
                // No mscoree.dll (Mono): the runtime version the file's metadata names.
                try
                {
                    return Assembly.ReflectionOnlyLoadFrom(filePath).ImageRuntimeVersion;
                }
                catch (BadImageFormatException)
                {
                    return string.Empty;
                }
            }
            if (hr == -2147024885)
            {
                // 文件格式错误
                return string.Empty;
            }
            if (hr < 0)
            {
                throw new Win32Exception(hr);
            }
            return buffer.ToString(0, length - 1);
        }

        /// <summary>
        /// 获得标准目录下指定名称的程序集文件路径
        /// </summary>
        /// <param name="assemblyName">程序集名称</param>
        /// <returns>文件路径，文件不存在则返回空</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetAssemblyFileName(string assemblyName)
        {
            if (string.IsNullOrEmpty(assemblyName))
            {
                return null;
            }
            assemblyName = assemblyName.Trim();
            if (assemblyName.Length == 0)
            {
                return null;
            }
            if (assemblyName.EndsWith(".dll", StringComparison.CurrentCultureIgnoreCase) == false)
            {
                assemblyName = assemblyName + ".dll";
            }
            assemblyName = System.IO.Path.GetFileName(assemblyName);
            assemblyName = System.IO.Path.Combine(StandardDirectory, assemblyName);
            if (System.IO.File.Exists(assemblyName))
            {
                return assemblyName;
            }
            return null;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get
            {
                if (this.fileName == null)
                {
                    fileName = this.name;
                    if (fileName.ToLower().EndsWith(".dll") == false)
                    {
                        fileName = fileName + ".dll";
                    }
                    if (this.sourceStyle == AssemblySourceStyle.Standard)
                    {
                        fileName = System.IO.Path.Combine(StandardDirectory, fileName);
                    }
                }
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        /// <summary>
        /// 程序集名称
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 创建一个新对象实例
        /// </summary>
        /// <param name="argFilePath">文件地址</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DotNetAssemblyInfo FromFile(string argFilePath)
        {
            DotNetAssemblyInfo result = new DotNetAssemblyInfo(
                AssemblyName.GetAssemblyName(argFilePath));
            result.FileName = argFilePath;
            if (string.Compare(System.IO.Path.GetDirectoryName(argFilePath) , StandardDirectory,true)==0)
            {
                result.sourceStyle = AssemblySourceStyle.Standard;
            }
            else
            {
                result.sourceStyle = AssemblySourceStyle.ThirdPart;
            }
            return result;
        }

        /// <summary>
        /// 文件版本号字符串
        /// </summary>
        [Browsable(false)]
        [XmlElement]
        public string VersionString
        {
            get { return version.ToString(); }
            set
            {
                if (value != null && value.Trim().Length > 0)
                {
                    version = new Version(value);
                }
                else
                {
                    version = new Version();
                }
            }
        }

        /// <summary>
        /// 检测指定文件是否是.Net格式
        /// </summary>
        /// <param name="argFilePath"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool CheckIsDotNetFile(string argFilePath)
        {
            System.IO.BinaryReader myReader = null;
            uint[] opthdrNTHeaderRVAs = new uint[16];
            uint[] opthdrNTHeaderSizes = new uint[16];
            System.IO.Stream strm = new FileStream(argFilePath, FileMode.Open, FileAccess.Read);
            try
            {
                myReader = new System.IO.BinaryReader(strm);

                //================================================================
                //PE File Format (PE Header):
                //===========================
                //After the MS-DOS stub (at the file offset specified at offset 0x3c), 
                //the file contains the 4-byte signature: "PE\0\0" (the letters "P" and "E" followed by two null bytes).
                strm.Position = 0x3c;
                uint peHeaderPointer = myReader.ReadUInt32();
                strm.Position = peHeaderPointer;

                //Following signature is a 6 DWORD sturcture. 
                uint Signature = myReader.ReadUInt32();

                ushort Machine = myReader.ReadUInt16();
                ushort NumberOfSections = myReader.ReadUInt16();
                uint TimeDateStamp = myReader.ReadUInt32();
                uint PointerToSymbolTable = myReader.ReadUInt32();
                uint NumberOfSymbols = myReader.ReadUInt32();
                ushort SizeOfOptionalHeader = myReader.ReadUInt16();
                ushort Characteristics = myReader.ReadUInt16();

                ushort optHdrMagicValue = myReader.ReadUInt16();
                ushort peOptHdrMagic = Convert.ToUInt16(Convert.ToUInt16(strm.Position - 2) + (optHdrMagicValue == 0x20b ? 112 : 96));
                strm.Position = peOptHdrMagic;

                uint nOffset;
                for (nOffset = 0; nOffset < 15; nOffset++)
                {

                    opthdrNTHeaderRVAs[nOffset] = myReader.ReadUInt32();
                    opthdrNTHeaderSizes[nOffset] = myReader.ReadUInt32();
                }
                strm.Close();
            }
            finally
            {
                if (strm != null)
                    ((IDisposable)strm).Dispose();
            }
            if (opthdrNTHeaderRVAs[14] == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// .Net运行时版本号
        /// </summary>
        [XmlElement]
        [Browsable(false)]
        public string RuntimeVersionString
        {
            get { return runtimeVersion.ToString(); }
            set
            {
                if (value != null && value.Trim().Length > 0)
                {
                    runtimeVersion = new Version(value);
                }
                else
                {
                    runtimeVersion = new Version();
                }
            }
        }
        /// <summary>
        /// 程序集来源方式
        /// </summary>
        public AssemblySourceStyle SourceStyle
        {
            get { return this.sourceStyle; }
            set { sourceStyle = value; }
        }
        /// <summary>
        /// 程序集完整名称
        /// </summary>
        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        /// <summary>
        /// 程序代码库
        /// </summary>
        public string CodeBase
        {
            get { return this.codeBase; }
            set { this.codeBase = value; }
        }

        /// <summary>
        /// 加载程序集
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Reflection.Assembly LoadAssembly()
        {
            return assembly;
        }

        /// <summary>
        /// 克隆一个新的对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DotNetAssemblyInfo Clone()
        {
            DotNetAssemblyInfo ro = (DotNetAssemblyInfo)this.MemberwiseClone();
            if (version != null)
            {
                ro.version = (Version)version.Clone();
            }
            if (runtimeVersion != null)
                ro.runtimeVersion = (Version)runtimeVersion.Clone();
            return ro;
        }
        /// <summary>
        /// 根据文件地址获得文件名
        /// </summary>
        /// <param name="filePath">路径地址</param>
        /// <returns>获得的文件名</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetFileNameFromPath(string filePath)
        {
            if (filePath != null)
            {
                Uri uri = new Uri(filePath);
                if (uri.Scheme == Uri.UriSchemeFile)
                {
                    return uri.LocalPath;
                }
            }
            return null;
        }

        /// <summary>
        /// 标准目录
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string StandardDirectory
        {
            get
            {
                if (_StandardDirectory == null)
                {
                    _StandardDirectory = GetFileNameFromPath(
                        System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                    _StandardDirectory = System.IO.Path.GetDirectoryName(_StandardDirectory);
                }
                return _StandardDirectory;
            }
        }

        /// <summary>
        /// 检测指定名称的程序集是否存在
        /// </summary>
        /// <param name="AssemblyName"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool Exist(string AssemblyName)
        {
            string filePath = File.Exists(AssemblyName) ? AssemblyName : GetAssemblyFileName(AssemblyName);
            if (filePath == null)
            {
                return false;
            }
            string fileName = GetFileRuntimeVersion(filePath);
            return fileName != null && fileName.Trim().Length > 0;
        }

        /// <summary>
        /// .net运行时版本号
        /// </summary>
        [XmlIgnore]
        public Version RuntimeVersion
        {
            get { return runtimeVersion; }
            set { runtimeVersion = value; }
        }

        /// <summary>
        /// 程序集名称标志
        /// </summary>
        public AssemblyNameFlags Flags
        {
            get { return this.flags; }
            set { flags = value; }
        }
        /// <summary>
        /// 获得库文件的真正地址
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetLibFilePath(string src)
        {
            if (src != null)
            {
                if (src.IndexOf(@"://") > 0)
                {
                    Uri uri = new Uri(src);
                    if (uri.Scheme == Uri.UriSchemeFile)
                    {
                        return uri.LocalPath;
                    }
                    else
                    {
                        return uri.AbsoluteUri;
                    }
                }
            }
            return src;
        }
    }//class DotNetAssemblyInfo

    /// <summary>
    /// .net程序集集合类
    /// </summary>
    [Serializable]
    [System.Reflection.DefaultMember("Item")]
    [ComVisible(false)]
    public class DotNetAssemblyInfoList : System.Collections.Generic.List<DotNetAssemblyInfo>, ICloneable
    {
        /// <summary>
        /// 类型-程序集列表
        /// </summary>
        private readonly static Dictionary<Type, DotNetAssemblyInfoList> _Types = new Dictionary<Type, DotNetAssemblyInfoList>();
        /// <summary>
        /// 系统程序集列表
        /// </summary>
        private static DotNetAssemblyInfoList _AssemblyList = null;
        /// <summary>
        /// 检测智能感知数据
        /// </summary>
        /// <param name="path"></param>
        /// <param name="files"></param>
        private static void CheckSmartDataAssemblies(
            string path,
            System.Collections.ArrayList files)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path);
            if (key == null)
            {
                return;
            }
            string[] names = key.GetSubKeyNames();
            for (int iCount = 0; iCount < names.Length; iCount++)
            {
                string name = names[iCount];
                Microsoft.Win32.RegistryKey key2 = key.OpenSubKey(name);
                string path2 = Convert.ToString(key2.GetValue(null));

                CheckDirectory(path2, files);

                key2.Close();
            }
            key.Close();
        }


        /// <summary>
        /// 检查目录下的dll文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="files"></param>
        private static void CheckDirectory(
            string path,
            System.Collections.ArrayList files)
        {
            if (System.IO.Directory.Exists(path) == false)
            {
                return;
            }
            string[] fileList = System.IO.Directory.GetFiles(path, "*.dll");
            foreach (string file in fileList)
            {
                bool contains = false;
                foreach (string tempFile in files)
                {
                    if (string.Compare(tempFile, file, true) == 0)
                    {
                        contains = true;
                        break;
                    }
                }
                if (contains == false)
                {
                    files.Add(file);
                }
            }
        }

        /// <summary>
        /// 检测指定地址是否在标准目录
        /// </summary>
        /// <param name="argPath"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool CheckIsStandardDirectory(string argPath)
        {
            if (System.IO.Path.IsPathRooted(argPath))
            {
                argPath = argPath.Trim().ToLower();
                string stdPath = DotNetAssemblyInfo.StandardDirectory.ToLower();
                return argPath.StartsWith(stdPath);
            }
            return false;
        }

        /// <summary>
        /// 从路径添加
        /// </summary>
        /// <param name="argAssemblyPath"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int AddFromFile(string argAssemblyPath)
        {
            if (argAssemblyPath == null)
                throw new ArgumentNullException("assemblyPath");
            argAssemblyPath = argAssemblyPath.Trim();
            if (argAssemblyPath.Length == 0)
                throw new ArgumentNullException("assemblyPath");
            DotNetAssemblyInfo item = new DotNetAssemblyInfo(argAssemblyPath);
            if( _AssemblyList != null )
            {
                DotNetAssemblyInfo item2 = GetUserAssemblyList().GetItemByName(item.Name);
                if( item2 != null )
                {
                    item = item2;
                }
            }
            this.Add(item);
            return this.Count - 1;
        }

        /// <summary>
        /// 按名称添加标准目录下的程序集
        /// </summary>
        /// <param name="argAssemblyName">程序集名称</param>
        /// <returns>添加的序号</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int AddStandardAssembly(string argAssemblyName)
        {
            if (argAssemblyName == null)
                throw new ArgumentNullException("assemblyPath");
            argAssemblyName = argAssemblyName.Trim();
            if (argAssemblyName.Length == 0)
                throw new ArgumentNullException("assemblyPath");
            DotNetAssemblyInfo item = new DotNetAssemblyInfo();
            item.Name = argAssemblyName;
            item.SourceStyle = AssemblySourceStyle.Standard;
            if (argAssemblyName.ToLower().EndsWith(".dll") == false)
            {
                argAssemblyName = argAssemblyName + ".dll";
            }
            item.FileName = System.IO.Path.Combine(DotNetAssemblyInfo.StandardDirectory, argAssemblyName);
            this.Add(item);
            return this.Count - 1;
        }

        /// <summary>
        /// 按名称获得程序集信息
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>找到的程序集信息，未找到返回空</returns>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DotNetAssemblyInfo GetItemByName(string name)
        {
            foreach (DotNetAssemblyInfo info in this)
            {
                if (string.Compare(info.Name, name, true) == 0)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// 指定对象的相关程序集
        /// </summary>
        /// <param name="objType">对象类型</param>
        /// <returns>添加的数量</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int AddAssemblyInfoFromObjectType(Type objType)
        {
            if (objType == null)
            {
                throw new ArgumentNullException("objType");
            }
            if (_Types.ContainsKey(objType))
            {
                DotNetAssemblyInfoList list = _Types[objType];
                foreach (DotNetAssemblyInfo vbasi in list)
                {
                    this.Add(vbasi.Clone());
                }
                return 0;
            }
            else
            {
                lock (_Types)
                {
                    DotNetAssemblyInfo item = null;
                    DotNetAssemblyInfoList parentItemList = 
                        new DotNetAssemblyInfoList();
                    item = new DotNetAssemblyInfo(objType.Assembly);
                    this.Add(item);
                    int startIndex = this.Count - 1;
                    parentItemList.Add(item);

                    Type[] aryInterfaces = objType.GetInterfaces();
                    if (aryInterfaces != null && aryInterfaces.Length > 0)
                    {
                        foreach (Type tempType in aryInterfaces)
                        {
                            item = new DotNetAssemblyInfo(tempType.Assembly);
                            this.Add(item);
                            parentItemList.Add(item);
                        }
                    }

                    Type baseType = objType.BaseType;
                    while (baseType != null)
                    {
                        item = new DotNetAssemblyInfo(baseType.Assembly);
                        this.Add(item);
                        parentItemList.Add(item);

                        baseType = baseType.BaseType;
                    }

                    _Types[objType] = parentItemList;    
                    return startIndex;
                }

            }
        }

        /// <summary>
        /// 建立对象实例
        /// </summary>
        public DotNetAssemblyInfoList()
        {
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>结果</returns>
        object ICloneable.Clone()
        {
            DotNetAssemblyInfoList rs = new DotNetAssemblyInfoList();
            foreach (DotNetAssemblyInfo vbasi in this)
            {
                rs.Add(vbasi);
            }
            return rs;
        }
        /// <summary>
        /// 获得当前用户程序集列表
        /// </summary>
        /// <returns>列表</returns>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DotNetAssemblyInfoList GetUserAssemblyList()
        {
            if (_AssemblyList == null)
            {
                lock (typeof(DotNetAssemblyInfoList))
                {
                    DotNetAssemblyInfoList list = new DotNetAssemblyInfoList();
                    ArrayList fileList = new ArrayList();

                    //获得GACKeys中的程序集列表
                    CheckSmartDataAssemblies(@"SOFTWARE\Microsoft\VisualStudio\8.0\GACKeys", fileList);
                    System.Version tempVersion = System.Environment.Version;
                    CheckSmartDataAssemblies(@"SOFTWARE\Microsoft\VisualStudio\" + tempVersion.Major.ToString() + "." + tempVersion.Minor.ToString() + "." + tempVersion.Build.ToString() + @"\GACKeys", fileList);

                    //获得当前目录下的程序集列表
                    CheckDirectory(DotNetAssemblyInfo.StandardDirectory, fileList);

                    for (int iCount = 0; iCount < fileList.Count; iCount++)
                    {
                        string fileName = (string)fileList[iCount];
                        if (fileName.ToLower().EndsWith(".exe"))
                        {
                            continue;
                        }
                        try
                        {
                            string runtimeVersionString = DotNetAssemblyInfo.GetFileRuntimeVersion(fileName);
                            if (runtimeVersionString == null || runtimeVersionString.Trim().Length == 0)
                                continue;
                            runtimeVersionString = runtimeVersionString.Trim().ToUpper();
                            bool isV = runtimeVersionString.StartsWith("V");
                            if (isV) runtimeVersionString = runtimeVersionString.Substring(1);
                            AssemblyName an = AssemblyName.GetAssemblyName(fileName);
                            DotNetAssemblyInfo item = new DotNetAssemblyInfo(an);
                            item.FileName = fileName;
                            item.RuntimeVersion = new Version(runtimeVersionString);
                            if (CheckIsStandardDirectory(fileName))
                            {
                                item.SourceStyle = AssemblySourceStyle.Standard;
                            }
                            else
                            {
                                item.SourceStyle = AssemblySourceStyle.ThirdPart;
                            }
                            list.Add(item);
                        }
                        catch (BadImageFormatException)
                        {
                            zzz.z0ZzZzbij.z0wdk().z0ldk("Load " + fileName + " Fail");
                        }
                        catch (Exception err)
                        {
                            zzz.z0ZzZzbij.z0wdk().z0ldk(fileName + "://" + err.Message);
                        }
                    }
                    list.Sort(new DotNetAssemblyInfoList.DotNetAssemblyInfoSorter());
                    _AssemblyList = list;
                }
            }
            return _AssemblyList;
        }

        /// <summary>
        /// 克隆列表
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DotNetAssemblyInfoList Clone()
        {
            return (DotNetAssemblyInfoList)((ICloneable)this).Clone();
        }

        /// <summary>
        /// 获得程序集文件列表
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string[] GetFileNameList()
        {
            string[] rs = new string[Count];
            for (int iCount = 0; iCount < Count; iCount++)
            {
                rs[iCount] = this[iCount].FileName;
            }
            return rs;
        }

        /// <summary>
        /// 重置系统程序集列表
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void Clear()
        {
            _AssemblyList = null;
        }
        /// <summary>
        /// 按名称检索程序集
        /// </summary>
        /// <param name="AssemblyName">名称</param>
        /// <returns>找到的索引，未找到返回-1</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int IndexOf(string AssemblyName)
        {
            for (int iCount = 0; iCount < Count; iCount++)
            {
                DotNetAssemblyInfo info = this[iCount];
                if (string.Compare(info.Name, AssemblyName, true) == 0)
                {
                    return iCount;
                }
            }
            return -1;
        }

        /// <summary>
        /// 排序程序集
        /// </summary>
       private class DotNetAssemblyInfoSorter : IComparer<DotNetAssemblyInfo>
       {
            public  DotNetAssemblyInfoSorter()
            {
            }

            public int Compare(DotNetAssemblyInfo x, DotNetAssemblyInfo y)
            {
                return string.Compare(x.Name, y.Name, true);
            }
       }
    }//class DotNetAssemblyInfoList
}//namespace RenraNia.Script
