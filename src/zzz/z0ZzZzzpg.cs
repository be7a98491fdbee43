using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;

namespace zzz
{
    /// <summary>
    /// Cache data
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class z0ZzZzzpg
    {
        internal delegate byte[] z0dqj(string address, byte[] responseData);

        /// <summary>
        /// Shared data container provider
        /// 共享数据容器提供者
        /// </summary>
        private z0ZzZzemg sharedContainer = null;

        private z0ZzZzxnj workerThread = null;
        public static z0ZzZzznh z0idk = null;
        private object cacheSetting = null;
        static private RenraNia.Common.BackgroundTaskManager taskManager;
        private DateTime settingTime = DateTime.MinValue;
        public List<z0ZzZzlmg> z0ndk = null;
        static private int instanceCount = 0;

        /// <summary>
        /// Current add item
        /// 当前添加内容包
        /// </summary>
        private z0ZzZzlmg currentItem = null;

        /// <summary>
        /// 请求次数
        /// </summary>
        public int z0cdk = 0;

        public string z0xdk = null;
        public bool z0zdk = false;

        private z0ZzZzsng uploadHandler = null;

        /// <summary>
        /// 同步锁定对象
        /// </summary>        
        public readonly static object z0ksk;

        public static z0ZzZzzpg z0jsk = null;

        public DateTime z0gsk = System.DateTime.MinValue;

        /// <summary>
        /// 缓存数据的上传地址
        /// </summary>
        private z0ZzZzznh settingAddress = null;
        public bool z0dsk = false;

        private void RunSendCacheThread()
        {
            this.z0zfk((z0ZzZzzpg.z0dqj)null);
            this.workerThread = null;
        }

        /// <summary>
        /// Try save cache data
        /// 尝试保存缓存数据
        /// </summary>
        public void z0ldk( )
        {
            if (this.z0ndk == null
                || this.z0ndk.Count == 0
                || (DateTime.Now - this.z0gsk).TotalSeconds < z0ZzZzhmg.z0hdk)
            {
                return;
            }
            if( this.z0ndk[ 0 ] == this.z0sdk() && this.z0ndk.Count == 1 )
            {
                return;
            }
            if( this.z0dsk )
            {
                if( taskManager != null )
                {
                    if( taskManager.GetTaskByControl( this ) == null )
                    {
                        RenraNia.Common.BackgroundTask task = new RenraNia.Common.BackgroundTask( new RenraNia.Common.VoidEventHandler( this.ExecuteSaveCacheTask ) ); 
                        task.Control = this;
                        taskManager.AddTask( task );
                    }
                }
                else
                {
                    // Set background thread for task
                    bool starttask = this.workerThread == null;
                    if( starttask )
                    {
                        this.workerThread = new z0ZzZzxnj( new System.Threading.ThreadStart( this.RunSaveCacheThread ) );
                        this.workerThread.z0ddk();
                    }
                }
            }
            else
            {
                this.z0zfk( (z0ZzZzzpg.z0dqj)null );
            }
        }

        /// <summary>
        /// Count records of other pages and total data length, removing expired records
        /// 统计其他页面的记录数和数据总长度，并删除过期的记录
        /// </summary>
        private void CountRecords( ref int p0 , ref int p1 )
        {
            lock( z0ZzZzzpg.z0ksk )
            {
                if( this.z0ndk.Contains( this.z0sdk() ) == false )
                {
                    this.z0ndk.Add( this.z0sdk() );
                }
                DateTime now = DateTime.Now;
                string currentKey = z0ZzZzmmg.z0idk.z0hdk();
                foreach( z0ZzZzlmg item in this.z0ndk )
                {
                    for( int index = item.z0kdk.Count - 1 ; index >= 0 ; index-- )
                    {
                        z0ZzZzkmg record = item.z0kdk[ index ];
                        if( record.z0zfk() < now )
                        {
                            item.z0kdk.RemoveAt( index );
                            item.z0zfk();
                        }
                        else
                        {
                            if( record.z0jdk != currentKey )
                            {
                                p0 = p0 + 1;
                            }
                            p1 = p1 + record.z0hdk;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enable or disable the shared background task manager
        /// 启用或禁用后台任务管理器
        /// </summary>
        public static void z0zfk( bool p0 )
        {
            if( p0 )
            {
                if( taskManager == null )
                {
                    taskManager = new RenraNia.Common.BackgroundTaskManager();
                }
            }
            else
            {
                if( taskManager != null )
                {
                    taskManager.Clear();
                }
                taskManager = null;
            }
        }

        private void RunSaveCacheThread( )
        {
            this.z0zfk( (z0ZzZzzpg.z0dqj)null );
            this.workerThread = null;
        }

        /// <summary>
        /// 实施自动化向服务器端提交缓存数据
        /// </summary>
        public object z0jdk( )
        {
            if( ( DateTime.Now - this.settingTime ).TotalSeconds > 3600 * 24 )
            {
                this.ApplySetting( null );
            }
            if (this.z0ndk != null
                && this.z0ndk.Count > 0
                && (DateTime.Now - this.z0gsk).TotalSeconds >= z0ZzZzhmg.z0hdk )
            {
                if( taskManager != null )
                {
                    taskManager.RemoveByControl( this );
                    RenraNia.Common.BackgroundTask task = new RenraNia.Common.BackgroundTask( new RenraNia.Common.VoidEventHandler( this.ExecuteSendCacheTask ) );
                    task.Control = this;
                    taskManager.AddTask( task );
                }
                else
                {
                    if( this.workerThread == null )
                    {
                        this.workerThread = new z0ZzZzxnj( new System.Threading.ThreadStart( this.RunSendCacheThread ) );
                    }
                }
            }
            return this.cacheSetting;
        }

        private void WriteElement( System.Xml.XmlWriter p0 , string p1 , string p2 )
        {
            if( p2 == null )
            {
                p0.WriteElementString( p1 , string.Empty );
            }
            else
            {
                p0.WriteElementString( p1 , p2 );
            }
        }

        /// <summary>
        /// Convert datetime value to string
        /// 将日期时间型值转换为其文本表达形式
        /// </summary>
        /// <param name="p0">DateTime value</param>
        /// <returns>string</returns>
        private string FormatDateTime( DateTime p0 )
        {
            if( p0 == DateTime.MinValue )
            {
                return string.Empty;
            }
            else
            {
                return p0.ToString( z0ZzZzqlf.z0oak );
            }
        }

        public void z0zfk( z0ZzZzlmg p0 , System.Xml.XmlWriter p1 , bool p2 )
        {
            this.WriteElement( p1 , z0ZzZzjhf.z0esk , p0.z0wdk?.z0hdk( ) );
            bool hasError = z0ZzZzznh.z0ldk( p0.z0qdk , ( z0ZzZzznh )null ) && p0.z0qdk.z0zfk( ) > 0;
            if( hasError )
            {
                this.WriteElement( p1 , z0ZzZzngf.z0esk , p0.z0qdk?.z0hdk() );
            }
            this.WriteElement( p1 , z0ZzZzjzg.z0hak , p0.z0jdk?.z0hdk( ) );
            this.WriteElement( p1 , z0ZzZzdkf.z0gak , ( ( z0ZzZzjmg )p0 ).z0jdk + z0ZzZzyff.z0ldk + ( ( z0ZzZzjmg )p0 ).z0kdk );
            this.WriteElement( p1 , z0ZzZzdlf.z0csk , p0.z0ddk?.z0hdk( ) );
            this.WriteElement( p1 , z0ZzZzojf.z0hdk , ( ( z0ZzZzjmg )p0 ).z0ldk );
            this.WriteElement( p1 , z0ZzZzulf.z0fak , p0.z0fdk?.z0hdk( ) );
            this.WriteElement( p1 , z0ZzZzjdf.z0fak , p0.z0adk );
            this.WriteElement( p1 , z0ZzZzdkf.z0zak , p0.z0edk.ToString( ) );
            this.WriteElement( p1 , z0ZzZzulf.z0rsk , this.FormatDateTime( p0.z0sdk ) );
            this.WriteElement( p1 , z0ZzZzpzg.z0odk , ( ( z0ZzZzjmg )p0 ).z0kdk );
            this.WriteElement( p1 , z0ZzZzahf.z0kak , ( ( z0ZzZzjmg )p0 ).z0jdk );
            if( p0.z0gdk != null  && p0.z0gdk.Count > 0 )
            {
                foreach( System.Collections.Generic.KeyValuePair<string, string> pair in p0.z0gdk )
                {
                    this.WriteElement( p1 , pair.Key , pair.Value );
                }
            }
            if (p0.z0kdk != null  && p0.z0kdk.Count > 0)
            {
                int sum = 0;
                foreach (z0ZzZzkmg key2 in p0.z0kdk)
                {
                    sum += key2.z0hdk;
                }
                p1.WriteElementString( z0ZzZzdkf.z0cak , p0.z0kdk.Count.ToString( ) + z0ZzZzegf.z0ysk + sum.ToString( ) );
                p1.WriteStartElement( z0ZzZzokf.z0nsk );
                foreach (z0ZzZzkmg key in p0.z0kdk)
                {
                    p1.WriteStartElement( z0ZzZzolf.z0gdk );
                    this.WriteElement( p1 , z0ZzZzwgf.z0dsk , key.z0jdk );
                    this.WriteElement( p1 , z0ZzZzahf.z0kak , ( ( z0ZzZzjmg )key ).z0jdk );
                    this.WriteElement( p1 , z0ZzZzpzg.z0odk , ( ( z0ZzZzjmg )key ).z0kdk );
                    this.WriteElement( p1 , z0ZzZzlgf.z0hdk , this.FormatDateTime( key.z0sdk ) );
                    this.WriteElement( p1 , z0ZzZzfgf.z0sqk , this.FormatDateTime( key.z0zfk( ) ) );
                    this.WriteElement( p1 , z0ZzZzjff.z0qdk , z0ZzZzmmg.z0zfk( ( key.z0zfk( ) - key.z0kdk ).TotalSeconds , ( key.z0zfk() - DateTime.Now ).TotalSeconds , 50 ) );
                    this.WriteElement( p1 , z0ZzZzegf.z0ddk , key.z0wdk );
                    this.WriteElement( p1 , z0ZzZzlff.z0bdk , this.FormatDateTime( key.z0fdk ) );
                    this.WriteElement( p1 , z0ZzZzskf.z0udk , key.z0adk );
                    this.WriteElement( p1 , z0ZzZzmlf.z0pak , key.z0hdk.ToString( ) );
                    this.WriteElement( p1 , z0ZzZzolf.z0qak , key.z0qdk );
                    p1.WriteEndElement( );
                }
                p1.WriteEndElement( );
            }
            else
            {
                p1.WriteElementString( z0ZzZzdkf.z0cak , z0ZzZzzxg.z0rqk );
            }
        }

        public override string ToString( )
        {
            int cookieCount = 0;
            foreach( z0ZzZzlmg zhy in z0ndk )
            {
                cookieCount += zhy.z0kdk.Count;
            }
            string text = z0sdk().z0jdk?.ToString() + z0ZzZzilf.z0vak + this.z0ndk.Count.ToString() + z0ZzZznzg.z0zdk;
            string res = text + cookieCount.ToString() + z0ZzZzjzg.z0hdk;
            return res;
        }

        /// <summary>
        /// Clear records of current item
        /// 清空当前内容包的记录
        /// </summary>
        public void z0hdk()
        {
            lock (this)
            {
                this.currentItem.z0kdk.Clear();
                this.currentItem.z0zfk();
            }
        }

        private void ExecuteSaveCacheTask()
        {
            this.z0zfk( (z0ZzZzzpg.z0dqj)null );
        }

        /// <summary>
        /// Reset cache setting
        /// 重置缓存设置
        /// </summary>
        public void z0fdk()
        {
            this.cacheSetting = null;
            this.settingAddress = null;
            this.settingTime = DateTime.MinValue;
            this.z0gsk = DateTime.MinValue;
            if( this.z0ndk != null )
            {
                foreach( z0ZzZzlmg item in this.z0ndk )
                {
                    item.z0edk = 0L;
                }
            }
        }

        public void z0zfk( object p0 )
        {
            this.ApplySetting( p0 );
            this.z0ldk();
        }

        /// <summary>
        /// Convert cached data to byte array
        /// 将缓存数据内容转换为字节数组
        /// </summary>
        /// <returns>Result byte array</returns>
        public byte[] z0ddk()
        {
            z0ZzZzyoj writer = new z0ZzZzyoj( true );
            this.z0zfk( writer );
            byte[] result = writer.z0ldk();
            return result;
        }

        public string z0zfk( System.Collections.IDictionary p0 = null )
        {
            z0ZzZzvij writer = new z0ZzZzvij();
            writer.z0qdk = true;
            this.z0zfk( writer , true , p0 );
            this.z0ldk();
            return writer.ToString();
        }

        internal z0ZzZzlmg z0sdk()
        {
            return this.currentItem;
        }

        /// <summary>
        /// Load cached data from binary reader
        /// 从二进制读取器加载缓存数据
        /// </summary>
        public bool z0zfk( z0ZzZztoj p0 )
        {
            if( p0.z0ldk( 32942411 ) == false )
            {
                return false;
            }
            lock( z0ZzZzzpg.z0ksk )
            {
                this.z0ndk = new List<z0ZzZzlmg>();
                this.settingTime = p0.z0gdk();
                this.cacheSetting = z0ZzZzbmg.z0zfk( p0.z0sdk() );
                this.settingAddress = z0ZzZzznh.z0zfk( p0.z0ddk() );
                int itemCount = p0.z0jdk();
                for( int itemIndex = 0 ; itemIndex < itemCount ; itemIndex++ )
                {
                    z0ZzZzlmg item = new z0ZzZzlmg();
                    this.z0ndk.Add( item );
                    item.z0jdk = z0ZzZzznh.z0zfk( p0.z0ddk() );
                    item.z0edk = p0.z0wdk();
                    item.z0wdk = z0ZzZzznh.z0zfk( p0.z0ddk() );
                    item.z0qdk = z0ZzZzznh.z0zfk( p0.z0ddk() );
                    item.z0sdk = p0.z0gdk();
                    ( ( z0ZzZzjmg )item ).z0kdk = p0.z0ddk();
                    ( ( z0ZzZzjmg )item ).z0jdk = p0.z0ddk();
                    byte[] keyData = p0.z0sdk();
                    if( keyData != null )
                    {
                        item.z0ddk = new z0ZzZzznh( keyData );
                    }
                    ( ( z0ZzZzjmg )item ).z0ldk = p0.z0ddk();
                    int recordCount = p0.z0jdk();
                    if( recordCount > 0 && item.z0kdk == null )
                    {
                        item.z0kdk = new List<z0ZzZzkmg>();
                        item.z0zfk();
                    }
                    for( int recordIndex = 0 ; recordIndex < recordCount ; recordIndex++ )
                    {
                        z0ZzZzkmg record = new z0ZzZzkmg();
                        item.z0kdk.Add( record );
                        item.z0zfk();
                        record.z0jdk = p0.z0ddk();
                        record.z0sdk = p0.z0gdk();
                        record.z0kdk = p0.z0gdk();
                        record.z0hdk = p0.z0jdk();
                        record.z0ddk = p0.z0ddk();
                        record.z0qdk = p0.z0ddk();
                        ( ( z0ZzZzjmg )record ).z0kdk = p0.z0ddk();
                        ( ( z0ZzZzjmg )record ).z0jdk = p0.z0ddk();
                        record.z0adk = p0.z0ddk();
                        record.z0wdk = p0.z0ddk();
                    }
                    int valueCount = p0.z0jdk();
                    if( valueCount > 0 && item.z0gdk == null )
                    {
                        item.z0gdk = new SortedDictionary<string, string>();
                    }
                    for( int valueIndex = 0 ; valueIndex < valueCount ; valueIndex++ )
                    {
                        string name = p0.z0ddk();
                        string value = p0.z0ddk();
                        item.z0gdk[ name ] = value;
                    }
                }
                int currentIndex = p0.z0jdk();
                if( currentIndex >= 0 && currentIndex < this.z0ndk.Count )
                {
                    this.currentItem = this.z0ndk[ currentIndex ];
                }
            }
            return true;
        }

        /// <summary>
        /// Write cached data to binary writer
        /// 将缓存数据写入二进制书写器
        /// </summary>
        public void z0zfk( z0ZzZzyoj p0 )
        {
            lock( z0ZzZzzpg.z0ksk )
            {
                this.EnsureCurrentItemFirst();
                p0.z0ldk( 32942411 );
                p0.z0zfk( this.settingTime );
                z0ZzZzbmg setting = this.cacheSetting as z0ZzZzbmg;
                bool cacheDataEnable = ( setting != null )  && setting.z0nsk;
                //设置跟缓存数据
                if( cacheDataEnable )
                {
                    byte[] settingData = setting.z0hdk();
                    p0.z0zfk( settingData );
                    p0.z0ldk( this.settingAddress?.z0hdk( ) );
                }
                else
                {
                    p0.z0zfk( (byte[])null );
                    p0.z0ldk( (string)null );
                }
                // Save connection data
                if( p0.z0ldk( (System.Collections.ICollection)this.z0ndk ) )
                {
                    foreach (z0ZzZzlmg key in this.z0ndk)
                    {
                        p0.z0ldk( key.z0jdk?.z0hdk( ) );
                        p0.z0zfk( key.z0edk );
                        p0.z0ldk( key.z0wdk?.z0hdk( ) );
                        p0.z0ldk( key.z0qdk?.z0hdk( ) );
                        p0.z0zfk( key.z0sdk );
                        p0.z0ldk( ( ( z0ZzZzjmg )key ).z0kdk );
                        p0.z0ldk( ( ( z0ZzZzjmg )key ).z0jdk );
                        p0.z0zfk( key.z0ddk?.z0kdk( ) );
                        p0.z0ldk( ( ( z0ZzZzjmg )key ).z0ldk );
                        if( p0.z0ldk( (System.Collections.ICollection)key.z0kdk ) )
                        {
                            foreach( z0ZzZzkmg item in key.z0kdk)
                            {
                                p0.z0ldk( item.z0jdk );
                                p0.z0zfk( item.z0sdk );
                                p0.z0zfk( item.z0kdk );
                                p0.z0ldk( item.z0hdk );
                                p0.z0ldk( item.z0ddk );
                                p0.z0ldk( item.z0qdk);
                                p0.z0ldk( ( ( z0ZzZzjmg )item ).z0kdk );
                                p0.z0ldk( ( ( z0ZzZzjmg )item ).z0jdk );
                                p0.z0ldk( item.z0adk );
                                p0.z0ldk( item.z0wdk );
                            }
                        }
                        if( p0.z0ldk( (System.Collections.ICollection)key.z0gdk ) )
                        {
                            foreach( System.Collections.Generic.KeyValuePair<string,string> keyValue in key.z0gdk )
                            {
                                p0.z0ldk( keyValue.Key );
                                p0.z0ldk( keyValue.Value );
                            }
                        }
                    }
                    p0.z0ldk( this.z0ndk.IndexOf( z0sdk() ) );
                }
            }
        }

        /// <summary>
        /// Submit cached data to the upload address of every other item
        /// 向其他内容包的上传地址提交缓存数据
        /// </summary>
        public void z0zfk( z0ZzZzzpg.z0dqj p0 = null )
        {
            try
            {
                byte[] data = this.z0ddk();
                z0ZzZzlmg[] items = null;
                lock( z0ksk)
                {
                    items = this.z0ndk.ToArray( );
                }
                z0ZzZzcnj parameters = this.CreateParameterList();
                foreach (z0ZzZzlmg con in items)
                {
                    if( con == this.z0sdk() )
                    {
                        continue;
                    }
                    if( z0ZzZzznh.z0kdk( con.z0wdk , this.z0sdk().z0wdk ) )
                    {
                        continue;
                    }
                    if( z0ZzZzznh.z0kdk( con.z0wdk , ( z0ZzZzznh )null ) || con.z0wdk.z0zfk() == 0 )
                    {
                        continue;
                    }
                    con.z0qdk = null;
                    parameters.Clear();
                    parameters.Add( data );
                    parameters.Add( con.z0wdk?.z0hdk( ) );
                    byte[] sendData = parameters.z0hdk();
                    byte[] responseData = null;
                    try
                    {
                        if( uploadHandler != null )
                        {
                            responseData = uploadHandler.z0zfk( con.z0wdk?.z0hdk( ) , sendData );
                        }
                        else if( p0 != null )
                        {
                            responseData = p0( con.z0wdk?.z0hdk( ) , sendData );
                        }
                        else
                        {
                            string address = con.z0wdk?.z0hdk( );
                            bool appendClientInfo = z0ZzZzznh.z0ldk( z0idk , ( z0ZzZzznh )null );
                            if( appendClientInfo )
                            {
                                address = address + z0ZzZzygf.z0jdk + z0idk.z0hdk() + z0ZzZzwxg.z0ysk + System.Environment.TickCount.ToString();
                            }
                            System.Net.WebClient client = new System.Net.WebClient();
                            responseData = client.UploadData( address , sendData );
                            client.Dispose();
                        }
                        if( responseData != null )
                        {
                            parameters.Clear();
                            parameters.z0jdk( responseData , 0 );
                            responseData = (byte[])parameters[0];
                            z0ZzZzzpg cache = new z0ZzZzzpg( null );
                            cache.z0zfk( responseData );
                            this.z0zfk( cache );
                        }
                    }
                    catch (System.Exception ext)
                    {
                        z0ZzZzbij.z0wdk().z0ldk( z0ZzZzhkf.z0mak + con.z0wdk?.ToString( ) + z0ZzZzuzg.z0oak + ext.Message );
                        con.z0qdk = z0ZzZzznh.z0zfk( ext.Message );
                    }
                }
            }
            catch( System.Threading.ThreadAbortException )
            {
            }
        }
        
        public void z0zfk( System.Xml.XmlWriter p0 , bool p1 , System.Collections.IDictionary p2 )
        {
            // 先停止后台任务
            try
            {
                if( taskManager != null )
                {
                    // 从统一的队列中移除任务
                    taskManager.RemoveByControl(this);
                }
                else
                {                    
                    z0ZzZzxnj t = this.workerThread;
                    this.workerThread = null;
                    if( t != null )
                    {
                        t.z0zfk( );
                    }
                }
            }
            catch( Exception )
            {
            }
            // 生成数据
            lock( z0ZzZzzpg.z0ksk )
            {
                this.EnsureCurrentItemFirst();
                p0.WriteStartElement( z0ZzZzdhf.z0aak );
                this.WriteElement( p0 , z0ZzZzvjf.z0yak , z0ZzZzchf.z0msk );
                this.WriteElement( p0 , z0ZzZzjhf.z0esk , z0sdk().z0wdk?.z0hdk() );
                this.WriteElement( p0 , z0ZzZzjzg.z0hak , z0sdk().z0jdk?.z0hdk( ) );
                this.WriteElement( p0 , z0ZzZzdkf.z0gak , ( ( z0ZzZzjmg )z0sdk() ).z0jdk + z0ZzZzyff.z0ldk + ( ( z0ZzZzjmg )z0sdk() ).z0kdk );

                //设置对象
                z0ZzZzbmg setting = this.cacheSetting as z0ZzZzbmg;
                bool cacheDataEnable = ( setting != null ) && setting.z0nsk;
                if( cacheDataEnable )
                {
                    this.WriteElement( p0 , z0ZzZzjhf.z0sak_jiejie20250110151206 , ( (z0ZzZzbmg)this.cacheSetting ).z0kak?.z0hdk( ) );
                    if( z0ZzZzznh.z0ldk( this.settingAddress , z0sdk().z0jdk ) )
                    {
                        this.WriteElement( p0 , z0ZzZzhff.z0ssk , this.settingAddress?.z0hdk( ) );
                    }
                    int totalLength = 0;
                    int recordCount = 0;
                    foreach( z0ZzZzlmg item in this.z0ndk )
                    {
                        if( item.z0kdk != null )
                        {
                            recordCount += item.z0kdk.Count;
                            foreach( z0ZzZzkmg record in item.z0kdk )
                            {
                                totalLength += record.z0hdk;
                            }
                        }
                    }
                    int maxLength = setting.z0gak * 4000;
                    this.WriteElement( p0 , z0ZzZzfgf.z0sak , recordCount.ToString() + z0ZzZzcjf.z0vdk + setting.z0gak.ToString() + z0ZzZzcjf.z0vdk + totalLength.ToString() + z0ZzZzcjf.z0vdk + maxLength.ToString() );
                    this.WriteElement( p0 , z0ZzZzslf.z0vdk , z0ZzZzujf.z0osk + totalLength.ToString() + z0ZzZzlff.z0wak + maxLength.ToString() );
                    this.WriteElement( p0 , z0ZzZztxg.z0bdk , z0ZzZzmmg.z0zfk( (double)maxLength , (double)recordCount , 50 ) );
                    this.WriteElement( p0 , z0ZzZzxgf.z0ndk , z0ZzZzujf.z0osk + recordCount.ToString() + z0ZzZzlff.z0wak + setting.z0gak.ToString() );
                    this.WriteElement( p0 , z0ZzZzehf.z0kqk , z0ZzZzmmg.z0zfk( (double)setting.z0gak , (double)recordCount , 50 ) );
                    this.WriteElement( p0 , z0ZzZzvhf.z0lsk , z0ZzZztzg.z0gsk + Convert.ToInt32( setting.z0gak * 1.5 ).ToString() + z0ZzZzylf.z0wdk + Convert.ToInt32( setting.z0gak * 4000 * 1.5f ).ToString() );
                    this.WriteElement( p0 , z0ZzZzwhf.z0wsk , z0sdk().z0fdk?.z0hdk( ) );
                }

                bool b1 = p2 != null  && p2.Count > 0;
                if( b1 )
                {
                    foreach( System.Collections.DictionaryEntry entry in p2 )
                    {
                        this.WriteElement( p0 , entry.Key.ToString( ) , Convert.ToString( entry.Value ) );
                    }
                }

                // 添加当前对象
                if( z0sdk() != null )
                {
                    p0.WriteStartElement( z0ZzZzmgf.z0vdk );
                    this.z0zfk( z0sdk() , p0 , p1 );
                    p0.WriteEndElement( );
                }

                if( this.z0ndk != null && this.z0ndk.Count > 0 )
                {
                    if( this.z0ndk[0] != this.currentItem || this.z0ndk.Count > 1 )
                    {
                        p0.WriteStartElement( z0ZzZztlf.z0hdk_jiejie20250110151206 );
                        foreach( z0ZzZzlmg item in this.z0ndk)
                        {
                            if (item == this.z0sdk() )
                            {
                                continue;
                            }
                            p0.WriteStartElement( z0ZzZzskf.z0qsk );
                            // 添加子类对象
                            z0zfk( item , p0 , p1 );
                            p0.WriteEndElement( );
                        }
                        p0.WriteEndElement( );
                    }
                }
                p0.WriteEndElement( );
            }
        }//public void z0zfk( System.Xml.XmlWriter p0 , bool p1 , System.Collections.IDictionary p2 )

        public void z0zfk( z0ZzZztpj p0 , bool p1 , System.Collections.IDictionary p2 )
        {
            // 先停止后台任务
            try
            {
                if( taskManager != null )
                {
                    taskManager.RemoveByControl(this);
                }
                else
                {
                    z0ZzZzxnj t = this.workerThread;
                    this.workerThread = null;
                    if( t != null )
                    {
                        t.z0zfk( );
                    }
                }
            }
            catch
            {
            }
            // 生成数据
            lock( z0ZzZzzpg.z0ksk )
            {
                this.EnsureCurrentItemFirst();
                p0.z0lw( null );
                p0.z0jw( z0ZzZzvlf.z0zak , z0ZzZzchf.z0msk );
                p0.z0jw( z0ZzZzjhf.z0esk , z0sdk().z0wdk?.z0hdk( ) );
                p0.z0jw( z0ZzZzjzg.z0hak , z0sdk().z0jdk?.z0hdk( ) );
                p0.z0jw( z0ZzZzdkf.z0gak , ( ( z0ZzZzjmg )z0sdk() ).z0jdk + z0ZzZzyff.z0ldk + ( ( z0ZzZzjmg )z0sdk() ).z0kdk );

                //设置对象
                z0ZzZzbmg setting = this.cacheSetting as z0ZzZzbmg;
                bool b3 = ( setting != null )  && setting.z0nsk;
                if( b3 )
                {
                    p0.z0jw( z0ZzZzjhf.z0sak_jiejie20250110151206 , ( (z0ZzZzbmg)this.cacheSetting ).z0kak?.z0hdk( ) );
                    bool addressChanged = z0ZzZzznh.z0ldk( this.settingAddress , z0sdk().z0jdk );
                    if( addressChanged )
                    {
                        p0.z0jw( z0ZzZzhff.z0ssk , this.settingAddress?.z0hdk( ) );
                    }
                    int totalLength = 0;
                    int recordCount = 0;
                    foreach( z0ZzZzlmg item in this.z0ndk )
                    {
                        if( item.z0kdk != null )
                        {
                            recordCount += item.z0kdk.Count;
                            foreach( z0ZzZzkmg record in item.z0kdk )
                            {
                                totalLength += record.z0hdk;
                            }
                        }
                    }
                    int maxLength = setting.z0gak * 4000;
                    p0.z0jw( z0ZzZzslf.z0vdk , z0ZzZzujf.z0osk + totalLength.ToString() + z0ZzZzlff.z0wak + maxLength.ToString() );
                    p0.z0jw( z0ZzZztxg.z0bdk , z0ZzZzmmg.z0zfk( (double)maxLength , (double)recordCount , 50 ) );
                    p0.z0jw( z0ZzZzxgf.z0ndk , z0ZzZzujf.z0osk + recordCount.ToString() + z0ZzZzlff.z0wak + setting.z0gak.ToString() );
                    p0.z0jw( z0ZzZzehf.z0kqk , z0ZzZzmmg.z0zfk( (double)setting.z0gak , (double)recordCount , 50 ) );
                    p0.z0jw( z0ZzZzvhf.z0lsk , z0ZzZztzg.z0gsk + Convert.ToInt32( setting.z0gak * 1.5 ).ToString() + z0ZzZzylf.z0wdk + Convert.ToInt32( setting.z0gak * 4000 * 1.5f ).ToString() );
                    p0.z0jw( z0ZzZzwhf.z0wsk , z0sdk().z0fdk?.z0hdk( ) );
                }

                bool b4 = p2 != null  && p2.Count > 0;
                if( b4 )
                {
                    foreach( System.Collections.DictionaryEntry entry in p2 )
                    {
                        p0.z0jw( entry.Key.ToString( ) , Convert.ToString( entry.Value ) );
                    }
                }

                // 添加当前对象
                if( z0sdk() != null )
                {
                    p0.z0fw( z0ZzZzmgf.z0vdk );
                    this.z0zfk( z0sdk() , p0 , p1 );
                    p0.z0gw( );
                }

                if(this.z0ndk != null && this.z0ndk.Count > 0)
                {
                    if( this.z0ndk[ 0 ] != this.currentItem || this.z0ndk.Count > 1 )
                    {
                        p0.z0fw( z0ZzZztlf.z0hdk_jiejie20250110151206 );
                        p0.z0hw( );
                        foreach( z0ZzZzlmg item in this.z0ndk)
                        {
                            if (item == this.z0sdk() )
                            {
                                continue;
                            }
                            // 添加子类对象
                            z0zfk( item , p0 , p1 );
                        }
                        p0.z0zq();
                        p0.z0gw( );
                    }
                }
                p0.z0kw( );
            }
        }//public void z0zfk( z0ZzZztpj p0 , bool p1 , System.Collections.IDictionary p2 )

        /// <summary>
        /// Serialize to XML
        /// 序列化成XML字符串
        /// </summary>
        /// <returns>XML String write to memory by StringWriter</returns>
        public string z0ldk( System.Collections.IDictionary p0 = null )
        {
            string text = null;
            int width = 0, height = 0;
            this.CountRecords( ref width , ref height );
            System.IO.StringWriter writer = new System.IO.StringWriter();
            System.Xml.XmlTextWriter textwriter = new System.Xml.XmlTextWriter(writer);
            textwriter.Formatting = System.Xml.Formatting.Indented;
            textwriter.Indentation = 3;
            textwriter.IndentChar = ' ';
            textwriter.WriteStartDocument();
            this.z0zfk( textwriter , true , p0 );
            textwriter.WriteEndDocument();
            textwriter.Close();
            this.z0ldk();
            text = writer.ToString();
            return text;
        }
        
        /// <summary>
        /// Create arraylist about resource data
        /// 创建资源数据的数组表
        /// </summary>
        /// <returns>Result ArrayList</returns>
        private z0ZzZzcnj CreateParameterList()
        {
            z0ZzZzcnj a = new z0ZzZzcnj();
            a.z0sdk = 2342466;
            a.z0udk = true;
            a.z0qdk = true;
            a.z0ddk = 132;
            a.z0tdk = 3;
            return a;
        }

        /// <summary>
        /// 考虑子框架情况，获得最上级的主框架设置项目
        /// </summary>
        /// <returns></returns>
        public object z0qdk()
        {
            z0ZzZzbmg setting = this.cacheSetting as z0ZzZzbmg;
            if( setting != null )
            {
                return setting;
            }
            setting = (z0ZzZzbmg)this.sharedContainer?.z0qdk();
            if( setting != null && setting.z0nsk )
            {
                this.z0zfk( (object)setting );
            }
            return setting;
        }

        /// <summary>
        /// 更新缓存设置
        /// </summary>
        /// <param name="p1">上传网址</param>
        public void z0zfk( z0ZzZzsng p0 , string p1 )
        {
            if( p0 == null )
            {
                throw new ArgumentNullException( z0ZzZzaff.z0idk );
            }
            // 保存上传网址
            this.z0sdk().z0wdk = z0ZzZzznh.z0zfk( p1 );
            if( z0ZzZzznh.z0kdk( this.z0sdk().z0jdk , ( z0ZzZzznh)null ) )
            {
                this.z0sdk().z0jdk = z0ZzZzznh.z0zfk( p1 );
            }
            p0.z0zfk( p1 , new z0ZzZzsng.z0nqj( this.ProcessUploadData ) );
            this.uploadHandler = p0;
        }

        public void z0zfk( ref int p0 , ref int p1 , ref int p2 , ref int p3 )
        {
            z0ZzZzbmg setting = (z0ZzZzbmg)this.z0qdk();
            if( setting == null || setting.z0nsk == false )
            {
                return;
            }
            p1 = setting.z0gak;
            p0 = 0;
            int count = 0;
            int length = 0;
            this.CountRecords( ref count , ref length );
            p2 = count;
            p3 = length;
            length /= 4000;
            p0 = System.Math.Max( p0 , length );
        }

        /// <summary>
        /// 处理客户端的缓存请求
        /// </summary>
        /// <param name="p0"></param>
        public void z0zfk( z0ZzZzbpg p0 )
        {
            if( p0 == null )
            {
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk );
            }
            this.z0ldk();
            z0ZzZzbmg did = (z0ZzZzbmg)z0qdk();
            if ( did == null )
            {
                p0.z0idk = false;
                p0.z0fdk = z0ZzZzbmg.z0kdk();
                p0.z0odk = z0ZzZzqmg.NoSetting;
                return;
            }
            if ( did.z0nsk == false )
            {
                // 服务器端的缓存设置表明不需要数据
                p0.z0idk = false;
                p0.z0fdk = did;
                p0.z0odk = z0ZzZzqmg.NoSetting;
                return;
            }
            //校验请求数据编号是否有效
            if ( p0.z0ddk_jiejie20250110151206 != 0 && did.z0kdk( p0.z0ddk_jiejie20250110151206 ) == false )
            {
                p0.z0idk = false;
                p0.z0tdk = z0ZzZzgmg.z0sdk() + p0.z0ddk_jiejie20250110151206.ToString();
                p0.z0odk = z0ZzZzqmg.InvalidCacheID;
                return;
            }
            if( did.z0gak <= 0 )
            {
                p0.z0idk = true;
                p0.z0fdk = did;
                p0.z0odk = z0ZzZzqmg.Success;
                return;
            }
            int otherCount = 0;
            int totalLength = 0;
            this.CountRecords( ref otherCount , ref totalLength );
            p0.z0odk = z0ZzZzqmg.Success;
            z0ZzZzkmg cache2 = this.z0sdk().z0ldk( p0.z0hdk );
            // 检查缓存记录数量和数据长度
            if( otherCount > did.z0gak )
            {
                if( cache2 == null )
                {
                    if( otherCount > did.z0gak * 1.5 )
                    {
                        p0.z0tdk = z0ZzZzgmg.z0jsk();
                        p0.z0idk = false;
                        p0.z0odk = z0ZzZzqmg.TooManyRecords;
                        return;
                    }
                    p0.z0tdk = z0ZzZzgmg.z0tdk();
                    p0.z0odk = z0ZzZzqmg.ManyRecordsWarning;
                }
            }
            else if( totalLength > did.z0gak * 4000 )
            {
                if( totalLength > did.z0gak * 4000 * 1.5f )
                {
                    p0.z0tdk = z0ZzZzgmg.z0rdk();
                    p0.z0idk = false;
                    p0.z0odk = z0ZzZzqmg.TooLargeData;
                    return;
                }
                p0.z0tdk = z0ZzZzgmg.z0hdk();
                p0.z0odk = z0ZzZzqmg.LargeDataWarning;
            }
            // 添加项目
            if( cache2 == null )
            {
                cache2 = new z0ZzZzkmg();
                this.z0sdk().z0kdk.Insert( 0 , cache2 );
                this.z0sdk().z0zfk();
                cache2.z0jdk = p0.z0hdk;
                cache2.z0sdk = DateTime.Now;
                cache2.z0qdk = p0.z0tdk;
            }
            DateTime now = DateTime.Now;
            z0sdk().z0zfk();
            if( p0.z0adk > 0 )
            {
                if ( cache2.z0gdk == null )
                {
                    cache2.z0gdk = new z0ZzZzfng();
                }
                cache2.z0gdk.z0zfk( ( float )p0.z0adk );
                cache2.z0hdk = ( int )cache2.z0gdk.z0ldk( now );
            }
            cache2.z0wdk = p0.z0ydk;
            ( ( z0ZzZzjmg )cache2 ).z0kdk = p0.z0pdk;
            ( ( z0ZzZzjmg )cache2 ).z0jdk = p0.z0sdk;
            cache2.z0adk = p0.z0udk;
            cache2.z0kdk = now;
            cache2.z0fdk = now;
            cache2.z0ddk = p0.z0ydk;
            p0.z0fdk = did;
            this.z0zdk = true;
        }//public void z0zfk( z0ZzZzbpg p0 )

        private void ExecuteSendCacheTask()
        {
            this.z0zfk( (z0ZzZzzpg.z0dqj)null );
        }

        public void z0zfk( z0ZzZzlmg p0 , z0ZzZztpj p1 , bool p2 )
        {
            p1.z0lw( null );
            p1.z0jw( z0ZzZzjhf.z0esk , p0.z0wdk?.z0hdk( ) );
            bool hasError = z0ZzZzznh.z0ldk( p0.z0qdk , ( z0ZzZzznh )null ) && p0.z0qdk.z0zfk( ) > 0;
            if( hasError )
            {
                p1.z0jw( z0ZzZzngf.z0esk , p0.z0qdk.z0hdk( ) );
            }
            p1.z0jw( z0ZzZzjzg.z0hak , p0.z0jdk?.z0hdk( ) );
            p1.z0jw( z0ZzZzdkf.z0gak , ( ( z0ZzZzjmg )p0 ).z0jdk + z0ZzZzyff.z0ldk + ( ( z0ZzZzjmg )p0 ).z0kdk );
            p1.z0jw( z0ZzZzdlf.z0csk , p0.z0ddk?.z0hdk( ) );
            p1.z0jw( z0ZzZzojf.z0hdk , ( ( z0ZzZzjmg )p0 ).z0ldk );
            p1.z0jw( z0ZzZzulf.z0fak , p0.z0fdk?.z0hdk( ) );
            p1.z0jw( z0ZzZzjdf.z0fak , p0.z0adk );
            p1.z0jw( z0ZzZzdkf.z0zak , p0.z0edk.ToString( ) );
            p1.z0jw( z0ZzZzulf.z0rsk , this.FormatDateTime( p0.z0sdk ) );
            p1.z0jw( z0ZzZzpzg.z0odk , ( ( z0ZzZzjmg )p0 ).z0kdk );
            p1.z0jw( z0ZzZzahf.z0kak , ( ( z0ZzZzjmg )p0 ).z0jdk );
            if( p0.z0gdk != null && p0.z0gdk.Count > 0 )
            {
                foreach( System.Collections.Generic.KeyValuePair<string, string> pair in p0.z0gdk )
                {
                    p1.z0jw( pair.Key , pair.Value );
                }
            }
            if( p0.z0kdk != null && p0.z0kdk.Count > 0 )
            {
                p1.z0fw( z0ZzZzokf.z0nsk );
                p1.z0hw( );
                foreach( z0ZzZzkmg key in p0.z0kdk )
                {
                    p1.z0lw( null );
                    p1.z0jw( z0ZzZzwgf.z0dsk , key.z0jdk );
                    p1.z0jw( z0ZzZzahf.z0kak , ( ( z0ZzZzjmg )key ).z0jdk );
                    p1.z0jw( z0ZzZzpzg.z0odk , ( ( z0ZzZzjmg )key ).z0kdk );
                    p1.z0jw( z0ZzZzlgf.z0hdk , this.FormatDateTime( key.z0sdk ) );
                    p1.z0jw( z0ZzZzfgf.z0sqk , this.FormatDateTime( key.z0zfk( ) ) );
                    p1.z0jw( z0ZzZzjff.z0qdk , z0ZzZzmmg.z0zfk( ( key.z0zfk( ) - key.z0kdk ).TotalSeconds , ( key.z0zfk( ) - DateTime.Now ).TotalSeconds , 50 ) );
                    p1.z0jw( z0ZzZzegf.z0ddk , key.z0wdk );
                    p1.z0jw( z0ZzZzlff.z0bdk , this.FormatDateTime( key.z0fdk ) );
                    p1.z0jw( z0ZzZzskf.z0udk , key.z0adk );
                    p1.z0jw( z0ZzZzrlf.z0oqk , key.z0hdk.ToString( ) );
                    p1.z0jw( z0ZzZzolf.z0qak , key.z0qdk );
                    p1.z0jw( z0ZzZzjzg.z0hak , Convert.ToString( p0.GetHashCode( ) + key.GetHashCode( ) ) );
                    p1.z0kw( );
                }
                p1.z0zq( );
                p1.z0gw( );
            }
            p1.z0kw( );
        }

        /// <summary>
        /// Add a cache item for an upload address
        /// 为上传地址添加缓存项目
        /// </summary>
        public void z0zfk( string p0 )
        {
            p0 = z0ZzZzmmg.z0ldk( p0 );
            if( p0 ==  null || p0.Length ==  0)
            {
                return;
            }
            foreach( z0ZzZzlmg con in this.z0ndk )
            {
                if( con.z0wdk?.z0hdk( ) ==  p0)
                {
                    return;
                }
            }
            z0ZzZzlmg con2 = new z0ZzZzlmg();
            con2.z0zfk( p0 );
            con2.z0jdk = null;
            con2.z0edk = -1;
            this.z0ndk.Add( con2 );
            this.z0gsk = DateTime.MinValue;
            this.z0ldk();
        }

        /// <summary>
        /// A cache whose own item is the first of its list; p0 provides the shared setting
        /// (may be null).
        /// </summary>
        public z0ZzZzzpg( z0ZzZzemg p0 )
        {
            this.sharedContainer = p0;
            instanceCount++;
            this.currentItem = new z0ZzZzlmg();
            this.z0ndk = new List<z0ZzZzlmg>();
            this.z0ndk.Add( this.currentItem );
        }

        static z0ZzZzzpg()
        {
            z0idk = null;
            z0ksk = new object( );
            z0jsk = null;
            instanceCount = 0;
            taskManager = new RenraNia.Common.BackgroundTaskManager( );
        }

        /// <summary>
        /// 保证自己这个缓存项目总是在列表上面
        /// </summary>
        private void EnsureCurrentItemFirst()
        {
            if( this.z0ndk ==  null)
            {
                this.z0ndk = new List<z0ZzZzlmg>( );
            }
            if( this.z0ndk.Count ==  0)
            {
                this.z0ndk.Add( z0sdk() );
                return;
            }
            int index = this.z0ndk.IndexOf( z0sdk() );
            if (index > 0)
            {
                // 如果不在第一项则交换位置
                z0ZzZzlmg item = this.z0ndk[ 0 ];
                this.z0ndk[ 0 ] = z0sdk();
                this.z0ndk[ index ] = item;
            }
            else if( index < 0 )
            {
                this.z0ndk.Insert( 0 , z0sdk() );
            }
        }

        public bool z0zfk( byte[] p0 )
        {
            z0ZzZztoj b = new z0ZzZztoj( p0 );
            bool result = this.z0zfk( b );
            b.z0qdk();
            return result;
        }

        /// <summary>
        /// 处理上传的缓存数据并返回合并后的缓存数据
        /// </summary>
        public byte[] z0ldk(byte[] p0)
        {
            z0ZzZzcnj a = this.CreateParameterList();
            a.z0jdk(p0, 0);
            p0 = (byte[])a[0];
            string address = (string)a[1];
            z0ZzZzzpg cache = new z0ZzZzzpg(null);
            bool failed = !cache.z0zfk(p0);
            if (failed == true)
            {
                return null;
            }
            this.z0sdk().z0zfk(address);
            this.z0zfk(cache);
            for (int i = this.z0ndk.Count - 1; i >= 0; i--)
            {
                z0ZzZzlmg item = this.z0ndk[i];
                if ((z0ZzZzznh.z0kdk(item.z0jdk, (z0ZzZzznh)null) || item.z0jdk.z0zfk() == 0) && item.z0wdk?.z0hdk() == address)
                {
                    this.z0ndk[i] = this.z0sdk();
                    break;
                }
            }
            byte[] bs = this.z0ddk();
            a.Clear();
            a.Add(bs);
            return a.z0hdk();
        }

        /// <summary>
        /// 将外部的缓存数据添加到现有对象中来
        /// </summary>
        /// <param name="p0">缓存数据对象</param>
        public bool z0zfk( z0ZzZzzpg p0 )
        {
            if( p0 ==  null)
            {
                throw new ArgumentNullException( z0ZzZzwjf.z0mdk );
            }
            if (p0 == this)
            {
                throw new System.NotSupportedException( z0ZzZzmff.z0xsk );
            }
            lock( z0ZzZzzpg.z0ksk )
            {
                this.z0zdk = true;
                this.EnsureCurrentItemFirst();
                if( p0.settingTime > this.settingTime )
                {
                    this.cacheSetting = p0.cacheSetting;
                    this.settingTime = p0.settingTime;
                    this.settingAddress = p0.settingAddress;
                }
                this.z0gsk = DateTime.Now;
                this.z0sdk().z0sdk = DateTime.Now;
                bool changed = false;
                // 循环遍历外部的缓存数据中所有数据项目
                foreach( z0ZzZzlmg cache in p0.z0ndk)
                {
                    if( cache.z0zfk( this.z0sdk() ) )
                    {
                        continue;
                    }
                    bool found = false;
                    for( int index = this.z0ndk.Count - 1 ; index >= 0 ; index-- )
                    {
                        z0ZzZzlmg retu = this.z0ndk[ index ];
                        if( retu != this.z0sdk() && retu.z0zfk( cache ) )
                        {
                            found = true;
                            if( cache.z0edk > retu.z0edk )
                            {
                                changed = true;
                                this.z0ndk[ index ] = cache;
                            }
                            break;
                        }
                    }
                    if( found == false )
                    {
                        changed = true;
                        this.z0ndk.Add( cache );
                    }
                }
                // 删除无效的、重复的和过期的项目
                for( int index = this.z0ndk.Count - 1 ; index >= 0 ; index-- )
                {
                    z0ZzZzlmg retu = this.z0ndk[ index ];
                    if( z0ZzZzznh.z0kdk( retu.z0wdk , ( z0ZzZzznh )null ) || retu.z0wdk.z0zfk() == 0 )
                    {
                        this.z0ndk.RemoveAt( index );
                        continue;
                    }
                    if( retu != this.z0sdk() && z0ZzZzznh.z0kdk( retu.z0wdk , this.z0sdk().z0wdk ) )
                    {
                        this.z0ndk.RemoveAt( index );
                        continue;
                    }
                    bool duplicated = false;
                    foreach( z0ZzZzlmg other in this.z0ndk )
                    {
                        if( other != retu && retu.z0zfk( other ) )
                        {
                            this.z0ndk.RemoveAt( index );
                            duplicated = true;
                            break;
                        }
                    }
                    if( duplicated )
                    {
                        continue;
                    }
                    if( retu.z0sdk < DateTime.Now.AddHours( -24 ) )
                    {
                        this.z0ndk.RemoveAt( index );
                        break;
                    }
                }
                if( changed )
                {
                    this.z0ndk.Sort();
                }
            }
            return true;
        }//public bool z0zfk( z0ZzZzzpg p0 )

        /// <summary>
        /// 修改当前的缓存设置
        /// </summary>
        /// <param name="p0">缓存服务器设置</param>
        private void ApplySetting( object p0 )
        {
            lock( z0ksk )
            {
                if( p0 != null && ( p0 as z0ZzZzbmg ).z0nsk )
                {
                    this.cacheSetting = p0;
                    this.settingAddress = this.z0sdk().z0jdk;
                    this.settingTime = System.DateTime.Now;
                }
                else
                {
                    this.cacheSetting = null;
                    this.settingAddress = null;
                    this.settingTime = System.DateTime.MinValue;
                }
                this.z0gsk = DateTime.MinValue;
            }
        }

        /// <summary>
        /// 设置共享数据容器提供者
        /// </summary>
        /// <param name="p0"></param>
        public void z0zfk( z0ZzZzemg p0 )
        {
            this.sharedContainer = p0;
        }

        /// <summary>
        /// 移除项目
        /// </summary>
        /// <param name="p0"></param>
        /// <returns></returns>
        public bool z0zfk( int p0 )
        {
            lock( z0ZzZzzpg.z0ksk )
            {
                if( this.currentItem != null )
                {
                    foreach( z0ZzZzkmg record in this.currentItem.z0kdk)
                    {
                        if( this.currentItem.GetHashCode() + record.GetHashCode() == p0)
                        {
                            this.currentItem.z0kdk.Remove( record );
                            return true;
                        }
                    }
                }
                if( this.z0ndk == null )
                {
                    return false;
                }
                foreach( z0ZzZzlmg item in this.z0ndk)
                {
                    foreach( z0ZzZzkmg record in item.z0kdk)
                    {
                        if( item.GetHashCode() + record.GetHashCode() ==  p0)
                        {
                            item.z0kdk.Remove( record );
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 由于外部组件对象对缓存设置的修改而触发了该函数
        /// </summary>
        /// <param name="p0">外部组件对象</param>
        public void z0kdk( object p0 )
        {
            if( p0 == this.cacheSetting )
            {
                return;
            }
            z0ZzZzbmg setting = (z0ZzZzbmg)this.cacheSetting;
            if( setting == null || setting.z0lak )
            {
                this.ApplySetting( p0 );
            }
            setting = (z0ZzZzbmg)p0;
            if( setting != null && setting.z0nsk )
            {
                this.z0ldk();
            }
        }

        /// <summary>
        /// 处理提交的缓存数据
        /// </summary>
        /// <param name="p0">提交的数据</param>
        /// <returns>返回的缓存数据</returns>
        private byte[] ProcessUploadData( byte[] p0 )
        {
            return this.z0ldk( p0 );
        }

        /// <summary>
        /// 获得缓存上传地址
        /// </summary>
        /// <returns></returns>
        public string z0rdk()
        {
            return z0sdk()?.z0jdk?.z0hdk( );
        }

        public z0ZzZzlmg z0tdk()
        {
            return this.currentItem;
        }
	}
}
