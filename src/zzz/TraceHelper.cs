/*
 * Keeps an in-memory trace log per runtime Type in a static dictionary. SetMessage records a
 * message under the object's own type, with a per-type ID, the creation time and the string from
 * z0ZzZzrbj.z0zfk(2), and returns the ID. GetMessage and ClearMessage look up the first item with
 * a given ID. GetAllMessages joins all items for a type into one text capped near maxTextLength.
 * Enable gates SetMessage, ClearMessage and GetAllMessages but not GetMessage. Because entries are
 * keyed by obj.GetType(), a message set on a derived instance can only be found by passing that
 * derived type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace zzz 
{
  /// <summary>
  /// 运行过程追踪工具类
  /// </summary>
  [ System.Runtime.InteropServices.ComVisible( false ) , System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never ) ]
  public static  class TraceHelper
  {
    /// <summary>
    /// 构造器
    /// </summary>
    static TraceHelper()
    {
      // Sets the same value as the field initializer of _Enable.
      _Enable = true;
      _Tables = new Dictionary<Type, TraceItemList>();
    }
    /// <summary>
    /// 启动该组件的追踪功能
    /// </summary>
    public static bool Enable
    {
      get
      {
        return _Enable;
      }
      set
      {
        _Enable = value;
      }
    }

    private static bool _Enable = true;
    /// <summary>
    /// 获得消息
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="id">ID</param>
    /// <returns></returns>
    public static string GetMessage(Type objType, int id)
    {
      // Stays null when no item has the ID, including when the type has no messages.
      string retString = null;
      if( objType == null )
        throw new ArgumentNullException( "objType" );
      // GetList stores an empty list for a type it has not seen before, so a lookup alone adds a
      // dictionary entry.
      TraceItemList l = GetList( objType );
      foreach( TraceItem item in l )
      {
        if( item.ID == id )
        {
          // Joins the string from z0ZzZzeoj.z0zfk(item.Time), the type's full name, the ID and the
          // text, followed by a line break and the stored call stack string.
          retString = z0ZzZzeoj.z0zfk( item.Time ) + "：" + objType.FullName + ":" + item.ID.ToString() + " " + item.Text + "\r\n" + item.CallStackString;
          break;
        }
      }
      return retString;
    }
    /// <summary>
    /// 清除一个消息
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="id">ID</param>
    /// <param name="text">文本</param>
    public static void ClearMessage(Type objType, int id, string text)
    {
      if( Enable == false )
        return;
      if( objType == null )
        throw new ArgumentNullException( "objType" );
      TraceItemList l = GetList( objType );
      foreach( TraceItem item in l )
      {
        if( item.ID == id )
        {
          l.Remove(item); 
          // Leaving the loop right after Remove is required; continuing the foreach over the
          // modified list would throw.
          break;
        }
      }
    }
    /// <summary>
    /// 获得所有
    /// </summary>
    /// <param name="objType">对象类型</param>
    /// <param name="maxTextLength">最大字符长度</param>
    /// <returns></returns>
    public static string GetAllMessages(Type objType, int maxTextLength)
    {
      if( Enable == false )
        return null;
      if( objType == null )
        throw new ArgumentNullException( "objType" );
      TraceItemList l = GetList( objType );
      // An empty list yields null rather than an empty string.
      if( l.Count == 0 )
        return null;
      StringBuilder sb = new StringBuilder();
      sb.AppendLine( "正在为" + z0ZzZzeoj.z0zfk() );
      foreach( TraceItem item in l )
      {
        sb.AppendLine( z0ZzZzeoj.z0zfk( item.Time ) + "：" + objType.FullName + ":" + item.ID.ToString() );
        if( item.Text != null
          && item.Text.Length > 0 )
        {
          sb.AppendLine( item.Text );
        }
        sb.AppendLine( item.CallStackString );
        // The length check runs after a whole item has been appended, so the result can exceed
        // maxTextLength by one item; a zero or negative limit gives the header plus the first
        // item.
        if( sb.Length > maxTextLength )
          break;
      }
      return sb.ToString();
    }
    /// <summary>
    /// 设置一个消息
    /// </summary>
    /// <param name="obj">对象</param>
    /// <param name="message">消息字符串</param>
    public static int SetMessage(object obj, string message )
    {
      if( Enable == false )
        return -1;
      if( obj == null )
        throw new ArgumentNullException( "obj" );
      // The runtime type is used, not a declared base type.
      Type objType = obj.GetType();
      TraceItemList l = GetList( objType );
      TraceItem item = new TraceItem();
      // IDs start at 1 and go up by one per type; they are not reused after ClearMessage.
      item.ID = l.NewID();
      item.Text = message;
      item.CallStackString = z0ZzZzrbj.z0zfk( 2 );
      l.Add( item );
      return item.ID;
    }
    /// <summary>
    /// Lookup and insertion are two separate steps on the shared static dictionary.
    /// </summary>
    private static TraceItemList GetList(Type objType)
    {
      TraceItemList retValue = null;
      TraceItemList t = null;
      if( _Tables.ContainsKey( objType ) == false )
      {
        t = new TraceItemList();
        _Tables[ objType ] = t;
      }
      else
      {
        t = _Tables[ objType ];
      }
      retValue = t;
      return retValue;
    }

    private static readonly Dictionary<Type, TraceItemList> _Tables;
    
    private class TraceItemList : List<TraceItem>
    {
      public TraceItemList()
      {
      }
      /// <summary>
      /// Starting at 1 keeps returned IDs apart from the -1 that SetMessage returns while disabled.
      /// </summary>
      private int _LastID = 1;
      /// <summary>
      /// 获得新的ID
      /// </summary>
      /// <returns>新ID</returns>
      public int NewID()
      {
        return _LastID++;
      }
    }
    private class TraceItem
    {
      public TraceItem()
      {
      }
      /// <summary>
      /// ID
      /// </summary>
      public int ID
      {
        get
        {
          return _ID;
        }
        set
        {
          _ID = value;
        }
      }

      private int _ID = 0;
      /// <summary>
      /// 内容
      /// </summary>
      public string Text
      {
        get
        {
          return _Text;
        }
        set
        {
          _Text = value;
        }
      }

      private string _Text = null;
      /// <summary>
      /// 调用堆栈字符串
      /// </summary>
      public string CallStackString
      {
        get
        {
          return _CallStackString;
        }
        set
        {
          _CallStackString = value;
        }
      }

      private string _CallStackString = null;
      /// <summary>
      /// 和踪时间
      /// </summary>
      public DateTime Time
      {
        get
        {
          return _Time;
        }
      }

      /// <summary>
      /// Fixed when SetMessage creates the item, in local time.
      /// </summary>
      private readonly DateTime _Time = DateTime.Now;
    }
  }
} 
