/*
 * Keeps one shared registry of delegates, keyed by a page type name, a control's ClientID and an
 * event name, so that a handler registered for a control can later be found again from those three
 * strings alone. The setter overload works out the key from the control itself: the postback ID is
 * its ClientID, and the page name comes from the page-name overload. The reflection overload reads
 * a delegate stored in a field or property of the control and passes it to the setter. Every read
 * and write of the shared list happens under a lock on that list, and registering a null handler
 * removes an existing entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.InteropServices;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    ///编辑器内部参数实用工具
    /// </summary>
	[ComVisible(false)]
	[EditorBrowsable( EditorBrowsableState.Never )]
    [DCPublishAPI] 
    public static class z0ZzZzlvk
    {

        /// <summary>
        /// 根据事件名称注册控件的客户端事件处理代理对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventName"></param>
        public static void z0zfk( 
            System.Web.UI.Control sender,
            string eventName )
        {
            if( sender == null )
            {
                throw new ArgumentNullException( z0ZzZzmgf.z0eak );
            }
            if( string.IsNullOrEmpty( eventName ))
            {
                throw new ArgumentNullException( z0ZzZzngf.z0nsk );
            }
            // The member is first looked up as a field, with binding flags cast from a numeric
            // constant. A field therefore wins over a property that has the same name.
            System.Reflection.FieldInfo eventField = sender.GetType().GetField( 
                eventName, 
                (System.Reflection.BindingFlags) z0ZzZzmvg.z0jlj );
            if( eventField != null )
            {
                // IsSubclassOf is false for the type itself, so the field's type must derive
                // strictly from the type returned by z0ZzZzsxg.z0zfk.
                if( ! eventField.FieldType.IsSubclassOf( 
                    z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0gbj )))
                {
                    throw new Exception( sender.GetType().FullName + z0ZzZzxhf.z0qdk + eventName + z0ZzZzakf.z0hdk );
                }
                // The stored value may be null, and passing null to the setter removes any
                // existing entry for this key instead of registering one.
                z0ZzZzlvk.z0zfk( sender ,eventName , (Delegate)eventField.GetValue( sender ));
                return;
            }
            
            // This property lookup is reached only when no field of that name was found.
            System.Reflection.PropertyInfo prop = sender.GetType().GetProperty( eventName ,
                (System.Reflection.BindingFlags) z0ZzZzmvg.z0jlj );
            if( prop != null )
            {
                bool flag = ! prop.PropertyType.IsSubclassOf( 
                    z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0gbj ));
                if( flag )
                {
                    throw new Exception( sender.GetType().FullName + z0ZzZzxhf.z0qdk + eventName + z0ZzZzakf.z0hdk );
                }
                z0ZzZzlvk.z0zfk( sender , eventName , (Delegate) prop.GetValue( sender , null )) ;
                return ;
            }
            // Neither a matching field nor a matching property exists, so the error names the
            // control type and the event name.
            throw new Exception( z0ZzZzghf.z0ldk + sender.GetType().FullName + z0ZzZzxhf.z0qdk + eventName );
        }

        /// <summary>
        /// One registry entry: three strings that identify it and a Handler that can be replaced.
        /// </summary>
        private class ClientEventInfo
        {
            private string _EventName = null;
            private System.Delegate _Handler = null;
            private string _PageTypeName = null;
            private string _PostbackID = null;

            public ClientEventInfo()
            {
            }

            public System.Delegate Handler
            {
                get
                {
                    return _Handler;
                }
                set
                {
                    _Handler = value;
                }
            }

            public string PostbackID
            {
                get
                {
                    return _PostbackID;
                }
                set
                {
                    _PostbackID = value;
                }
            }

            public string EventName
            {
                get
                {
                    return _EventName;
                }
                set
                {
                    _EventName = value;
                }
            }

            public string PageTypeName
            {
                get
                {
                    return _PageTypeName;
                }
                set
                {
                    _PageTypeName = value;
                }
            }
        }
        /// <summary>
        /// This static list is shared across all requests in the application domain and doubles as
        /// the lock object. Entries stay until they are removed with a null handler, and lookups
        /// scan it linearly.
        /// </summary>
        private static List<z0ZzZzlvk.ClientEventInfo> _EventInfos = new List<ClientEventInfo>();

        /// <summary>
        /// 查找事件处理代理对象
        /// </summary>
        /// <param name="page"></param>
        /// <param name="postbackID"></param>
        /// <param name="eventName"></param>
        /// <returns></returns>
        public static System.Delegate z0zfk( 
            string page , 
            string postbackID ,
            string eventName )
        {
            // The lock stops this scan from running while the setter adds or removes entries.
            lock (_EventInfos)
            {
                foreach (z0ZzZzlvk.ClientEventInfo info in _EventInfos)
                {
                    // The first entry matching all three keys is returned; string == compares by
                    // value, and a null key matches only null.
                    if (info.PageTypeName == page
                        && info.PostbackID == postbackID
                        && info.EventName == eventName)
                    {
                        return info.Handler;
                    }
                }
                // No entry matches the three keys.
                return null;
            }
        }


        /// <summary>
        /// 获得控件所在页面的类型名称
        /// </summary>
        /// <param name="sender"></param>
        public static string z0zfk( 
            System.Web.UI.Control sender )
        {
            // A missing control or page gives an empty name, so such controls are registered under
            // an empty page key.
            if( sender == null )
            {
                return string.Empty;
            }
            if( sender.Page == null )
            {
                return string.Empty;
            }
            string currentPageTypeFullName = sender.Page.GetType().FullName;

            // When the full name has both the given prefix and suffix, the base type's full name
            // is used as the key instead.
            if( currentPageTypeFullName.StartsWith( z0ZzZzczg.z0gqk )
                && currentPageTypeFullName.EndsWith( z0ZzZztkf.z0iak ))
            {
                currentPageTypeFullName 
                    = sender.Page.GetType().BaseType.FullName;
            }
            return currentPageTypeFullName;
        }

        /// <summary>
        /// 设置客户端事件处理代理对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventName"></param>
        /// <param name="eventHandler"></param>
        public static void z0zfk( 
            System.Web.UI.Control sender , 
            string eventName ,
            System.Delegate eventHandler )
        {
            if( sender == null )
            {
                throw new ArgumentNullException( z0ZzZzmgf.z0eak );
            }
            if( string.IsNullOrEmpty( eventName ))
            {
                throw new ArgumentNullException( z0ZzZzngf.z0nsk );
            }
            // Lookups must pass this same ClientID as the postback ID to find the entry.
            string postbackID = sender.ClientID;
            string currentPageTypeFullName = z0zfk(sender);

            z0ZzZzlvk.ClientEventInfo _eventInfo = null;
            lock (_EventInfos)
            {
                // At most one entry per key exists, because a new entry is only added when this
                // search finds none.
                foreach (z0ZzZzlvk.ClientEventInfo _tempInfo in _EventInfos)
                {
                    if ((_tempInfo.PageTypeName == currentPageTypeFullName) &&
                        (_tempInfo.PostbackID == postbackID) &&
                        (_tempInfo.EventName == eventName))
                    {
                        _eventInfo = _tempInfo;
                        break;
                    }
                }
                // A null handler with no existing entry falls through and adds a new entry whose
                // Handler is null.
                if ((eventHandler == null) && (_eventInfo != null ) )
                {
                    try
                    {
                        // A failure here is logged through z0ZzZzbij.z0wdk().z0kdk and swallowed;
                        // the method returns either way.
                        _EventInfos.Remove(_eventInfo);
                    }
                    catch (Exception exception2)
                    {
                        z0ZzZzbij.z0wdk().z0kdk(exception2.ToString());
                    }
                    return;
                }
                if (_eventInfo == null)
                {
                    _eventInfo = new z0ZzZzlvk.ClientEventInfo();
                    _eventInfo.PageTypeName = currentPageTypeFullName;
                    _eventInfo.PostbackID = postbackID;
                    _eventInfo.EventName = eventName;
                    _EventInfos.Add( _eventInfo );
                }
                // For an existing entry this replaces the old handler, so the last registration
                // for a key wins.
                _eventInfo.Handler = eventHandler;
            }
        }


    }
}
