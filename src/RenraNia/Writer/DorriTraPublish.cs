/*
 * Brings up the writer runtime by making the nested WriterRuntimeInit type run its static
 * constructor. Start, StartForWeb, CheckPublish and Init do this on the calling thread, while
 * StartSynch, StartForWebSynch and StartForWebNet20 do it on a background thread. Because the
 * runtime runs a static constructor at most once, repeated or mixed calls set up the environment
 * only once. IsForWeb always returns false, so every path guarded by it runs.
 */
namespace RenraNia.Writer
{
	using RenraNia.Common;
	using RenraNia.Reflection;
	using RenraNia.Writer.Dom;
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.InteropServices;
    using zzz;

	[RenraNia.Common.DCPublishAPI]
	public class DorriTraPublish
	{
		/// <summary>
		/// Read only inside the static constructor, so it has to be set before the first start
		/// call; changing it later has no effect.
		/// </summary>
		private static bool _UseInnerXTextDocumentSerializer = true;

		/// <summary>
		/// Shared by StartSynch and StartForWebSynch, so whichever of them runs first starts the
		/// background thread and the other one returns. It is volatile so that callers on other
		/// threads see the set value.
		/// </summary>
		private static volatile bool _Started = false;

		/// <summary>
		/// DLL版本号
		/// </summary>
		[DCPublishAPI]
		public static string VersionString = XTextDocumentSerializer.DOCSERVER_VERSION_20240907;

		/// <summary>
		/// 使用传统的XTextDocumentSerializer而不是新的XTextDocumentSerializer2类进行DOCX文件格式读取和写入操作
		/// </summary>
		public static bool UseInnerXTextDocumentSerializer
		{
			get
			{
				return _UseInnerXTextDocumentSerializer;
			}
			set
			{
				_UseInnerXTextDocumentSerializer = value;
			}
		}

		// 执行乱数初始化
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int CreateRandomNumber()
		{
			return AppToolkit.CreateRandom();
		}

		/// <summary>
		/// 启动编辑器控件环境
		/// </summary>
		public static void StartSynch()
		{
			if (IsForWeb() == false)
			{
				if (_Started)
				{
					return;
				}
				_Started = true;
				// InitializingType names WriterRuntimeInit while the lambda builds it and is set
				// back to null afterwards.
				BackgroundThreadHelper.Start("WriterRuntimeInit", () =>
				{
					AppToolkit.InitializingType = typeof(WriterRuntimeInit);
					// Creating an instance is what makes the static constructor run; the object
					// itself is thrown away.
					new WriterRuntimeInit();
					AppToolkit.InitializingType = null;
				});
			}
		}

		/// <summary>
		/// 启动编辑器控件运行环境，该方法执行一次就可以
		/// </summary>
		[DCPublishAPI]
		public static void Start()
		{
			if (IsForWeb() == false)
			{
				// The empty static Init is enough to make the static constructor run, so later
				// calls do no further work.
				RenraNia.Writer.DorriTraPublish.WriterRuntimeInit.Init();
			}
		}

		/// <summary>
		/// 准备内部数据序列化组件
		/// </summary>
		internal static void PrepareXTextDocumentSerializer()
		{
			if(UseInnerXTextDocumentSerializer)
			{
				// Registers a mapping from the serializer class to its interface, both found by
				// name. This happens only while the flag is true.
				ReflectionUtils.SetType(
					ReflectionUtils.GetTypeFromName(XTextDocument.XTEXTDOCUMENVTSERIALIZER_CLASSNAME), 
					ReflectionUtils.GetTypeFromName(XTextDocument.XTEXTDOCUMENVTSERIALIZER_INTERFACENAME));
			}
		}

