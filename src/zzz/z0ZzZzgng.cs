/*
 * Keeps a licence session for this process: a pool of slots sized from a downloaded policy, each
 * claimed by a request key and kept for a 300-second window after its last acquisition, plus call
 * counters for each key. The main entry, z0zfk(z0mqj), refreshes the policy through RefreshPolicy
 * and drops expired slots. It then applies a ceiling of 4000 counter units per licence, and
 * finally reuses the key's slot, claims a free one or queues the key as waiting. Sessions move
 * between client and server as bytes written by z0zfk(BinaryWriter) and read back by the byte[]
 * constructor, and incoming sessions are folded in with MergeFrom or CopyFrom. The static default
 * instance is swapped under a lock on the type, while each session's own state is guarded by
 * lock(this).
 */
namespace zzz
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.IO;
	using System.Net;
	using System.Runtime.InteropServices;
	using System.Web;
    /// <summary>
    /// 与服务器通信的用户会话对象
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class  z0ZzZzgng
    {
        /// <summary>
        /// Counters for each request key, also held by that key's slot in z0wdk; an entry goes when
        /// its slot expires, and the map is rebuilt from the slots once it outgrows the slot count
        /// by 100.
        /// </summary>
        private readonly Dictionary<string, z0ZzZzfng> counters = new Dictionary<string, z0ZzZzfng>();

        /// <summary>
        /// 更新日期
        /// </summary>
        private DateTime refreshDeadline = System.DateTime.MaxValue;

        /// <summary>
        /// When set, RefreshPolicy's minimum interval between policy downloads drops to one second
        /// instead of z0ZzZzhmg.z0hdk seconds.
        /// </summary>
        public static bool z0jsk;

        /// <summary>
        /// Shared by every session and set through the static z0zfk(z0ZzZzboj).
        /// </summary>
        private static z0ZzZzboj context;

        /// <summary>
        /// Keys that found no free slot, used as a set whose values are all null; its size goes
        /// back to the caller in request.z0wdk and is held near slot count plus 100.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, string> pendingRequests = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// 用户控制策略
        /// </summary>
        private z0ZzZzbmg policy = null;

        /// <summary>
        /// 最近一次获取授权的时间
        /// </summary>
        private DateTime lastAcquireTime = System.DateTime.MinValue;

        /// <summary>
        /// 随机种子
        /// </summary>
        public static readonly int z0ssk;

        /// <summary>
        /// z0zfk(byte[]) stamps an incoming session's copy with this session's device, and
        /// z0ldk(string) copies it back from the server's reply; a null value is serialized as an
        /// empty string.
        /// </summary>
        public string z0ask = null;

        /// <summary>
        /// Working licence count: reset from the policy on every request, then lowered by one per
        /// minute past refreshDeadline; -1 marks it as used up, and 0 means no request has set it
        /// yet.
        /// </summary>
        private int licenseCount = 0;


        private bool forceRefresh = false;

        /// <summary>
        /// Slot pool; when a policy is applied it holds 1.5 times the policy count, and the extra
        /// slots carry z0sdk = true.
        /// </summary>
        private readonly List<z0ZzZzdmg> items = new List<z0ZzZzdmg>();

        /// <summary>
        /// 自定义序列化数据加密解密回调函数
        /// </summary>
        public z0oqj z0rsk = null;

        /// <summary>
        /// 缺省实现
        /// </summary>
        private static z0ZzZzgng defaultInstance;

        private DateTime lastErrorTime = DateTime.Now;

        /// <summary>
        /// 下载策略数据时使用的策略类型
        /// </summary>
        private z0pqj updateMode = z0pqj.z0ldk;

        /// <summary>
        /// 记录编号
        /// </summary>
        private int recordCounter = 0;

        /// <summary>
        /// 上次策略请求时间
        /// </summary>
        private DateTime lastPolicyRequestTime = System.DateTime.MinValue;

        /// <summary>
        /// 自定义更新策略请求
        /// </summary>
        public z0uqj z0psk = null;

        /// <summary>
        /// 最近一次请求
        /// </summary>
        private z0mqj lastRequest = null;

        /// <summary>
        /// 编号
        /// </summary>
        private readonly int instanceId = 0;

        /// <summary>
        /// True for sessions built from a policy in memory; they skip RefreshPolicy, UploadSession
        /// and the licence-count decay, and z0zfk(byte[]) only merges incoming data into them.
        /// </summary>
        private readonly bool isLocalMode = false;

        /// <summary>
        /// 是否主动从策略服务器更新了策略
        /// </summary>
        public bool z0vsk = false;

        /// <summary>
        /// 是否从扩展文件恢复的会话对象
        /// </summary>
        private bool restoredFromFile;

        /// <summary>
        /// 策略访问地址
        /// </summary>
        public string z0xsk = null;

        /// <summary>
        /// 设备标识
        /// </summary>
        private readonly string deviceId = null;

        /// <summary>
        /// 缺省请求对应的记录
        /// </summary>
        private volatile z0ZzZzdmg defaultItem = null;

        /// <summary>
        /// 授权策略的访问地址
        /// </summary>
        private string policyUrl = null;

        /// <summary>
        /// 转换策略数据的回调函数
        /// </summary>
        public z0iqj z0jak = null;

        /// <summary>
        /// 导致授权策略无效的消息
        /// </summary>
        private string invalidMessage;

        /// <summary>
        /// Id slot carried in the serialized form: z0zfk(byte[]) stamps it with this session's id,
        /// and z0ldk(string) copies it back from the reply.
        /// </summary>
        public int z0gak;

        /// <summary>
        /// 策略数据
        /// </summary>
        private z0ZzZzemg policySource = null;

        /// <summary>
        /// 描述授权用户
        /// </summary>
        public static readonly string z0dak;

        private string DecodeText()
        {
            string text = z0ZzZzrff.z0xdk;
            byte[] bytes = System.Convert.FromBase64String(text);
            for (int i = 0; i < 4; ++i)
            {
                bytes[i] = (byte)(bytes[i] ^ (152 + i));
            }
            text = System.Text.Encoding.UTF8.GetString(bytes);
            return text;
        }

        /// <summary>
        /// 产生上传到授权服务器的请求数据
        /// </summary>
        /// <returns></returns>
        public string z0zfk(System.Collections.IDictionary parameters = null)
        {
            // Builds the report text with the writer overload below, passing any extra parameters
            // through; z0qdk is set on the new writer before anything is written.
            z0ZzZzvij writer = new z0ZzZzvij();
            writer.z0qdk = true;
            this.z0zfk(writer, parameters);
            // The text is captured before writer.z0zfk() runs on the writer.
            string text = writer.ToString();
            writer.z0zfk();
            return text;
        }
        /// <summary>
        /// Stores the shared context for all sessions; no lock is taken here.
        /// </summary>
        public static void z0zfk(z0ZzZzboj value)
        {
            context = value;
        }

        /// <summary>
        /// Joins the session id and the device id with the z0ZzZzbkf.z0tsk separator between them.
        /// </summary>
        public override string ToString()
        {
            return z0qdk().ToString() + z0ZzZzbkf.z0tsk + z0odk();
        }


        /// <summary>
        /// Returns a blank request whose status starts as Pending and whose slot index is -1.
        /// </summary>
        public z0mqj z0ldk()
        {
            return new z0mqj();
        }

        /// <summary>
        /// Runs once per process, so every session made by the parameterless constructor shares the
        /// id z0ssk and the device text z0dak, which is the machine name and user name joined by
        /// z0ZzZzyff.z0ldk.
        /// </summary>
        static z0ZzZzgng()
        {
            defaultInstance = (null);
            context = null;
            z0jsk = false;
            z0ssk = CreateSeed();
            z0dak = (System.Environment.MachineName + z0ZzZzyff.z0ldk) + System.Environment.UserName;
        }

        /// <summary>
        /// Clears expired configuration instances
        /// </summary>
        private bool ClearExpiredItems()
        {
            // Looks only at slots owned by this session's id. Live slots push lastAcquireTime
            // forward to the latest acquisition, and expired slots lose their counter entry and
            // are reset through z0kdk(). Returns true if any slot was reset.
            bool removed = (false);
            System.DateTime now = (System.DateTime.Now);
            lock (this)
            {
                for (int index = items.Count - 1; index >= 0; --index)
                {
                    z0ZzZzdmg item = items[index];
                    if (item.z0qdk == z0qdk())
                    {
                        if (item.z0zfk(now))
                        {
                            // lastAcquireTime feeds UpdateRequestMessage, which tells a queued
                            // caller how long is left until that slot's 300-second window ends.
                            if (lastAcquireTime < item.z0gdk)
                            {
                                lastAcquireTime = item.z0gdk;
                            }
                        }
                        else
                        {
                            if (null != item.z0tdk)
                            {
                                counters.Remove(item.z0tdk);
                            }
                            item.z0kdk();
                            removed = (true);
                        }
                    }
                }
            }
            return removed;
        }
        /// <summary>
        /// Policy id z0oak, or 0 when there is no policy; MergeFrom and CopyFrom compare these ids
        /// to decide whether two sessions can be merged.
        /// </summary>
        private int GetPolicyId()
        {
            return ((policy == null) ? (0) : policy.z0oak);
        }


        /// <summary>
        /// Returns the process-wide default session, which stays null until one of the static
        /// setters runs.
        /// </summary>
        public static z0ZzZzgng z0hdk()
        {
            return defaultInstance;
        }

        /// <summary>
        /// A client of the licence server for this process: its id is the process seed z0ssk and
        /// its device is the local account z0dak.
        /// </summary>
        public z0ZzZzgng()
        {
            this.instanceId = z0ssk;
            this.deviceId = z0dak;
        }

        /// <summary>
        /// A local session over a policy read from a licence source; it does not talk to the
        /// server (isLocalMode).
        /// </summary>
        public z0ZzZzgng(z0ZzZzbmg newPolicy, int id, string device)
        {
            this.isLocalMode = true;
            this.policy = newPolicy;
            this.instanceId = id;
            this.deviceId = device;
        }

        /// <summary>
        /// Reads a session in the byte layout z0zfk(BinaryWriter) writes.
        /// </summary>
        public z0ZzZzgng(byte[] data)
        {
            // Null or empty input leaves every field at its default, so policy stays null and
            // NeedsPolicyDownload returns false for such a session.
            if (data == null || data.Length == 0)
            {
                return;
            }
            // Fields are read in exactly the order z0zfk(BinaryWriter) writes them. A change on
            // one side must be made on the other, or every later field reads the wrong bytes.
            // Strings that were null on write come back as empty strings, not null.
            using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
            {
                this.updateMode = (z0pqj)reader.ReadByte();
                // The policy block is length-prefixed, so z0ZzZzbmg.z0zfk receives only its own
                // bytes.
                int length = reader.ReadInt32();
                this.policy = z0ZzZzbmg.z0zfk(reader.ReadBytes(length));
                this.invalidMessage = reader.ReadString();
                this.instanceId = reader.ReadInt32();
                this.deviceId = reader.ReadString();
                this.z0gak = reader.ReadInt32();
                this.z0ask = reader.ReadString();
                this.z0xsk = reader.ReadString();
                // An item count follows, and then each item reads its own fields from the same
                // reader.
                int count = reader.ReadInt32();
                for (int index = 0; index < count; index++)
                {
                    z0ZzZzdmg item = new z0ZzZzdmg();
                    item.z0zfk(reader);
                    this.items.Add(item);
                }
            }
        }

        private void UploadSession(z0ZzZzgng session)
        {
            // Sends a freshly downloaded session upstream after a successful acquire; it is
            // skipped in local mode and when RefreshPolicy returned nothing.
            if ((!isLocalMode) && (session != null))
            {
                UploadData(session.ToBytes());
            }
        }

        // 将一个时间周期转换为字符串
        private static string FormatRemaining(System.TimeSpan span)
        {
            // Renders the remaining seconds against the 300-second window through z0ZzZzmmg.z0zfk,
            // with 50 as its third argument.
            return z0ZzZzmmg.z0zfk(((double)300), span.TotalSeconds, 50);
        }

        internal void z0zfk(z0pqj mode)
        {
            // Sets the mode that is written as the first byte of the serialized form.
            updateMode = (mode);
        }

        public static void z0zfk(z0ZzZzemg source)
        {
            // Replaces the default with a local session over the source's policy, with id 0 and no
            // device; a null source leaves no default at all.
            lock (typeof(z0ZzZzgng))
            {
                defaultInstance = (null);
                if (source != null)
                {
                    z0ZzZzbmg newPolicy = (z0ZzZzbmg)source.z0qdk();
                    defaultInstance = (new z0ZzZzgng(newPolicy, 0, (string)null));
                }
            }
        }

        /// <summary>
        /// 强制更新状态
        /// </summary>
        public void z0gdk()
        {
            this.forceRefresh = (true);
        }

        /// <summary>
        /// 合并另一个会话对象的授权记录
        /// </summary>
        private void MergeFrom(z0ZzZzgng other, bool force = false)
        {
            // Folds another session's claimed slots into this session's free slots, and does
            // nothing when the policy ids differ. With force, it first resets its own slots whose
            // owner id matches any claimed slot of other, and then copies any keyed slot of other.
            // Without force, it resets its slots owned by other's id and copies only other's keyed
            // slots stamped with that id. Each copy passes a free local slot to
            // otherItem.z0zfk(item).
            if (other == null)
                throw new System.ArgumentNullException(z0ZzZzxkf.z0aak);
            if (other == this)
                throw new System.ArgumentException(z0ZzZzhkf.z0xdk);
            bool mismatch = (GetPolicyId() != other.GetPolicyId());
            if (mismatch)
            {
                // 两个策略文件不匹配，不进行合并
            }
            else
            {
                // Other's expired slots are cleared first so they are not carried over.
                other.ClearExpiredItems();
                lock (this)
                {
                    if (force)
                    {
                        // 按照强制更新处理
                        System.Collections.Generic.Dictionary<long, object> handledIds = new System.Collections.Generic.Dictionary<long, object>();
                        foreach (z0ZzZzdmg otherItem in other.items)
                        {
                            if ((otherItem.z0ldk() == false) && (handledIds.ContainsKey(otherItem.z0qdk) == false))
                            {
                                handledIds.Add(otherItem.z0qdk, null);
                                foreach (z0ZzZzdmg item in items)
                                {
                                    if (item.z0qdk == otherItem.z0qdk)
                                    {
                                        item.z0kdk();
                                    }
                                }
                            }
                        }

                        foreach (z0ZzZzdmg otherItem in other.items)
                        {
                            if ((null != otherItem.z0tdk) && !otherItem.z0ldk())
                            {
                                bool found = (false);
                                foreach (z0ZzZzdmg item in items)
                                {
                                    if (item.z0ldk())
                                    {
                                        found = (true);
                                        otherItem.z0zfk(item);
                                        break;
                                    }
                                }
                                // When no free local slot is left, the rest of other's slots are
                                // not copied.
                                if (!found)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {

                        // Resets the local slots owned by other's session id before taking its
                        // records.
                        foreach (z0ZzZzdmg item in items)
                        {
                            if (item.z0qdk == other.z0qdk())
                            {
                                item.z0kdk();
                            }
                        }

                        // 检查缺省项目
                        foreach (z0ZzZzdmg otherItem in other.items)
                        {
                            // In this branch, only keyed slots stamped with other's own session id
                            // are copied.
                            if (otherItem.z0tdk != null && otherItem.z0qdk == other.z0qdk())
                            {
                                bool found = false;
                                foreach (z0ZzZzdmg item in items)
                                {
                                    if (item.z0ldk())
                                    {
                                        otherItem.z0zfk(item);
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the update mode last set by z0zfk(z0pqj) or z0ldk(string).
        /// </summary>
        internal z0pqj z0fdk_jiejie20250110151206()
        {
            return updateMode;
        }

        public void z0ddk()
        {
            // Replaces every slot with the object its z0zfk() returns, keeping the order; no lock
            // is taken here.
            z0ZzZzdmg[] oldItems = items.ToArray();
            items.Clear();
            foreach (z0ZzZzdmg item in oldItems)
            {
                items.Add(item.z0zfk());
            }
        }

        /// <summary>
        /// Returns {licenseCount, max(active slots, calls/4000), active slots, calls}, counting
        /// only slots whose z0ldk() is false and leaving out the default record. Example: 3 active
        /// slots with 9000 calls give 9000/4000 = 2, so the second entry is 3; with 20000 calls it
        /// becomes 5.
        /// </summary>
        private object GetUsageState()
        {
            object result = (null);
            int totalCount = licenseCount;
            int activeCount = 0;
            int callCount = 0;
            foreach (z0ZzZzdmg item in items)
            {
                if (item.z0ldk() == false)
                {
                    activeCount++;
                    callCount += item.z0edk;
                }
            }
            int activeItems = activeCount;
            int totalCalls = callCount;
            callCount = callCount / 4000;
            activeCount = System.Math.Max(activeCount, callCount);
            result = (new object[]
              {
                totalCount,
                activeCount,
                activeItems, totalCalls
               });
            return result;
        }

        /// <summary>
        /// Copy token data from other instance
        /// </summary>
        /// <param name="other">Other sesssion instance</param>
        private void CopyFrom(z0ZzZzgng other)
        {
            // Takes over other's state. With equal policy ids, this session's slots are first
            // merged into other and this session then adopts other's slot list. With different
            // ids, it adopts other's policy, message and slots outright. In both cases the two
            // sessions end up holding the same slot objects.
            if (other == null)
                throw new System.ArgumentNullException(z0ZzZzmhf.z0wdk);
            if (other == this)
                throw new System.ArgumentException(z0ZzZzqlf.z0usk);

            lock (this)
            {
                other.ClearExpiredItems();

                if (GetPolicyId() == other.GetPolicyId())
                {
                    // 相同策略类型
                    other.MergeFrom(this);
                    items.Clear();
                    items.AddRange(other.items);
                }
                else
                {
                    // 策略类型不匹配，不能合并
                    invalidMessage = (other.invalidMessage);
                    policy = (other.policy);
                    items.Clear();
                    items.AddRange(other.items);
                }
            }
        }

        /// <summary>
        /// Subtracts the character codes of a new GUID string from the clock ticks and truncates
        /// the result to int, so the id depends on both the time and a random GUID.
        /// </summary>
        private static int CreateSeed()
        {
            long seed = (((System.DateTime)System.DateTime.Now).Ticks);
            string text = (System.Guid.NewGuid().ToString());
            for (int index = 0; index < text.Length; ++index)
            {
                seed = seed - ((long)(text[index]));
            }
            return (int)seed;
        }

        /// <summary>
        /// 计算策略到期时的剩余比例
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static double z0zfk(z0ZzZzdmg item)
        {
            // Fraction of the 300-second window still left after the slot's last acquisition
            // z0gdk. Sixty seconds after it gives 240/300 = 0.8, and the value goes negative once
            // the window has passed. A null slot gives 0.
            if (item == (null))
            {
                return 0;
            }
            else
            {
                System.DateTime expireTime = item.z0gdk.AddSeconds(((double)300));
                return ((expireTime - System.DateTime.Now).TotalSeconds / ((double)300));
            }
        }

        /// <summary>
        /// Session id, compared against each slot's owner id z0qdk.
        /// </summary>
        internal int z0qdk()
        {
            return instanceId;
        }

        /// <summary>
        /// Loads a session through the z0psk callback, copies it in, then hands this session's
        /// bytes to z0jak; it does nothing in local mode or without z0psk.
        /// </summary>
        private void ReloadPolicy()
        {
            if (isLocalMode)
                return;
            if (null != z0psk)
            {
                byte[] data = z0psk();
                z0ZzZzgng session = new z0ZzZzgng(data);
                this.CopyFrom(session);
                if (null != z0jak)
                {
                    byte[] buffer = ToBytes();
                    z0jak(buffer);
                }
            }
        }

        /// <summary>
        /// 导致授权策略无效的消息
        /// </summary>
        public string z0edk()
        {
            return invalidMessage;
        }

        /// <summary>
        /// Applies a new policy only if it differs both by reference and by id z0oak, then rebuilds
        /// the pool. Example: a policy count of 10 gives (int)(10 * 1.5) = 15 slots; indexes 0-9
        /// are normal and 10-14 are marked z0sdk, which makes a request landing there Pending. A
        /// count of 0 leaves the pool empty. The decay deadline is cleared, so the full count
        /// applies again.
        /// </summary>
        public bool z0zfk(z0ZzZzbmg newPolicy)
        {
            if (newPolicy == (null) || policy == newPolicy)
            {
                return (false);
            }
            if (policy !=null && policy.z0oak == newPolicy.z0oak)
            {
                return (false);
            }
            refreshDeadline = System.DateTime.MaxValue;
            lock (this)
            {
                policy = newPolicy;
                items.Clear();
                if (policy.z0gak > 0)
                {
                    int total = (int)(policy.z0gak * 1.5f);
                    for (int index = 0; index < total; ++index)
                    {
                        z0ZzZzdmg item = (new z0ZzZzdmg());
                        item.z0sdk = (index >= policy.z0gak);
                        items.Add(item);
                    }
                }
            }
            return (true);
        }

        // 更新策略来源信息
        private void UpdateRequestMessage(z0mqj request, int seconds = 0)
        {
            // A positive seconds value is passed for the TooManyConnections case; the message then
            // carries request.z0wdk and that wait.
            if (seconds > 0)
            {
                request.z0qdk = (new z0ZzZzznh(string.Format(z0ZzZzgmg.z0dsk(), request.z0wdk, seconds), false));
                return; // 如果是错误信息无需附加其他策略提示
            }
            // Otherwise, the message shows the seconds until the latest acquisition's 300-second
            // window ends, floored at 0; an acquisition 200 seconds ago gives 100.
            if (lastAcquireTime != System.DateTime.MinValue)
            {
                System.TimeSpan remaining = ((System.DateTime)lastAcquireTime.AddSeconds(((double)300))) - System.DateTime.Now;
                request.z0qdk = (new z0ZzZzznh(string.Format(z0ZzZzgmg.z0dsk(), request.z0wdk, Convert.ToInt32((((double)remaining.TotalSeconds) > (double)0) ? remaining.TotalSeconds : 0)), false));
            }
        }

        public void z0rdk()
        {
            // Releases everything: counters are emptied, each slot is reset and stamped with the
            // current time, its call count and text fields are cleared, and lastAcquireTime is
            // forgotten.
            lastAcquireTime = System.DateTime.MinValue;
            lock (this)
            {
                counters.Clear();
                foreach (z0ZzZzdmg item in items)
                {
                    item.z0kdk();
                    item.z0gdk = System.DateTime.Now;
                    item.z0rdk = null;
                    item.z0edk = 0;
                    item.z0adk = null;
                }
            }
        }

        /// <summary>
        /// Returns the live slot list itself, not a copy.
        /// </summary>
        public List<z0ZzZzdmg> z0tdk(){
            return items;
        }

        /// <summary>
        /// 清除过期的配置
        /// </summary>
        /// <returns> 如果清除了至少一个过期记录，则返回true </returns>
        private bool RemoveExpiredItems()
        {
            // Unlike ClearExpiredItems, this checks slots of every owner id, skips slots whose
            // z0ldk() is already true, and leaves lastAcquireTime alone.
            bool removed = (false);
            System.DateTime now = (System.DateTime.Now);
            lock (this)
            {
                for (int index = items.Count - 1; index >= 0; --index)
                {
                    z0ZzZzdmg item = items[index];
                    if (!item.z0ldk() && !item.z0zfk(now))
                    {
                        bool hasKey = null != item.z0tdk;
                        if (hasKey)
                        {
                            counters.Remove(item.z0tdk);
                        }
                        item.z0kdk();
                        removed = (true);
                    }
                }
            }
            return removed;
        }

        /// <summary>
        /// The request most recently passed to z0zfk(z0mqj).
        /// </summary>
        public z0mqj z0udk()
        {
            return lastRequest;
        }

        public void z0idk()
        {
            // When a policy source is set, calls its z0idk, raises z0ZzZzemg.z0jsk and applies the
            // policy the source returns from z0zfk(true).
            if (null != policySource)
            {
                policySource.z0idk();
                z0ZzZzemg.z0jsk = (true);
                this.z0zfk((z0ZzZzbmg)policySource.z0zfk(true));
            }
        }

        /// <summary>
        /// 将授权策略数据上传到网络服务器获得服务器馈赠一个新的策略授权数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] z0zfk(byte[] data)
        {
            // In network mode, an incoming session is used only if its policy asks for a download
            // (NeedsPolicyDownload). It is stamped with this session's id and device, merged with
            // any custom session from z0psk under force, and then merged with this session. The
            // result replaces this session's slots, and also its policy when the id changed. Every
            // other network-mode input returns null.
            if (!isLocalMode)
            {
                z0ZzZzemg.z0jsk = false;
                if (policySource != null)
                {
                    policySource.z0kdk(false);
                }
                if (restoredFromFile)
                {
                    restoredFromFile = false;
                    policy = null;
                }
                z0ZzZzemg.z0jsk = false;
                z0ZzZzgng received = new z0ZzZzgng(data);
                if (received.NeedsPolicyDownload())
                {
                    received.z0gak = z0qdk();
                    received.z0ask = z0odk();
                    lock (this)
                    {
                        z0ZzZzgng custom = (null);
                        // 提交自定义策略
                        if (null != z0psk)
                        {
                            byte[] customData = z0psk();
                            if (customData != (null) && customData.Length > 0)
                            {
                                custom = new z0ZzZzgng(customData);
                                // The custom data is merged first, and this session's own claims
                                // then fill whatever free slots remain.
                                received.MergeFrom(custom, true);
                            }
                        }
                        received.MergeFrom(this);

                        // 会导致序列号改变的情况
                        //   1. 策略服务器重启后重新创建
                        //   2. 数据库中有新的产品升级时
                        if (GetPolicyId() != received.GetPolicyId())
                        {
                            // 更新序列号
                            invalidMessage = received.invalidMessage;
                            policy = received.policy;
                            if (policy != (null))
                            {
                                // Appends z0ZzZzgmg.z0psk() to the policy's z0kak text; when z0kak
                                // is missing, the result is just that suffix.
                                policy.z0kak = new z0ZzZzznh(policy.z0kak?.z0hdk() + z0ZzZzgmg.z0psk(), false);
                            }
                        }

                        items.Clear();
                        items.AddRange(received.items);
                        byte[] result = received.ToBytes();
                        if (null != z0jak)
                        {
                            z0jak(result);
                        }
                        // Starts a 24-hour window; after it ends, each request's licence count
                        // drops by one per minute until another call like this one succeeds.
                        refreshDeadline = (System.DateTime.Now.AddHours(24));
                        z0vsk = (true);
                        return result;
                    }
                }
            }
            else
            {
                // Local mode only merges the incoming slots and returns this session's own bytes.
                z0ZzZzgng received = new z0ZzZzgng(data);
                this.MergeFrom(received);
                byte[] result = ToBytes();
                return result;
            }
            return null;
        }

        internal string z0odk()
        {
            return deviceId;
        }

        /// <summary>
        /// Text of the policy's z0kak, or null when the policy or z0kak is missing.
        /// </summary>
        public string z0pdk()
        {
            return policy?.z0kak?.z0hdk();
        }

        /// <summary>
        /// Tries the z0jak callback first, then policyUrl through the z0ZzZzsng handler when
        /// z0ZzZzsng.z0ldk() is true, and otherwise a WebClient POST. Any exception is logged
        /// through z0ZzZzbij and gives false, and the method also returns false when neither a
        /// callback nor an address is set.
        /// </summary>
        private bool UploadData(byte[] data)
        {
            try
            {
                if (z0jak != null)
                {
                    z0jak(data);
                    return true;
                }
                else if ((policyUrl != null) && (policyUrl.Length > 0))
                {
                    if (z0ZzZzsng.z0ldk())
                    {
                        z0ZzZzsng.z0zfk().z0zfk(policyUrl, data);
                        return (true);
                    }
                    else
                    {
                        WebClient client = new WebClient();
                        try
                        {
                        client.UploadData(policyUrl, data);
                        return (true);
                        }
                        finally { if (client!=null)client.Dispose(); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // 上传失败
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 判断是否需要下载更新策略类
        /// </summary>
        /// <returns></returns>
        private bool NeedsPolicyDownload()
        {

            // A session needs a download only when it holds a policy whose z0nsk flag is set.
            return policy != null && policy.z0nsk;
        }

        /// <summary>
        /// 直接从授权服务器更新策略授权数据
        /// </summary>
        /// <returns></returns>
        private byte[] DownloadPolicy()
        {
            // Follows the same order as UploadData (z0psk, then the handler, then a WebClient GET)
            // and returns null on failure or when nothing is configured.
            try
            {
                if (z0psk != null)
                {
                    return z0psk();
                }
                else if ((policyUrl != null) && (policyUrl.Length > 0))
                {
                    if (z0ZzZzsng.z0ldk())
                    {
                        return z0ZzZzsng.z0zfk().z0zfk(policyUrl, (byte[])null);
                    }
                    else
                    {
                    WebClient client = new WebClient();
                        try
                        {
                        return client.DownloadData(policyUrl);
                        }
                        finally { if (client!=null)client.Dispose(); }
                    }
                }
            }
            catch (System.Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
            }
            return null;
        }

        /**
         * 产生将被序列化的数据源
         */
        public void z0zfk(z0ZzZztpj writer, System.Collections.IDictionary parameters=null)
        {
            // The format used for every timestamp below is rebuilt from a Base64 constant by
            // XOR-ing its first 19 bytes with 204 and rising values.
            string format = z0ZzZzvzg.z0udk;
            byte[] formatBytes = System.Convert.FromBase64String(format);
            for (int index = 0; index < 19; ++index)
            {
                formatBytes[index] = (byte)(formatBytes[index] ^ (204 + index));
            }
            format = System.Text.Encoding.UTF8.GetString(formatBytes);
            z0ZzZzdmg[] snapshot = null;
            // Slots are copied under the lock, so the report works from a fixed snapshot while
            // requests keep changing the list.
            lock (this)
            {
                snapshot = items.ToArray();
            }
            writer.z0lw(null);
            writer.z0jw(z0ZzZzvlf.z0zak, z0ZzZzvff.z0hsk);
            // recordCounter goes up by one per report, so successive reports carry different
            // sequence numbers.
            writer.z0jw(z0ZzZzfjf.z0psk, System.Convert.ToString(recordCounter++));
            // 向缓冲区准备设备数据
            writer.z0jw(z0ZzZzdkf.z0gak, deviceId);
            writer.z0jw(z0ZzZzelf.z0msk, z0ZzZzemg.z0ydk());
            writer.z0jw(z0ZzZzdlf.z0csk, z0ZzZzemg.z0udk());
            writer.z0jw(z0ZzZzigf.z0udk, System.DateTime.Now.ToString(format));

            int unlimited = 99999;
            // Local mode reports the policy count, otherwise the working count after decay. A
            // working count of 0 falls back to the policy count. A count of -1 skips counting and
            // the ratio fields.
            // A session that holds no policy yet (nothing was downloaded) counts a policy of 0.
            int policyCount = policy == null ? 0 : policy.z0gak;
            // A network session that has served no request still has licenseCount 0, so it reports
            // its policy count.
            int total = isLocalMode ? policyCount : licenseCount;
            if (total == 0)
            {
                total = policyCount;
            }

            // 当前时间作为基准
            System.DateTime now = System.DateTime.Now;
            List<z0ZzZzdmg> activeItems = new List<z0ZzZzdmg>();
            int callCount = 0;
            int busyCount = 0;
            // Active slots are those not free that still pass z0zfk(now); they are gathered only
            // when total is positive.
            if (0 < total && total < int.MaxValue)
            {
                foreach (z0ZzZzdmg item in snapshot)
                {
                    if (!item.z0ldk() && item.z0zfk(now))
                    {
                        activeItems.Add(item);
                        callCount += item.z0edk;
                    }
                }
            }

            // 添加缺省调用数据
            z0ZzZzdmg defaultRecord = defaultItem;
            // The default record's calls are always added; when there is no default record and
            // total is nonzero, a marker field is written instead.
            if (defaultRecord != null)
            { callCount += defaultRecord.z0edk; }
            else if (int.MaxValue != total && 0 != total)
            {
                writer.z0jw(z0ZzZzkgf.z0wak, z0ZzZzqhf.z0csk);
            }

            // 将策略数据传回
            if (total > 0)
            {
                // Reports calls against capacity: a total of 10 gives a capacity of 40000, so 9000
                // calls are written as 9000 against 40000.
                writer.z0jw(z0ZzZzslf.z0vdk, z0ZzZzujf.z0osk + System.Convert.ToString(callCount) + z0ZzZzlff.z0wak
                  + Convert.ToString(total == int.MaxValue ? unlimited : total * 4000));
                writer.z0jw(z0ZzZztxg.z0bdk, z0ZzZzmmg.z0zfk(((double)(total * 4000)), ((double)busyCount), 50));
            }
            // 上传授权策略的并发线程的报告，供授权策略服务器动态控制
            writer.z0jw(z0ZzZznzg.z0qak, z0ZzZztzg.z0gsk + ((int)(total * 1.5f)).ToString()
              + z0ZzZzylf.z0wdk + ((int)(total * 1.5f * 4000f)).ToString());
            // 上传授权策略的调用次数，供授权策略服务器分析
            writer.z0jw(z0ZzZzxgf.z0ndk, z0ZzZzujf.z0osk + activeItems.Count.ToString() + z0ZzZzlff.z0wak
              + Convert.ToString(total == int.MaxValue ? unlimited : total));
            // The active-slot ratio is written only for a positive total.
            if (total > 0)
            {
                writer.z0jw(z0ZzZzehf.z0kqk, z0ZzZzmmg.z0zfk(((double)total),
                  ((double)activeItems.Count), 50));
            }

            // Environment fields follow: z0ZzZzwmg.z0ldk().Name, the runtime version and the OS
            // version.
            writer.z0jw(z0ZzZzwhf.z0wsk, z0ZzZzwmg.z0ldk().Name);
            writer.z0jw(z0ZzZzjdf.z0fak, System.Environment.Version.ToString());
            writer.z0jw(z0ZzZzojf.z0hdk, System.Environment.OSVersion.ToString());
            // 添加自定义的参数
            if( parameters != null ) {
                // Every key and value must be a string; any other type fails the cast with
                // InvalidCastException.
                System.Collections.IEnumerator keys = parameters.Keys.GetEnumerator();
                try {
                    while( keys.MoveNext() ) {
                        string key = (string)keys.Current;
                        writer.z0jw(key, (string)parameters[key]);
                    }
                } finally { IDisposable disposable=keys as IDisposable;if(disposable!=null)disposable.Dispose(); }
            }
            // 上传的域名地址
            string url = policy?.z0kak?.z0hdk();
            if( ( url != null ) && ( url.Length > 0 ) ) {
                writer.z0jw(z0ZzZzjhf.z0sak_jiejie20250110151206, url);
            }
            // The default record goes first in the list but is not counted in otherCount.
            if (defaultRecord != null)
                activeItems.Insert(0, defaultRecord);
            if (activeItems.Count > 0)
            {
                int otherCount = 0;
                writer.z0fw(z0ZzZzokf.z0nsk);
                writer.z0hw();
                foreach (z0ZzZzdmg item in activeItems)
                {
                    if (item != defaultRecord) otherCount++;
                    writer.z0lw(null);
                    string client = item.z0tdk;
                    // When the slot was claimed from a different, non-empty device, that device is
                    // put before the key, joined by the z0ZzZzyff.z0ldk separator.
                    if( item.z0ydk != null &&
                      item.z0ydk.Length > 0 &&
                      item.z0ydk != ( z0odk() ) ) {
                        // 附加一个设备信息
                        client = item.z0ydk + z0ZzZzyff.z0ldk + client;
                    }
                    // Expiry is the last acquisition plus 300 seconds; remaining is written both
                    // as whole seconds and through FormatRemaining.
                    System.DateTime expireTime = item.z0gdk.AddSeconds( ((double)300) );
                    System.TimeSpan remaining = expireTime - now;
                    // 授权时间状态
                    writer.z0jw( z0ZzZzwgf.z0dsk, client );
                    writer.z0jw( z0ZzZzahf.z0kak, item.z0ydk );
                    writer.z0jw( z0ZzZzpzg.z0odk, item.z0udk );
                    writer.z0jw( z0ZzZzlgf.z0hdk, item.z0ddk.ToString( format ) );
                    writer.z0jw( z0ZzZzfgf.z0sqk, expireTime.ToString( format ) ); // 过期时间
                    writer.z0jw( z0ZzZzdjf.z0isk, System.Convert.ToInt32( remaining.TotalSeconds ).ToString() );
                    writer.z0jw( z0ZzZzjff.z0qdk, FormatRemaining( remaining ) );
                    writer.z0jw( z0ZzZzegf.z0ddk, item.z0adk );
                    writer.z0jw( z0ZzZzlff.z0bdk, item.z0gdk.ToString( format ) );// 获取时间
                    writer.z0jw( z0ZzZzskf.z0udk, item.z0rdk );
                    writer.z0jw( z0ZzZzrlf.z0oqk, item.z0edk.ToString() ); // 调用计数
                    writer.z0jw( z0ZzZzolf.z0qak, item.z0jdk );
                    // This hash code is the handle that z0zfk(int) accepts to drop the slot.
                    writer.z0jw( z0ZzZzjzg.z0hak, item.GetHashCode().ToString() );
                    writer.z0kw();
                }
                writer.z0zq();
                writer.z0gw();
                // The active-count field is written again after the list, this time with the count
                // that leaves out the default record.
                writer.z0jw(z0ZzZzxgf.z0ndk, z0ZzZzujf.z0osk + otherCount.ToString() + z0ZzZzlff.z0wak
                            + Convert.ToString(total == int.MaxValue ? unlimited : total));
            }

            // Closes the report opened by z0lw(null) at the top, the same pairing each record
            // uses.
            writer.z0kw();
        }

        /// <summary>
        /// 根据编号清除内存中的授权许可
        /// </summary>
        /// <param name="hashCode"></param>
        public bool z0zfk(int hashCode)
        {
            // Removes the first slot, scanning from the end, whose hash code matches; the slot's
            // counter entry is left in place.
            lock (this)
            {
                for (int index = items.Count - 1; index >= 0; --index)
                {
                    if (items[index].GetHashCode() == hashCode)
                    {
                        items.RemoveAt(index);
                        return (true);
                    }
                }
            }
            return (false);
        }

        public static void z0zfk(string url)
        {
            // Replaces the default with a network session that downloads its policy from url.
            lock (typeof(z0ZzZzgng))
            {
                defaultInstance = new z0ZzZzgng();
                defaultInstance.policyUrl = url;
            }
        }
        /// <summary>
        /// Seconds left in the slot's 300-second window; 60 seconds after acquisition gives 240,
        /// and a null slot gives 0.
        /// </summary>
        public static double z0ldk(z0ZzZzdmg item)
        {
            if (item == (null))
            {
                return 0;
            }
            else
            {
                System.DateTime expireTime = item.z0gdk.AddSeconds(((double)300));
                return ((expireTime - System.DateTime.Now).TotalSeconds);
            }
        }

        private byte[] ToBytes()
        {
            var stream = new MemoryStream();
            this.z0zfk(new BinaryWriter(stream));
            byte[] result = stream.ToArray();
            stream.Close();
            return result;
        }

        internal void z0zfk(BinaryWriter writer)
        {
            // The whole write holds lock(this), so the slot list cannot change while it is
            // written; null strings are written as empty strings so that ReadString can read them
            // back.
            lock (this)
            {
                writer.Write((byte)this.updateMode);
                byte[] policyData = policy.z0hdk();
                writer.Write(policyData.Length);
                writer.Write(policyData);
                writer.Write(invalidMessage == (null) ? (string.Empty) : invalidMessage);
                writer.Write(z0qdk());
                writer.Write(z0odk() == (null) ? (string.Empty) : z0odk());
                writer.Write(z0gak);
                writer.Write(this.z0ask == (null) ? (string.Empty) : this.z0ask);
                writer.Write(this.z0xsk == (null) ? (string.Empty) : this.z0xsk);
                writer.Write(items.Count);
                foreach (z0ZzZzdmg item in items)
                {
                    item.z0zfk(writer);
                }
            }
        }

        public bool z0ldk(string url)
        {
            // 下载策略数据，成功下载策略数据返回true，失败返回false
            if (!NeedsPolicyDownload())
            {
                return (false);
            }
            // Mode z0ldk becomes the first byte of the request, and expired slots are dropped so
            // they are not sent.
            updateMode = z0pqj.z0ldk;
            RemoveExpiredItems();
            byte[] requestData = ToBytes();
            byte[] responseData = null;
            // Uses the registered z0ZzZzsng handler when z0ZzZzsng.z0ldk() is true, and otherwise
            // a WebClient POST of this session's bytes; unlike UploadData, no exception is caught
            // here.
            bool useHandler = z0ZzZzsng.z0ldk();
            // 获取新策略
            if (useHandler)
            {
                responseData = z0ZzZzsng.z0zfk().z0zfk(url, requestData);
            }
            else
            {
                WebClient client = new WebClient();
                responseData = client.UploadData(url, requestData);
                client.Dispose();
            }
            if (responseData != null && responseData.Length != 0)
            {
                // 成功下载策略数据
                z0ZzZzgng received = new z0ZzZzgng(responseData);
                // The reply is merged under force, and then its id slot and device text are
                // copied.
                this.MergeFrom(received, true);
                z0gak = received.z0gak;
                z0ask = received.z0ask;
                return (true);
            }
            return (false);
        }

        public void z0zfk(string url, z0ZzZzsng handler)
        {
            // Registers this session's z0zfk(byte[]) with the handler as the z0nqj callback for
            // url.
            handler.z0zfk(url, new z0ZzZzsng.z0nqj(this.z0zfk));
        }

        /// <summary>
        /// 设置授权策略的访问地址
        /// </summary>
        public void z0kdk(string url)
        {
            // A new address drops the current policy and resets the request time, so the next
            // interval-checked refresh downloads at once.
            if (policyUrl != url)
            {
                policyUrl = url;
                policy = null;
                lastPolicyRequestTime = System.DateTime.MinValue;
            }
        }

        /// <summary>
        /// 聚合更新策略的方法
        /// </summary>
        private z0ZzZzgng RefreshPolicy(bool checkInterval)
        {
            // Downloads a new session and copies it in when forced or when the interval has
            // passed, and returns that session. It returns null in local mode, when a download is
            // not yet due, or when the download is empty. The request time moves forward only on
            // success, so a failed download is retried on the next call.
            z0ZzZzgng result = null;
            if (isLocalMode)
            {
                return result;
            }
            bool needRefresh;
            if (checkInterval)
            {
                System.TimeSpan elapsed = System.DateTime.Now - lastPolicyRequestTime;
                needRefresh = elapsed.TotalSeconds > (z0jsk ? 1 : z0ZzZzhmg.z0hdk);
            }
            else
            {
                needRefresh = true;
            }
            if (needRefresh)
            {
                byte[] data = DownloadPolicy();
                if (data != null && data.Length > 0)
                {
                    lastPolicyRequestTime = System.DateTime.Now;
                    result = (new z0ZzZzgng(data));
                    this.CopyFrom(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 复制缓存的状态
        /// </summary>
        public void z0zfk(ref int activeCount, ref int totalCount, ref int activeItems, ref int callCount)
        {
            // Fills the four counts the way GetUsageState builds its array, but only after
            // dropping expired slots, and it includes the default record's calls. Example: 2
            // active slots and 10000 calls give activeCount max(2, 2) = 2, while 13000 calls give
            // 3.
            totalCount = (licenseCount);
            activeCount = (0);
            int calls = 0;
            ClearExpiredItems();
            lock (this)
            {
                foreach (z0ZzZzdmg item in items)
                {
                    if (!item.z0ldk())
                    {
                        ++activeCount;
                        calls += item.z0edk;
                    }
                }
                if (defaultItem != null)
                { calls += defaultItem.z0edk; }
            }
            activeItems = activeCount;
            callCount = calls;
            calls /= 4000;
            activeCount = System.Math.Max(activeCount, calls);
        }

        /// <summary>
        /// 根据传入代理动态加载授权许可数据
        /// </summary>
        /// <param name="request">授权许可代理</param>
        /// <returns></returns>
        public bool z0zfk(z0ZzZzgng.z0mqj request)
        {
            // Claims a slot for request.z0rdk and writes the outcome into the request: status
            // z0zfk, policy z0edk, count z0sdk, slot index z0ddk, usage array z0ydk and, on
            // refusal, z0wdk with message z0qdk. Returns true for Success, Pending or
            // ConcurrencyLimit and false otherwise. A null request or an empty key throws.
            if (request == null)
                throw new ArgumentNullException(z0ZzZzhdf.z0sqk);
            if ((null == request.z0rdk) || (request.z0rdk.Length == 0))
                throw new ArgumentNullException(z0ZzZzuhf.z0vdk);

            // The status resets to Unknown so that later steps can tell whether ConcurrencyLimit
            // was already set.
            lastRequest = request;
            request.z0edk = null;
            request.z0zfk = (z0ZzZzqmg.Unknown);
            // request.z0ldk forces a download; otherwise the interval rule decides whether one
            // happens.
            z0ZzZzgng refreshed = this.RefreshPolicy(false == request.z0ldk);
            if (policy == null)
            {
                request.z0zfk = z0ZzZzqmg.Unknown;
                return (false);
            }
            // A nonzero protocol id must be accepted by policy.z0kdk, or the request fails with
            // ProtocolMismatch.
            if ((request.z0kdk != 0) && (false == policy.z0kdk(request.z0kdk)))
            {
                // 协议类型不匹配
                request.z0zfk = z0ZzZzqmg.ProtocolMismatch;
                return (false);
            }
            ClearExpiredItems();

            System.DateTime now = DateTime.Now;
            lock (this)
            {
                licenseCount = policy.z0gak;
                request.z0sdk = policy.z0gak;
                // A policy count of 0 succeeds at once, with no slot and no counter.
                if (request.z0sdk == 0)
                {
                    request.z0edk = policy;
                    request.z0zfk = z0ZzZzqmg.Success;
                    return (true);
                }

                if (licenseCount > 0 && !isLocalMode)
                {
                    // 超过更新期限后逐步缩减授权数量
                    if (now > refreshDeadline)
                    {
                        // Example: with a count of 10, five minutes past the deadline gives 5,
                        // while twelve minutes gives -2, which is stored as -1 and empties the
                        // pool.
                        licenseCount -= (int)((now - refreshDeadline).TotalSeconds / 60d);
                    }
                    if (licenseCount <= 0)
                    {
                        licenseCount = -1;
                    }
                    if (licenseCount > 0)
                    {
                        // Trims the pool to 1.5 times the reduced count, so a count of 5 keeps 7
                        // slots.
                        int maxCount = (int)(licenseCount * 1.5f);
                        if (items.Count > maxCount)
                        {
                            items.RemoveRange(maxCount, items.Count - maxCount);
                        }
                    }
                    else
                    {
                        items.Clear();
                    }

                    // Sums every key's counter at the current time, whether or not that key holds
                    // a slot.
                    int workerCount = 0;
                    foreach (z0ZzZzfng counterItem in counters.Values)
                    {
                        workerCount += (int)counterItem.z0kdk(now);
                    }
                    // 并发线程数超过限制
                    if (workerCount >= licenseCount * 4000)
                    {
                        // Example with a count of 10: a sum of 50000 reaches the 40000 mark and
                        // sets ConcurrencyLimit, but the request goes on. A sum of 70000 is 10000
                        // over 60000, so the request is refused with z0wdk = 10000/4000 = 2 and a
                        // 60-second message.
                        int overCount = workerCount - (int)(licenseCount * 4000 * 1.5f);
                        if (overCount > 0)
                        {
                            request.z0zfk = z0ZzZzqmg.TooManyConnections;
                            request.z0wdk = System.Math.Max(1, overCount / 4000);
                            this.UpdateRequestMessage(request, 60);
                            return (false);
                        }
                        request.z0zfk = z0ZzZzqmg.ConcurrencyLimit;
                    }
                }

                z0ZzZzfng counter = null;
                // Every key gets a counter, even one that ends up without a slot; a positive
                // request.z0jdk is fed into it.
                if (!counters.TryGetValue(request.z0rdk, out counter))
                {
                    // 创建一个新的并发线程统计实例
                    counter = new z0ZzZzfng();
                    counters[request.z0rdk] = counter;
                }
                if (request.z0jdk > 0)
                {
                    counter.z0zfk((float)request.z0jdk);
                }
                int itemCount = items.Count;

                z0ZzZzdmg found = null;
                // The default key shares one slot kept outside the pool, so it never uses up a
                // pool slot and reports index -1.
                if (request.z0rdk == z0ZzZzmmg.z0idk.z0hdk())
                {
                    // 默认调用简便方法，减少开销
                    if (defaultItem == null)
                    {
                        defaultItem = new z0ZzZzdmg();
                        defaultItem.z0tdk = (request.z0rdk);
                        defaultItem.z0wdk = counter;
                        defaultItem.z0ydk = z0odk();
                        defaultItem.z0qdk = z0qdk();
                    }
                    found = defaultItem;
                    request.z0ddk = -1;
                }
                else
                {
                    // 查找指定标识
                    for (int index = 0; index < itemCount; ++index)
                    {
                        z0ZzZzdmg item = items[index];
                        // A key matches only a slot owned by this session's id.
                        if (item.z0qdk == z0qdk() && item.z0tdk == request.z0rdk)
                        {
                            found = item;
                            request.z0ddk = index;
                            break;
                        }
                    }
                }

                if (found != null)
                {
                    // Updating z0gdk restarts the slot's 300-second window; slots from the extra
                    // third of the pool (z0sdk) answer Pending.
                    found.z0gdk = now;
                    if (counter != null)
                    {
                        found.z0edk = (int)counter.z0ldk(now);
                    }
                    found.z0udk = request.z0hdk;
                    found.z0rdk = request.z0udk;
                    found.z0adk = request.z0fdk;
                    if (found.z0sdk)
                    {
                        request.z0zfk = z0ZzZzqmg.Pending;
                    }
                    else if (request.z0zfk == z0ZzZzqmg.Unknown)
                    {
                        request.z0zfk = z0ZzZzqmg.Success;
                    }
                    request.z0edk = policy;
                    request.z0ydk = GetUsageState();
                    // A key that has its slot is taken off the waiting list.
                    pendingRequests.Remove(request.z0rdk);
                    this.UploadSession(refreshed);
                    return (true);
                }

                // 没有找到标识，使用空闲的记录
                for (int index = 0; index < itemCount; ++index)
                {
                    z0ZzZzdmg item = items[index];
                    // The first free slot in index order is claimed; z0ddk keeps the first-claim
                    // time, which equals z0gdk at this point.
                    if (item.z0ldk())
                    {
                        item.z0qdk = z0qdk();
                        item.z0ydk = z0odk();
                        item.z0tdk = request.z0rdk;
                        item.z0wdk = counter;
                        item.z0rdk = request.z0udk;
                        item.z0adk = request.z0fdk;
                        item.z0udk = request.z0hdk;
                        item.z0gdk = now;
                        item.z0ddk = item.z0gdk;
                        if (counter != null)
                        {
                            item.z0edk = (int)counter.z0ldk(now);
                        }
                        request.z0edk = policy;
                        if (item.z0sdk)
                        {
                            request.z0zfk = z0ZzZzqmg.Pending;
                        }
                        else if (request.z0zfk == z0ZzZzqmg.Unknown)
                        {
                            request.z0zfk = z0ZzZzqmg.Success;
                        }
                        request.z0ddk = index;
                        request.z0ydk = GetUsageState();
                        // Any new claim empties the whole waiting list.
                        pendingRequests.Clear();
                        this.UploadSession(refreshed);
                        return (true);
                    }
                }

                // 没有空闲的记录
                request.z0zfk = z0ZzZzqmg.NoFreeSlot;
                // When more than slot count plus 100 keys are waiting, this key is dropped from
                // the list and its counter is removed; the counters map is rebuilt from the slots
                // once it grows past the same bound.
                lock (pendingRequests)
                {
                    // 修复过多的连续请求内存溢出
                    if (pendingRequests.Count > itemCount + 100)
                    {
                        pendingRequests.Remove(request.z0rdk);
                        counters.Remove(request.z0rdk);
                    }
                    else
                    {
                        pendingRequests[request.z0rdk] = null;
                    }
                    if (counters.Count > itemCount + 100)
                    {
                        counters.Clear();
                        foreach (z0ZzZzdmg item in items)
                        {
                            if (item.z0tdk != null)
                            {
                                counters[item.z0tdk] = item.z0wdk;
                            }
                        }
                    }
                    // The number of waiting keys is returned in z0wdk and put into the message.
                    request.z0wdk = pendingRequests.Count;
                    this.UpdateRequestMessage(request);
                }
                return (false);
            }
		}

        /// <summary>
        /// 用全局配置替换当前会话对象实例
        /// </summary>
        public static void z0vdk()
        {
            // Replaces the default with a fresh network session that has no address.
            lock(typeof(z0ZzZzgng)){
                defaultInstance=(new z0ZzZzgng());
            }
        }
        /// <summary>
        /// 得到编号
        /// </summary>
        public int z0cdk()
        {
            return instanceId;
        }

        public string z0xdk()
        {
            return deviceId;
        }
       
        private int GetPolicyIdValue()
    {
        return (policy==null) ? 0 : policy.z0oak;
    }

        /// <summary>
        /// Request passed to z0zfk(z0mqj): the caller fills the required key z0rdk, z0udk, z0fdk,
        /// z0hdk, the force flag z0ldk, the protocol z0kdk and the counter increment z0jdk, and the
        /// session fills the rest.
        /// </summary>
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class z0mqj
        {
            /// <summary>
            /// Starts as Pending; z0zfk(z0mqj) overwrites it with Unknown before doing any work.
            /// </summary>
            public z0ZzZzqmg z0zfk = z0ZzZzqmg.Pending;
            public bool z0ldk = false;
            public int z0kdk = 0;
            public int z0jdk = 0;
            public string z0hdk = null;
            public string z0gdk = null;
            public string z0fdk = null;
            public int z0ddk = -1;
            public int z0sdk = 0;
            public string z0adk = null;
            public z0ZzZzznh z0qdk = null;
            public int z0wdk = 0;
            public z0ZzZzbmg z0edk = null;
            public string z0rdk = null;
            public string z0tdk = null;
            public object z0ydk = null;
            public string z0udk = null;

            /// <summary>
            /// sourceKey becomes the key z0rdk, hostInfo becomes z0udk, fileId becomes z0fdk and
            /// clientInfo becomes z0hdk.
            /// </summary>
            public z0mqj(string sourceKey, string hostInfo, string fileId, string clientInfo = null)
            {
                z0rdk = sourceKey;
                z0udk = hostInfo;
                z0fdk = fileId;
                z0hdk = clientInfo;
            }

            public z0mqj()
            {
            }
        }

        /// <summary>
        /// Receives serialized session bytes; it is the type of z0jak.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public delegate void z0iqj(byte[] bs);

        /// <summary>
        /// Byte-to-byte transform signature; it is the type of z0rsk.
        /// </summary>
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate byte[] z0oqj(byte[] inputData);

        /// <summary>
        /// Update mode, stored as the first byte of the serialized session.
        /// </summary>
        internal enum z0pqj : int
        {
            z0zfk = 0,
            z0ldk = 1,
            z0kdk = 2,
            z0jdk = 3,
        }

        /// <summary>
        /// Supplies serialized session bytes on demand; it is the type of z0psk.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        public delegate byte[] z0uqj();
    }
}
