using System;
using System.Reflection;

namespace RenraNia.Script
{
    public partial class DotNetAssemblyInfo
    {
        /// <summary>
        /// 构造函数：版本号 0.0，其他信息为空
        /// </summary>
        public DotNetAssemblyInfo()
        {
            this.version = new Version();
        }

        /// <summary>
        /// 构造函数：取程序集名称中的名称、完整名称、版本号、代码位置和标志
        /// </summary>
        /// <param name="assemblyName">程序集名称</param>
        public DotNetAssemblyInfo(AssemblyName assemblyName)
        {
            if (assemblyName == null)
            {
                throw new ArgumentNullException("assemblyName");
            }
            this.name = assemblyName.Name;
            this.fullName = assemblyName.FullName;
            this.version = assemblyName.Version ?? new Version();
            this.codeBase = assemblyName.CodeBase;
            this.flags = assemblyName.Flags;
        }

        /// <summary>
        /// 构造函数：已加载的程序集，来源按其文件所在目录确定
        /// </summary>
        /// <param name="assembly">程序集</param>
        public DotNetAssemblyInfo(Assembly assembly)
            : this(assembly.GetName())
        {
            this.assembly = assembly;
            this.fileName = assembly.Location;
            this.sourceStyle = DotNetAssemblyInfoList.CheckIsStandardDirectory(this.fileName) ? AssemblySourceStyle.Standard : AssemblySourceStyle.ThirdPart;
        }

        /// <summary>
        /// 构造函数：程序集文件，来源按其所在目录确定
        /// </summary>
        /// <param name="filePath">程序集文件路径</param>
        public DotNetAssemblyInfo(string filePath)
            : this(AssemblyName.GetAssemblyName(filePath))
        {
            this.fileName = filePath;
            this.sourceStyle = DotNetAssemblyInfoList.CheckIsStandardDirectory(filePath) ? AssemblySourceStyle.Standard : AssemblySourceStyle.ThirdPart;
        }
    }
}