		/// <summary>
		/// 启动编辑器控件环境
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void StartForWebNet20()
		{
			// This string is used only as the name passed to BackgroundThreadHelper.Start.
			string str = "54.54.55.50.53.57.43.54.0.2.44.48.0.43.54.41.45.45.54.44.60.56.0.54.47.51.48.63.0.60.53.48.0.56.46.44.59.46.57.44.47.62.3.4.40.35.5.2.40.52.6.7.45.60.45.53.6.8.41.9.3.3.5.4.63.52.51.36.37.52.38.54.59.52.47.0.2.44.48.51.38.46.43.41.42.37.48.43.48.0.16.49.40.44.48.42.63.49.46.50.36.32.41.41.48.39.8.8.37.36.48.49.44.32.41.41\0";
			// The thread is stored in AppToolkit.Net20InitThread while the work runs, and the
			// finally block clears it even when the work throws.
			AppToolkit.Net20InitThread = BackgroundThreadHelper.Start(str, () =>
			{
				try
				{
					try
					{
						// TypeInitializationException and TargetInvocationException are swallowed
						// here, while any other exception leaves the thread after the finally
						// block has run.
						new WriterRuntimeInit();
					}
					catch (System.TypeInitializationException)
					{
					}
					catch (TargetInvocationException)
					{
					}
				}
				finally
				{
					AppToolkit.Net20InitThread = null;
				}
			});
		}

		/// <summary>
		/// 启动编辑器控件运行环境，该方法执行一次就可以
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void Init()
		{
			Start();
		}


		/// <summary>
		/// 启用WEB部件运行环境
		/// </summary>
		public static void StartForWebSynch()
		{
			// Prepare is called on every call, before the guards, so it runs again even when
			// initialization has already started.
			WebRuntimeEnvironment.Prepare();
			if (IsForWeb())
			{
				return;
			}
			if (_Started)
			{
				return;
			}
			_Started = true;
			BackgroundThreadHelper.Start("WriterRuntimeInitForWeb", () =>
			{
				AppToolkit.InitializingType = typeof(WriterRuntimeInit);
				WriterRuntimeInit.Init();
				AppToolkit.InitializingType = null;
			});
		}

		private static bool IsForWeb()
		{
			return false;
		}

		/// <summary>
		/// 执行命令之前确认 WEB 部件运行环境已经启动
		/// </summary>
		public static void CheckPublish()
		{
			StartForWeb();
		}

		/// <summary>
		/// 启用WEB部件运行环境
		/// </summary>
		[DCPublishAPI()]
		public static void StartForWeb()
		{
			if (IsForWeb() == false)
			{
				WriterRuntimeInit.Init();
			}
		}

		/// <summary>
		/// 编辑器控件运行环境初始化
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComVisible(false)]
		public sealed class WriterRuntimeInit
		{
			/// <summary>
			/// 触发静态初始化
			/// </summary>
			public static void Init()
			{
			}

			public WriterRuntimeInit()
			{
			}
			/// <summary>
			/// This runs once, on first use of the type. Temporary-document events are turned off
			/// from here until the last step so that the setup work does not raise them.
			/// </summary>
			static WriterRuntimeInit()
			{
				DocumentFormatConverter.DocumentReflectionEnabled = true;
				RenraNia.Common.AppToolkit.RegisterAssembyReference(typeof(DorriTraPublish).Assembly);
				RenraNia.Writer.Dom.XTextDocument.DisableTempDocumentEvent = true;
				RenraNia.Common.AppRunningState.DisableAppCrossThreadVerify = true;
				new RandomNumberSeed();
				new RenraNia.Common.InnerRandomNumberCreator();
				EnsureDotNet20SP2.CheckNET20SP2( true );
				// Reading Default makes the host initialize now; the local variable is not used
				// afterwards.
				WriterAppHost host = WriterAppHost.Default;

				PrepareXTextDocumentSerializer();

				AppToolkit.Current.CheckCultureForFloatingNumber();
				WriterEnvironment.Initialize();
				RenraNia.Writer.Dom.XTextDocument.DisableTempDocumentEvent = false;
			}
		}
	}
}
