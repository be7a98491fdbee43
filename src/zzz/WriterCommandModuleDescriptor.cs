/*
 * Describes a command module type by reflection: its name, description, image and the command
 * descriptors for its methods. Create checks the type and fills name, description and image from
 * WriterCommandDescriptionAttribute. If the description is still blank it falls back to
 * DescriptionAttribute, then asks WriterCommandDescriptor.FromMethod about each method and keeps
 * the non-null results. A static descriptor list is held in _Modules, and
 * WriterCommandModuleDescriptorList is a plain List subclass.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Drawing;
    using RenraNia.Writer.Commands;

    /// <summary>
    /// 描述一个程序集中的命令对象
    /// </summary>
    #region 描述一个程序集中的命令对象
	[System.Runtime.InteropServices.ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class WriterCommandModuleDescriptor
	{
		#region 定共有静态域
		/// <summary>
		/// Shared by all callers. SetModules replaces the reference, so a list obtained earlier
		/// from GetModules is no longer the shared one.
		/// </summary>
		private static List<WriterCommandModuleDescriptor> _Modules = new List<WriterCommandModuleDescriptor>();
		public static List<WriterCommandModuleDescriptor> GetModules()
		{
			return _Modules;
		}
		public static void SetModules(List<WriterCommandModuleDescriptor> modules)
		{
			_Modules = modules;
		}
		#endregion
		#region 方法
		public WriterCommandModuleDescriptor()
		{
		}
		#endregion
		#region 定义公有域
		private string _Description = null;
		public string GetDescription()
		{
			return _Description;
		}
		public void SetDescription(string description)
		{
			_Description = description;
		}
		private string _Name = null;
		public string GetName()
		{
			return _Name;
		}
		public void SetName(string name)
		{
			_Name = name;
		}
		private string _ImageResource = null;
		public string GetImageResource()
		{
			return _ImageResource;
		}
		public void SetImageResource(string imageResource)
		{
			_ImageResource = imageResource;
		}
		private Type _ModuleType = null;
		public Type GetModuleType()
		{
			return _ModuleType;
		}
		public void SetModuleType(Type moduleType)
		{
			_ModuleType = moduleType;
		}
		/// <summary>
		/// Starts empty, so GetCommands returns null only if SetCommands was given null. Create
		/// appends to this list.
		/// </summary>
		private List<WriterCommandDescriptor> _Commands = new List<WriterCommandDescriptor>();
		public List<WriterCommandDescriptor> GetCommands()
		{
			return _Commands;
		}
		public void SetCommands(List<WriterCommandDescriptor> commands)
		{
			_Commands = commands;
		}
		private Image _Image = null;
		public Image GetImage()
		{
			return _Image;
		}
		public void SetImage(Image image)
		{
			_Image = image;
		}
		#endregion
		#region 定义方法
		/// <summary>
		/// 测试指定的类型实现了命令接口
		/// </summary>
		/// <param name="type">类型对象</param>
		/// <param name="throwException">是否采用Exception报错</param>
		/// <returns>测试结果</returns>
		public static WriterCommandModuleDescriptor Create(Type type, bool throwException)
		{
			// With throwException false, a null type or a type that is not a module yields null
			// instead of an exception; WriterCommandModule.CreateCommands calls it this way.
			if (type == null)
			{
				if (throwException)
				{
					throw new ArgumentNullException("type");
				}
				return null;
			}
			if (type.IsSubclassOf(typeof(WriterCommandModule)) == false)
			{
				if (throwException)
				{
					throw new ArgumentException(type.FullName);
				}
				return null;
			}
			WriterCommandModuleDescriptor z1 = new WriterCommandModuleDescriptor();// 描述类型对象
			z1.SetModuleType(type);
			// The type name is only a fallback. When the attribute exists, its name replaces it,
			// even if that name is null. This lookup does not search base classes.
			z1.SetName(type.Name);
			WriterCommandDescriptionAttribute attr0 =
				(WriterCommandDescriptionAttribute)System.Attribute.GetCustomAttribute(
				   z1.GetModuleType(),
				   typeof(WriterCommandDescriptionAttribute),
				   false);
			if (attr0 != null)
			{
				z1.SetName(attr0.Name);
				z1.SetDescription(attr0.Description);
				z1.SetImageResource(attr0.ImageResource);
				string resource = attr0.ImageResource;
				// A resource name that is only whitespace counts as no image. The trimmed name is
				// passed to z0ZzZzddf.z0hrk together with the type's assembly.
				bool hasimage = resource != null && resource.Trim().Length > 0;
				#region if (hasimage)
				if (hasimage)
				{
					z1.SetImage(z0ZzZzddf.z0hrk(type.Assembly, resource.Trim()));
				}
				#endregion
			}
			// 如果没有描述，则利用.NET框架的描述特性进行描述
			if (z1.GetDescription() == null
				|| z1.GetDescription().Trim().Length == 0)
			{
				// Runs when the description is null or blank. Unlike the lookup above, this one
				// also searches base classes.
				DescriptionAttribute descAttr =
					(DescriptionAttribute)System.Attribute.GetCustomAttribute(
					  z1.GetModuleType(),
					  typeof(DescriptionAttribute),
				   true);
				if (descAttr != null)
				{
					z1.SetDescription(descAttr.Description);
				}
			}
			// The binding flags come from the constant z0ZzZzmvg.z0xlj.
			System.Reflection.MethodInfo[] methods = type.GetMethods((BindingFlags)z0ZzZzmvg.z0xlj);
			for (int iCount = 0; iCount < methods.Length; iCount++)
			{
				System.Reflection.MethodInfo m = methods[iCount];
				// Methods declared on any of the three types returned by z0ZzZzsxg.z0zfk are
				// skipped before FromMethod sees them.
				if (m.DeclaringType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kuk)))
					continue;
				if (m.DeclaringType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0nwh)))
					continue;
				if (m.DeclaringType.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh)))
					continue;
				// FromMethod is called with false and returns null for methods it does not
				// describe. Those methods are dropped.
				WriterCommandDescriptor ci = WriterCommandDescriptor.FromMethod(type, m, false);
				if (ci == null)
				{
					continue;
				}
				z1.GetCommands().Add(ci);
			}
			return z1;
		}
		public override string ToString()
		{
			// The descriptor name is prefixed with the same constant that
			// WriterCommandModule.ToString uses.
			return z0ZzZztzg.z0cak + this.GetName();
		}
		#endregion
	} 
	#endregion
	/// <summary>
	/// 命令模块对象的列表
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class WriterCommandModuleDescriptorList : List<WriterCommandModuleDescriptor>
	{
        /// <summary>
        /// 初始化对象
        /// </summary>
        public WriterCommandModuleDescriptorList()
        {
        }
	}
}
