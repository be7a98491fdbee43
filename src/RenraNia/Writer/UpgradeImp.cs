/*
 * Registers this assembly's pieces with the writer framework once, from a static constructor: XML
 * serializer creators for images and KB libraries, the default extension provider, five extension
 * modules, ten element types, and the default KB provider. The constructor then adds one
 * UpgradeImp instance to UpgradeObject.Instances. TraceResourceUsed writes a debug report of
 * resource usage, and TypeNameCheck reports whether CheckedType's runtime name differs from a
 * stored name.
 */
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
namespace RenraNia.Writer
{
	/// <summary>
	/// 在启动时注册本程序集的元素类型、序列化器和扩展模块
	/// </summary>
	[System.Runtime.InteropServices.ComVisible( false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class UpgradeImp : UpgradeObject 
	{
		/// <summary>
		/// Runs once, before the first use of UpgradeImp. The instance added at the end is created
		/// only after all the registrations above it have run.
		/// </summary>
		static UpgradeImp()
		{
			XTextImageElement.SerializerCreator = new XmlSerializerCreator( () => new ImageElementXmlSerializer() );
			KBLibrary.SerializerCreator = new XmlSerializerCreator( () => new KBLibraryXmlSerializer() );
			WriterExtensionProvider.SetInstance( new DefaultWriterExtensionProvider() );
			ExtensionModuleManager.GetInstance().Register( new ExtensionModuleA() );
			ExtensionModuleManager.GetInstance().Register( new ExtensionModuleB() );
			ExtensionModuleManager.GetInstance().Register( new ExtensionModuleC() );
			ExtensionModuleManager.GetInstance().Register( new ExtensionModuleD() );
			ExtensionModuleManager.GetInstance().Register( new ExtensionModuleE() );

			WriterAppHost.RegisterElementType( typeof( ExtensionElementA ) , string.Empty );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementB ) , string.Empty );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementC ) , ElementTagNames.GetTagD() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementD ) , ElementTagNames.GetTagA() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementE ) , ElementTagNames.GetTagB() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementF ) , ElementTagNames.GetTagC() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementG ) , ElementTagNames.GetTagD() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementH ) , ElementTagNames.GetTagE() );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementI ) , ElementTagNames.DefaultTag );
			WriterAppHost.RegisterElementType( typeof( ExtensionElementJ ) );

			XTextDocument.SetDefaultKBProvider( new DefaultKBProvider() );
			// The service container gets its own DefaultKBProvider object, separate from the one
			// passed to XTextDocument on the line above.
			DorriTraServierContainer.Default.AddService( typeof( IKBProvider ) , new DefaultKBProvider() );
			DorriTraPublish.Initialize();
			UpgradeObject.Instances.Add( new UpgradeImp() );
		}

		public override void ConfigureLifetimeService()
		{
		}

		public override void ConfigureAppHost( WriterAppHost host )
		{
		}

		/// <summary>
		/// 输出资源的使用情况
		/// </summary>
		public static void TraceResourceUsed()
		{
			// Items come as pairs: the even slot holds a count or null, and the next slot holds
			// the value. For example, iCount 4 gives index 2, with the count in items[4] and the
			// value in items[5].
			object[] items = ( object[] ) ResourceUtils.GetUsingResource();
			StringBuilder txt = new StringBuilder();
			Dictionary<int, string> names = new Dictionary<int, string>();
			FieldInfo[] fields = typeof( ResourceKeys ).GetFields( BindingFlags.Public | BindingFlags.Static );
			foreach( FieldInfo field in fields )
			{
				// Each public static field must hold an int, or this cast throws. If two fields
				// share a value, the later field's name is kept.
				names[ ( int ) field.GetValue( null ) ] = field.Name;
			}
			txt.AppendLine( CodeStrings.ResourceTraceHeader + ResourceInfo.GetSummary() );
			for( int iCount = 0 ; iCount < items.Length ; iCount += 2 )
			{
				int index = iCount / 2;
				if( items[ iCount ] == null )
				{
					continue;
				}
				int num = ( int ) items[ iCount ];
				string value = ( string ) items[ iCount + 1 ];
				// Throws KeyNotFoundException when no ResourceKeys field has a value equal to this
				// pair index.
				string name = names[ index ];
				txt.AppendLine( CodeStrings.ResourceLinePrefix + index.ToString() + CodeStrings.ResourceLineName + name
					+ CodeStrings.ResourceLineValue + value + CodeStrings.ResourceLineNumber + num.ToString() + CodeStrings.StatementEnd );
			}

			// Debug.WriteLine is conditional on DEBUG, so builds without that symbol give no
			// output.
			System.Diagnostics.Debug.WriteLine( txt.ToString() );
		}
	}

	/// <summary>
	/// 检查类型名称是否已被更改
	/// </summary>
	internal static class TypeNameCheck
	{
		public static bool IsTypeRenamed
		{
			get
			{
				// Gives true when CheckedType's runtime name no longer equals the stored constant.
				return typeof( CheckedType ).Name != CodeStrings.CheckedTypeName;
			}
		}
	}
}
