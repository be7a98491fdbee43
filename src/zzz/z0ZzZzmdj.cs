/*
 * Keeps a static list of plugin objects of type z0ZzZzmdj and its subclasses, and loads more of
 * them from other assemblies. The static constructor registers text serializers and, when
 * z0ZzZzcdj.z0ldk is set, services, an image and callbacks, then adds a base instance to the list.
 * The public z0zfk(WriterAppHost) runs LoadPlugIns, which calls z0kx then z0lx on each listed
 * plugin and then scans loaded assemblies whose names carry a given prefix. For each concrete
 * plugin type it finds, it creates, initializes and adds an instance. Failures are logged through
 * z0ZzZzbij.z0wdk().z0kdk and the assembly is skipped.
 */
namespace zzz;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using RenraNia.Writer.Controls;
using RenraNia.Safety;
using RenraNia.Writer.Security;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer;
using RenraNia.Writer.WXml;

[ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
public class z0ZzZzmdj
{
    /// <summary>
    /// Reset to false at the start of each LoadPlugIns call; set to true once any scanned exported
    /// type has a namespace starting with z0ZzZzkdf.z0tsk.
    /// </summary>
    private static bool _writerNamespaceFound;

    /// <summary>
    /// Assemblies located under this directory are not scanned; the match is a case-insensitive
    /// prefix match on the path.
    /// </summary>
    private static readonly string _skipDirectory;

    /// <summary>
    /// Becomes true only after a full assembly scan and stays unchanged when LoadPlugIns returns
    /// early.
    /// </summary>
    private static bool _plugInsLoaded;

    /// <summary>
    /// 插件类型列表
    /// </summary>
    protected static readonly List<z0ZzZzmdj> z0fdk = new List<z0ZzZzmdj>();

    /// <summary>
    /// 添加到DorriTra主应用程序中的插件类
    /// </summary>
    /// <param name="p0">要加入的插件类</param>
    public static void z0zfk(z0ZzZzmdj p0)
    {
        // 参数校验
        if (p0 == null)
        {
            throw new ArgumentNullException(z0ZzZzghf.z0jak);
        }
        // Duplicates are judged by exact runtime type, so a second instance of an already listed
        // class is ignored while an instance of its subclass is still added.
        if (ContainsPlugInType(p0) == false)
        {
            z0fdk.Add(p0);
        }
    }

    /// <summary>
    /// 判断是否已经存在相同类型的插件
    /// </summary>
    /// <param name="p0">插件对象</param>
    /// <returns>是否存在</returns>
    private static bool ContainsPlugInType(z0ZzZzmdj p0)
    {
        foreach (z0ZzZzmdj p in z0fdk)
        {
            if (p.GetType().Equals(p0.GetType()))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Exposes the same XTextDocument.z0hsk() flag that LoadPlugIns uses to skip the assembly scan.
    /// </summary>
    protected bool z0zfk()
    {
        return XTextDocument.z0hsk();
    }

    /// <summary>
    /// 判断程序集中是否已经有插件被加入
    /// </summary>
    /// <param name="p0">程序集</param>
    /// <returns>是否已加入</returns>
    private static bool IsAssemblyRegistered(Assembly p0)
    {
        foreach (z0ZzZzmdj p in z0fdk)
        {
            // An assembly counts as registered once any listed plugin was declared in it; an
            // assembly that yielded no plugins is scanned again on a later call.
            if (p.GetType().Assembly == p0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 初始化类<see cref="z0ZzZzmdj"/>
    /// </summary>
    static z0ZzZzmdj()
    {
        _plugInsLoaded = false;
        _writerNamespaceFound = false;
        // Sets the directory that LoadPlugInsFromAssembly uses for its skip check.
        _skipDirectory = Path.GetDirectoryName(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj).Assembly.Location);
        z0ZzZzcdj.z0fdk = true;

        string dll_path = z0ZzZzxdj.z0udk();

        // The first six serializers are always registered; three more are added only inside the
        // guarded block below.
        TextFormatList.z0ldk().z0zfk(new z0ZzZzesj());
        TextFormatList.z0ldk().z0zfk(new z0ZzZzysj());
        TextFormatList.z0ldk().z0zfk(new z0ZzZzasj());
        TextFormatList.z0ldk().z0zfk(new z0ZzZzmmk());
        TextFormatList.z0ldk().z0zfk(new z0ZzZzlnk());
        TextFormatList.z0ldk().z0zfk(new OdtFileSerializer());

        // 准备好安全性相关定义
        DocumentOptions o = new DocumentOptions();
        TrackVisibleConfig cfg = DocumentSecurityOptions.DefaultTrackVisibleLevel0;
        string fontname = XFontValue.DefaultFontName;
        if (z0ZzZzcdj.z0ldk)
        {
            var to = z0ZzZztnh.z0jdk();
            var ts = z0ZzZztnh.z0zfk();
            Cursor cursor = EditorCursors.z0qdk();
            cursor = EditorCursors.z0rdk();
            Bitmap bmp = XImageValue.z0zfk(z0ZzZzydj.z0dsk());
            // Pixels of gray (128,128,128) become transparent before the bitmap is passed to
            // z0ZzZzncj.z0zfk.
            bmp.MakeTransparent(Color.FromArgb(128, 128, 128));

            TextFormatList.z0ldk().z0zfk(new z0ZzZzpsj());
            TextFormatList.z0ldk().z0zfk(new z0ZzZzosj());
            TextFormatList.z0ldk().z0zfk(new z0ZzZzusj());
            DorriTraServierContainer.Default.AddService(typeof(IErrorReporter), new z0ZzZzidj());
            DorriTraServierContainer.Default.AddService(typeof(z0ZzZzodj), new z0ZzZzodj());
            DorriTraServierContainer.Default.AddService(typeof(z0ZzZzbdj), new z0ZzZzbdj());

            // 注册回调方法
            z0ZzZzncj.z0zfk(bmp);
            z0ZzZzncj.z0kdk(CallbackID.LoadWorkbookSelectors);
            WriterControl.EnsureStaticInit();
            z0ZzZzarj.z0hrk();
            DCStdImageList imageList = DCStdImageList.GetCurrentList();
        }
        string styleName = ContentStyle.z0wwk;
        // The base instance belongs to this class's own assembly, so from here on
        // IsAssemblyRegistered returns true for that assembly.
        z0fdk.Add(new z0ZzZzmdj());
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static List<z0ZzZzmdj> z0ldk()
    {
        return z0fdk;
    }

    /// <summary>
    /// 自动加载的插件是否已经装载了
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static bool z0kdk()
    {
        return _plugInsLoaded;
    }

    /// <summary>
    /// 加载插件，这个方法只适合于DorriTra主应用程序调用。
    /// </summary>
    /// <param name="p0">应用程序宿主</param>
    private static void LoadPlugIns(object p0)
    {
        // A null argument passes the cast, and the loop below then calls z0lx(null); only
        // LoadPlugInsFromAssembly substitutes WriterAppHost.Default.
        WriterAppHost appHost = (WriterAppHost)p0;
        _writerNamespaceFound = false;

        // Plugins already in the list are initialized again on every call, including ones added by
        // an earlier scan.
        foreach (z0ZzZzmdj w in z0fdk)
        {
            w.z0kx();
            w.z0lx(appHost);
        }
        // Returning here leaves _plugInsLoaded unchanged.
        if (XTextDocument.z0hsk() && z0fdk.Count > 1)
        {
            return;
        }

        List<Assembly> assemblys = RenraNia.Design.DesignUtils.GetAssemblies(false, false);
        bool loadedthis = false;
        foreach (Assembly asm in assemblys)
        {
            string strName = asm.FullName;
            // Assemblies with a null name or without the prefix are never scanned.
            if (strName != null && strName.StartsWith(z0ZzZzfjf.z0bsk_caldavel20250110151206))
            {
                if (asm == typeof(z0ZzZzmdj).Assembly)
                {
                    loadedthis = true;
                    continue;
                }
                LoadPlugInsFromAssembly(asm, appHost);
            }
        }
        // The assembly of z0ZzZzmdj is always scanned, last, even when its full name lacks the
        // prefix.
        if (loadedthis == false)
        {
            // While the base instance from the static constructor is still in the list, this call
            // returns true at the IsAssemblyRegistered check without scanning.
            LoadPlugInsFromAssembly(typeof(z0ZzZzmdj).Assembly, appHost);
        }

        _plugInsLoaded = true;

    }

    /// <summary>
    /// Hook called on each plugin just before z0lx.
    /// </summary>
    public virtual void z0kx()
    {
    }

    /// <summary>
    ///  寻找其它程序集中的所有插件类型
    /// </summary>
    public static void z0zfk(WriterAppHost p0)
    {
        LoadPlugIns(p0);
    }

    /// <summary>
    /// 试图在程序集中查找插件实现类型并初始化
    /// </summary>
    /// <param name="p0">要查找的程序集</param>
    /// <param name="p1">应用程序宿主</param>
    /// <returns>是否处理成功</returns>
    private static bool LoadPlugInsFromAssembly(Assembly p0, WriterAppHost p1)
    {
        // An assembly already represented in the list counts as a success.
        if (IsAssemblyRegistered(p0))
        {
            return true;
        }

        if (p1 == null)
        {
            p1 = WriterAppHost.Default;
        }

        if (p0 == null || ( p0.ReflectionOnly))
        {
            return false;
        }
        try
        {
            if (p0 is System.Reflection.Emit.AssemblyBuilder)
            {
                return false;
            }
            // Compares the namespace of the Assembly object's own runtime class, not of any type
            // inside the assembly.
            if (p0.GetType().Namespace == z0ZzZzjgf.z0wdk)
            {
                return false;
            }
            string location = null;
            try
            {
                location = p0.Location;
            }
            catch (Exception ext)
            {
                // Here the full exception text is logged, whereas the other catches log only the
                // message.
                z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
                return false;
            }
            if (location != null
                && location.StartsWith(_skipDirectory, StringComparison.CurrentCultureIgnoreCase))
            {
                return false;
            }
            bool isSystemAssembly = p0.FullName.StartsWith(z0ZzZzkdf.z0wsk)
                || p0.FullName.StartsWith(z0ZzZzokf.z0bsk)
                || p0.FullName.StartsWith(z0ZzZzpgf.z0ask);
            if (isSystemAssembly)
            {
                return false;
            }

            Type[] ex = null;
            try
            {
                // Only public types are examined; if enumeration throws, the whole assembly is
                // skipped.
                ex = p0.GetExportedTypes();
            }
            catch (Exception ext2)
            {
                z0ZzZzbij.z0wdk().z0kdk(ext2.Message);
                return false;
            }
            foreach (Type itype in ex)
            {
                // Once set, this check is skipped for every later type during the same load.
                if (_writerNamespaceFound == false)
                {
                    if (itype.Namespace != null
                        && itype.Namespace.StartsWith(z0ZzZzkdf.z0tsk))
                    {
                        _writerNamespaceFound = true;
                    }
                }

                // z0ZzZzmdj itself qualifies when it is concrete; abstract types are never
                // instantiated.
                bool isPlugInType = (itype.Equals(typeof(z0ZzZzmdj))
                        || itype.IsSubclassOf(typeof(z0ZzZzmdj))) && !itype.IsAbstract;
                if (isPlugInType)
                {
                    // Requires a public parameterless constructor; if creation throws, the outer
                    // catch abandons the rest of this assembly but keeps plugins already added
                    // from it.
                    z0ZzZzmdj plugin = (z0ZzZzmdj)Activator.CreateInstance(itype);
                    // The instance is created before the duplicate check, so the constructor of an
                    // already listed type still runs.
                    if (ContainsPlugInType(plugin) == false)
                    {
                        // Initialization happens before adding, so a plugin whose z0kx or z0lx
                        // throws is not added.
                        plugin.z0kx();
                        plugin.z0lx(p1);
                        z0fdk.Add(plugin);
                    }
                }
            }
        }
        catch (Exception ext4)
        {
            z0ZzZzbij.z0wdk().z0kdk(ext4.Message);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 初始化插件
    /// </summary>
    /// <param name="p0">应用程序宿主</param>
    public virtual void z0lx(WriterAppHost p0)
    {
    }
}
