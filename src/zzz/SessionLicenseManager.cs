/*
 * Tracks client sessions against a license limit, either locally with a slot array built from the
 * loaded license or by asking a server and caching its answers. Register is the entry point: a
 * non-empty server URL sends it to RegisterAtServer, which reuses cached entries, backs off after
 * failures and otherwise sends a serialized SessionRequest and caches the returned SessionEntry;
 * without a URL it goes to RegisterLocally, which loads the license through LoadLicense and
 * ApplyLicense and claims or renews a slot. HandleRequest is the receiving side that SetTransport
 * registers, turning request bytes into reply bytes through Register. Consume enforces usage-based
 * limits from the shared counters, and BuildReport renders counters and live sessions as text.
 * Results are also signalled through the thread-static currentState, which each path and Consume
 * overwrite or OR flags into.
 */
namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SessionLicenseManager : System.IDisposable
    {
        /// <summary>
        /// Instance-wide usage total, fed through z0zfk on every server registration and every
        /// Consume with a positive limit, read by GetUsage, Consume and BuildReport, and cleared by
        /// ResetCounters.
        /// </summary>
        private readonly z0ZzZzfng usageCounter = new z0ZzZzfng();
        /// <summary>
        /// Raised in the finally block after every server send attempt, so it fires even when
        /// sending throws.
        /// </summary>
        public System.EventHandler AfterServerRequest;
        /// <summary>
        /// Multiplier that turns maxSessions into a usage allowance; only a value above zero, with
        /// a positive maxSessions, enables the usage checks in Consume and GetUsage.
        /// </summary>
        private float usageScale;
        /// <summary>
        /// Session limit taken from the license; Int32.MaxValue stands for unlimited and zero or
        /// less also takes the unlimited path in RegisterLocally.
        /// </summary>
        private int maxSessions;
        /// <summary>
        /// Entry produced by the last background registration, written from the worker thread and
        /// read by GetLicenseInfo and RegisterInBackground.
        /// </summary>
        private volatile object lastAsyncResult;
        private static readonly string AssemblyTimestamp;
        public string LastError;
        /// <summary>
        /// Zero when no backoff is pending; otherwise the DateTime tick count before which
        /// RegisterAtServer returns null without contacting the server. While it is above zero,
        /// cached entries are also pruned by their expiry times.
        /// </summary>
        private long retryAfterTicks;
        /// <summary>
        /// License applied by ApplyLicense; SetServerUrl clears it whenever the URL changes.
        /// </summary>
        private object licenseInfo;
        /// <summary>
        /// Environment.TickCount taken when the last background registration finished.
        /// </summary>
        private volatile int lastAsyncTick;
        /// <summary>
        /// Factor of 1.5 used both to size the slot array beyond the licensed count and as the
        /// blocking threshold in Consume.
        /// </summary>
        private static readonly float OverflowFactor;
        /// <summary>
        /// License version last applied; ApplyLicense does nothing while the incoming license has
        /// the same value, and Dispose resets it to zero so the next load applies again.
        /// </summary>
        private int licenseVersion;
        /// <summary>
        /// Optional channel set by SetTransport; SendRequest prefers it whenever its z0jdk()
        /// returns true.
        /// </summary>
        private z0ZzZzsng transport;
        private string licenseOwner;
        /// <summary>
        /// Single shared entry returned for every rejected local registration; each rejection
        /// overwrites its Tag and LastAccessTicks, and HandleRequest detects it by reference.
        /// </summary>
        private static readonly SessionLicenseManager.SessionEntry RejectedEntry;
        private string serverUrl;
        /// <summary>
        /// Session store searched by both registration paths: the fixed slots built by
        /// ApplyLicense, and the list RegisterAtServer prunes and inserts server replies into.
        /// </summary>
        private System.Collections.Generic.IList<SessionLicenseManager.SessionEntry> sessions;
        /// <summary>
        /// When true, RegisterAtServer drops every cached entry of the requesting client before
        /// looking one up, which forces a new server round trip.
        /// </summary>
        public bool ReplaceSameClient;
        /// <summary>
        /// Incremented once per BuildReport call; its value before the increment goes into the
        /// report.
        /// </summary>
        private int reportCounter;
        private string clientKey;
        public System.EventHandler BeforeServerRequest;
        /// <summary>
        /// Seconds until a local slot's RefreshTicks, set on every claim or renewal.
        /// </summary>
        private static readonly int SessionRefreshSeconds;
        /// <summary>
        /// Non-null while a background registration runs; RegisterInBackground starts a thread only
        /// when this is null.
        /// </summary>
        private volatile System.Threading.Thread worker;
        private static readonly string AssemblyPath;
        private object owner;
        /// <summary>
        /// Backoff length in seconds after a failed or short server response.
        /// </summary>
        private static readonly int RetryDelaySeconds;
        /// <summary>
        /// Each thread sees its own value, so the static constructor's assignment reaches only the
        /// thread that runs it; State returns the calling thread's value.
        /// </summary>
        [System.ThreadStatic]
        private static z0ZzZzrmg currentState;
        /// <summary>
        /// Counts added in server mode between requests; RegisterAtServer copies its total into
        /// PendingCount and then clears it.
        /// </summary>
        private readonly z0ZzZzfng pendingCounter = new z0ZzZzfng();
        private static readonly SessionLicenseManager DefaultInstance;
        /// <summary>
        /// Seconds a claimed or renewed local slot stays live before its ExpireTicks passes.
        /// </summary>
        private static readonly int SessionTimeoutSeconds;

        /// <summary>
        /// Returns the calling thread's last result, shared by every instance used on that thread
        /// rather than stored per instance.
        /// </summary>
        public z0ZzZzrmg State
        {
            get
            {
                return currentState;
            }
        }

        /// <summary>
        /// A repeated call with the same reference does nothing. An owner of type z0ZzZzemg gets
        /// z0kdk(true) and its z0fsk pointed back at this manager, and LoadLicense later uses it as
        /// the license provider.
        /// </summary>
        public void SetOwner(object owner)
        {
            if (this.owner == owner)
            {
                return;
            }

            this.owner = owner;
            if (owner is z0ZzZzemg)
            {
                ((z0ZzZzemg)owner).z0kdk(true);
                ((z0ZzZzemg)owner).z0fsk = this;
            }
        }

        /// <summary>
        /// Clears both manager counters and every entry's Counter and Hits, but leaves Active and
        /// expiry times alone, so existing sessions stay claimed.
        /// </summary>
        public void ResetCounters()
        {
            this.usageCounter.z0kdk();
            this.pendingCounter.z0kdk();
            if (this.sessions != null && this.sessions.Count > 0)
            {
                foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                {
                    entry.Counter.z0kdk();
                    entry.Hits = 0;
                }
            }
        }

        static SessionLicenseManager()
        {
            // Instance construction only creates counters, so building DefaultInstance before the
            // other statics are assigned reads none of them.
            DefaultInstance = new SessionLicenseManager();
            OverflowFactor = 1.5F;
            SessionTimeoutSeconds = z0ZzZzmvg.z0fok;
            SessionRefreshSeconds = z0ZzZzmvg.z0oms;
            RetryDelaySeconds = 60;
            currentState = z0ZzZzrmg.None;
            // Prepared once with Blocked state; later rejections reuse this object.
            RejectedEntry = CreateRejectedEntry();
            // Assembly path and write time are captured once per process through TextProvider
            // delegates and reused by every report.
            AssemblyPath = new SessionLicenseManager.TextProvider(SessionLicenseManager.AssemblyInfo.Default.GetLocation).Invoke();
            AssemblyTimestamp = new SessionLicenseManager.TextProvider(SessionLicenseManager.AssemblyInfo.Default.GetLastWriteTime).Invoke();
        }

        /// <summary>
        /// Prefers the license applied locally; otherwise falls back to the License of the last
        /// background result, and returns null when neither exists.
        /// </summary>
        public object GetLicenseInfo()
        {
            if (this.licenseInfo is z0ZzZzbmg)
            {
                return this.licenseInfo;
            }

            SessionLicenseManager.SessionEntry entry = this.lastAsyncResult as SessionLicenseManager.SessionEntry;
            if (entry == null)
            {
                return null;
            }

            return entry.License;
        }

        /// <summary>
        /// Sets limit to maxSessions and counts used sessions. In server mode used is the number of
        /// cached entries. With a finite positive limit it counts active, unexpired slots and, when
        /// usageScale is positive, raises used to the truncated counter-to-scale ratio: 3 live
        /// slots, a counter of 50 and a scale of 10 give a ratio of 5, so used is 5. An unlimited
        /// or non-positive limit leaves used at 0.
        /// </summary>
        public void GetUsage(ref int used, ref int limit)
        {
            limit = this.maxSessions;
            used = 0;
            // Captured once so every slot is compared against the same instant.
            long nowTicks = System.DateTime.Now.Ticks;
            if (this.HasServer())
            {
                used = this.sessions.Count;
                return;
            }

            if (this.maxSessions > 0 && this.maxSessions < System.Int32.MaxValue)
            {
                lock (this)
                {
                    foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                    {
                        if (entry.Active && entry.ExpireTicks > nowTicks)
                        {
                            used = used + 1;
                        }
                    }

                    if (this.usageScale > 0F)
                    {
                        float ratio = this.usageCounter.z0zfk() / this.usageScale;
                        used = System.Math.Max(used, (int)ratio);
                    }
                }
            }
        }

        /// <summary>
        /// Clears LastError, rejects a null request and a null or empty ClientId with
        /// ArgumentNullException, then picks the path by HasServer.
        /// </summary>
        public SessionLicenseManager.SessionEntry Register(SessionLicenseManager.SessionRequest request)
        {
            this.LastError = null;
            if (request == null)
            {
                throw new System.ArgumentNullException(z0ZzZzhdf.z0sqk);
            }

            if (request.ClientId == null || request.ClientId.Length == 0)
            {
                throw new System.ArgumentNullException(z0ZzZzuhf.z0vdk);
            }

            if (this.HasServer())
            {
                return this.RegisterAtServer(request);
            }
            else
            {
                return this.RegisterLocally(request);
            }
        }

        /// <summary>
        /// Runs only in server mode. A registration is due when no result is stored yet or when at
        /// least intervalSeconds*1000 ms have passed since the last one finished; with an interval
        /// of 30 that means 30000 ms. A null result leaves lastAsyncResult null, so the next call
        /// is due at once.
        /// </summary>
        public void RegisterInBackground(SessionLicenseManager.SessionRequest request, int intervalSeconds)
        {
            if (!this.HasServer())
            {
                return;
            }

            bool due = this.lastAsyncResult == null || !(System.Math.Abs(System.Environment.TickCount - this.lastAsyncTick) < intervalSeconds * 1000);
            if (due)
            {
                if (this.worker == null)
                {
                    // The worker stores its result and tick and then clears worker itself, which
                    // lets a later due call start a new thread.
                    this.worker = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        this.lastAsyncResult = this.Register(request);
                        this.lastAsyncTick = System.Environment.TickCount;
                        this.worker = null;
                    }));
                    this.worker.Start();
                }
            }
        }

        private static SessionLicenseManager.SessionEntry CreateRejectedEntry()
        {
            SessionLicenseManager.SessionEntry entry = new SessionLicenseManager.SessionEntry();
            entry.Message = z0ZzZzgmg.z0rdk();
            entry.State = z0ZzZzrmg.Blocked;
            return entry;
        }

        /// <summary>
        /// A non-empty server URL selects server mode in every method that branches on it.
        /// </summary>
        internal bool HasServer()
        {
            if (this.serverUrl != null && this.serverUrl.Length > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RegisterAtServer copies it into each outgoing request, and SetTransport passes the value
        /// current at that call to the transport.
        /// </summary>
        public string ClientKey
        {
            get
            {
                return this.clientKey;
            }
            set
            {
                this.clientKey = value;
            }
        }

        /// <summary>
        /// Drops sessions, URL, key and license version, but leaves licenseInfo, counters and
        /// owner; a later LoadLicense reapplies the license because the version no longer matches.
        /// </summary>
        public void Dispose()
        {
            this.licenseVersion = 0;
            this.sessions = null;
            this.serverUrl = null;
            this.clientKey = null;
        }

        /// <summary>
        /// Works under the instance lock: prune cached entries, return a live cached entry for the
        /// client, honour backoff, otherwise send a request and cache the reply at the front of
        /// sessions. Returns null on backoff, no reply, an undecodable reply, or a reply flagged
        /// Invalid or Blocked.
        /// </summary>
        private SessionLicenseManager.SessionEntry RegisterAtServer(SessionLicenseManager.SessionRequest request)
        {
            // Counts every call, including ones answered from the cache.
            this.usageCounter.z0zfk((float)request.Count);
            lock (this)
            {
                if (this.sessions != null && this.sessions.Count > 0)
                {
                    System.DateTime now = System.DateTime.Now;
                    // Walks backwards so RemoveAt does not shift entries that are still to be
                    // visited.
                    for (int index = this.sessions.Count - 1; index >= 0; index--)
                    {
                        SessionLicenseManager.SessionEntry entry = this.sessions[index];
                        if (this.ReplaceSameClient && entry.ClientId == request.ClientId)
                        {
                            this.sessions.RemoveAt(index);
                        }
                        else if (this.retryAfterTicks > 0L)
                        {
                            // Expiry pruning runs only during backoff; an entry goes once either
                            // its refresh time or its expiry time has passed.
                            if (entry.RefreshTicks < now.Ticks)
                            {
                                this.sessions.RemoveAt(index);
                            }
                            else if (entry.ExpireTicks < now.Ticks)
                            {
                                this.sessions.RemoveAt(index);
                            }
                        }
                    }

                    foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                    {
                        if (entry.ClientId == request.ClientId)
                        {
                            // A cached entry is reused while it is unexpired, or during backoff
                            // while its refresh time has not passed.
                            if (entry.ExpireTicks > now.Ticks || (this.retryAfterTicks > 0L && entry.RefreshTicks > now.Ticks))
                            {
                                entry.LastAccessTicks = now.Ticks;
                                entry.Tag = request.Tag;
                                if (request.Count > 0)
                                {
                                    entry.Counter.z0zfk((float)request.Count);
                                }

                                // The cached entry's state becomes the thread's result without any
                                // server contact.
                                currentState = entry.State;
                                return entry;
                            }
                        }
                    }
                }

                // Inside the backoff window the server is not contacted and the caller gets null.
                bool waiting = this.retryAfterTicks > 0L && System.DateTime.Now.Ticks < this.retryAfterTicks;
                if (waiting)
                {
                    return null;
                }

                request.Key = this.clientKey;
                // Pending counts are folded in and then cleared: 3 pending plus a request Count of
                // 2 send PendingCount 5, and the receiver consumes the 3 beyond Count.
                this.pendingCounter.z0zfk((float)request.Count);
                request.PendingCount = (int)this.pendingCounter.z0zfk();
                this.pendingCounter.z0kdk();
                byte[] requestData = request.Serialize();
                byte[] response = null;
                // Set to Online before sending so that a failure can OR ServerError onto it.
                currentState = z0ZzZzrmg.Online;
                string logText = this.serverUrl;
                try
                {
                    if (this.BeforeServerRequest != null)
                    {
                        this.BeforeServerRequest.Invoke(this, null);
                    }

                    response = this.SendRequest(this.serverUrl, requestData);
                    // Null or shorter than 10 bytes starts a backoff, but a non-empty short reply
                    // still goes on to Deserialize below.
                    if (response == null || response.Length < 10)
                    {
                        this.retryAfterTicks = System.DateTime.Now.AddSeconds(RetryDelaySeconds).Ticks;
                        logText += z0ZzZzdkf.z0zsk;
                    }
                    else
                    {
                        this.retryAfterTicks = 0L;
                        logText = logText + z0ZzZzxkf.z0zsk + response.Length.ToString();
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions from the event handlers or the send are not rethrown: the message
                    // is kept in LastError, ServerError is flagged and the backoff starts.
                    this.LastError = ex.Message;
                    logText = logText + z0ZzZzrzg.z0csk + ex.Message;
                    currentState |= z0ZzZzrmg.ServerError;
                    this.retryAfterTicks = System.DateTime.Now.AddSeconds(RetryDelaySeconds).Ticks;
                }
                finally
                {
                    if (this.AfterServerRequest != null)
                    {
                        this.AfterServerRequest.Invoke(this, null);
                    }
                }

                // Writes the URL together with the outcome or error text.
                z0ZzZzbij.z0wdk().z0ldk(logText);
                bool received = response != null && response.Length != 0;
                if (!received)
                {
                    return null;
                }

                SessionLicenseManager.SessionEntry result = new SessionLicenseManager.SessionEntry();
                // An undecodable reply marks the thread Invalid and is not cached.
                if (!result.Deserialize(response))
                {
                    currentState |= z0ZzZzrmg.Invalid;
                    return null;
                }

                if ((result.State & z0ZzZzrmg.Invalid) == z0ZzZzrmg.Invalid)
                {
                    currentState |= z0ZzZzrmg.Invalid;
                    return null;
                }

                // A Blocked reply is reported on this side as Invalid, not as Blocked.
                if ((result.State & z0ZzZzrmg.Blocked) == z0ZzZzrmg.Blocked)
                {
                    currentState |= z0ZzZzrmg.Invalid;
                    return null;
                }

                bool extra = (result.State & z0ZzZzrmg.Extra) == z0ZzZzrmg.Extra;
                if (extra)
                {
                    result.Message = z0ZzZzgmg.z0tdk();
                }

                // When a reply is both Extra and OverLimit, this message replaces the Extra one.
                if ((result.State & z0ZzZzrmg.OverLimit) == z0ZzZzrmg.OverLimit)
                {
                    result.Message = z0ZzZzgmg.z0hdk();
                }

                this.licenseOwner = result.Owner;
                // Replaces the thread state rather than ORing into it, so earlier ServerError bits
                // do not survive a good reply.
                currentState = result.State | z0ZzZzrmg.Online;
                result.Active = true;
                // Inserting at index 0 puts the newest reply first, where the lookup loop finds it
                // before older ones.
                this.sessions.Insert(0, result);
                if (result.License is z0ZzZzbmg)
                {
                    ((z0ZzZzbmg)result.License).z0tsk = 2;
                }

                return result;
            }
        }

        /// <summary>
        /// Throws on null, then registers HandleRequest with the transport under the ClientKey
        /// current at this moment; a later key change does not re-register it.
        /// </summary>
        public void SetTransport(z0ZzZzsng transport)
        {
            if (transport == null)
            {
                throw new System.ArgumentNullException(z0ZzZzoff.z0pdk);
            }

            this.transport = transport;
            transport.z0zfk(this.clientKey, new z0ZzZzsng.z0nqj(this.HandleRequest));
        }

        public string GetServerUrl()
        {
            return this.serverUrl;
        }

        /// <summary>
        /// Rejects null and skips a license whose z0oak equals the applied version. Applying clears
        /// serverUrl, which switches the manager to local mode. For a finite positive limit on a
        /// license with z0nsk set it builds maxSessions*1.5 slots, truncated: a limit of 4 gives 6
        /// slots, and slots 4 and 5 are marked Extra with IsExtra and the extra message.
        /// </summary>
        private void ApplyLicense(z0ZzZzbmg license)
        {
            if (license == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrjf.z0udk);
            }

            if (license.z0oak == this.licenseVersion)
            {
                return;
            }

            this.licenseOwner = license.z0kak?.z0hdk();
            this.serverUrl = null;
            this.maxSessions = license.z0gak;
            if (this.maxSessions > 0 && this.maxSessions != System.Int32.MaxValue && license.z0nsk)
            {
                int slotCount = (int)(this.maxSessions * OverflowFactor);
                this.sessions = new SessionLicenseManager.SessionEntry[slotCount];
                for (int index = 0; index < slotCount; index++)
                {
                    SessionLicenseManager.SessionEntry slot = new SessionLicenseManager.SessionEntry();
                    if (index >= this.maxSessions)
                    {
                        slot.State = z0ZzZzrmg.Extra;
                        slot.IsExtra = true;
                        slot.Message = z0ZzZzgmg.z0tdk();
                    }

                    slot.License = license;
                    this.sessions[index] = slot;
                }
            }

            // With no slots built and no earlier non-empty list, the limit becomes unlimited; an
            // earlier non-empty list is kept as it is.
            if (this.sessions == null || this.sessions.Count == 0)
            {
                this.maxSessions = System.Int32.MaxValue;
            }

            this.licenseVersion = license.z0oak;
            this.licenseInfo = license;
        }

        /// <summary>
        /// Entry point registered with the transport. It decodes the request and returns null for
        /// bad input, first consumes any PendingCount above Count, registers, and returns null for
        /// no entry or the shared rejection. Otherwise it stamps the request's key, source, machine
        /// and user, the license owner and the current time onto the entry and serializes it.
        /// </summary>
        public byte[] HandleRequest(byte[] data)
        {
            SessionLicenseManager.SessionRequest request = new SessionLicenseManager.SessionRequest();
            if (!request.Deserialize(data))
            {
                return null;
            }

            if (request.PendingCount > request.Count)
            {
                this.Consume(request.PendingCount - request.Count);
            }

            SessionLicenseManager.SessionEntry entry = this.Register(request);
            if (entry == null || entry == SessionLicenseManager.RejectedEntry)
            {
                return null;
            }

            entry.Key = request.Key;
            entry.Source = request.Source;
            entry.MachineName = request.MachineName;
            entry.UserName = request.UserName;
            entry.Owner = this.licenseOwner;
            entry.LastAccessTicks = System.DateTime.Now.Ticks;
            // Carries the thread's result, such as Extra when an overflow slot was given, into the
            // reply.
            entry.State = currentState;
            return entry.Serialize();
        }

        /// <summary>
        /// Uses the transport when its z0jdk() is true, clearing any backoff; otherwise it sends
        /// through z0ZzZzspj.z0zfk(). Exceptions reach the catch in RegisterAtServer.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private byte[] SendRequest(string url, byte[] data)
        {
            byte[] result = null;
            if (this.transport != null && this.transport.z0jdk())
            {
                result = this.transport.z0zfk(url, data);
                this.retryAfterTicks = 0L;
                return result;
            }

            result = z0ZzZzspj.z0zfk().z0zfk(url, data);
            return result;
        }

        /// <summary>
        /// Takes the owner as the provider, or looks one up by this type. A non-null result from
        /// z0qdk is cast to z0ZzZzbmg, which throws InvalidCastException for any other type, and is
        /// then applied.
        /// </summary>
        public void LoadLicense()
        {
            z0ZzZzemg provider = this.owner as z0ZzZzemg;
            if (provider == null)
            {
                provider = z0ZzZzemg.z0hdk((object)this.GetType());
            }

            if (provider != null)
            {
                z0ZzZzbmg license = (z0ZzZzbmg)provider.z0qdk();
                if (license != null)
                {
                    this.ApplyLicense(license);
                }
            }
        }

        /// <summary>
        /// Resets the thread state, clears z0aak on z0ZzZzbmg.z0kdk() and loads the license. It
        /// returns null without a license with z0nsk set, for a non-zero ProductCode the license
        /// rejects, or when every slot is in use.
        /// </summary>
        private SessionLicenseManager.SessionEntry RegisterLocally(SessionLicenseManager.SessionRequest request)
        {
            currentState = z0ZzZzrmg.None;
            z0ZzZzbmg.z0kdk().z0aak = null;
            this.LoadLicense();
            z0ZzZzbmg license = this.licenseInfo as z0ZzZzbmg;
            bool unlicensed = license == null || !license.z0nsk;
            if (unlicensed)
            {
                return null;
            }

            if (request.ProductCode != 0 && !license.z0kdk(request.ProductCode))
            {
                return null;
            }

            // An unlimited or non-positive limit hands back a new entry that never expires and is
            // not stored in sessions.
            if (this.maxSessions == System.Int32.MaxValue || this.maxSessions <= 0)
            {
                SessionLicenseManager.SessionEntry unlimited = new SessionLicenseManager.SessionEntry();
                unlimited.State = z0ZzZzrmg.None;
                unlimited.Active = true;
                unlimited.ClientId = request.ClientId;
                unlimited.ExpireTicks = System.DateTime.MaxValue.Ticks;
                unlimited.RefreshTicks = unlimited.ExpireTicks;
                unlimited.StartTicks = System.DateTime.Now.Ticks;
                unlimited.Tag = request.Tag;
                unlimited.Source = request.Source;
                unlimited.License = this.licenseInfo;
                return unlimited;
            }

            // A false result from Consume means usage is past 1.5 times the allowance, so the
            // request gets the shared rejection entry.
            bool overLimit = !this.Consume(request.Count);
            if (overLimit)
            {
                SessionLicenseManager.RejectedEntry.LastAccessTicks = System.DateTime.Now.Ticks;
                SessionLicenseManager.RejectedEntry.Tag = request.Tag;
                currentState = z0ZzZzrmg.Blocked;
                SessionLicenseManager.RejectedEntry.State = z0ZzZzrmg.Blocked;
                // When license.z0zfk(1L) and z0ZzZzznh.z0ldk both hold, z0aak on the shared
                // z0ZzZzbmg instance is set to license.z0cdk; the start of the next local
                // registration clears it again.
                bool notify = license.z0zfk(1L) && z0ZzZzznh.z0ldk(license.z0hsk, license.z0cdk);
                if (notify)
                {
                    z0ZzZzbmg current = z0ZzZzbmg.z0kdk();
                    current.z0jak = null;
                    current.z0aak = license.z0cdk;
                }

                return SessionLicenseManager.RejectedEntry;
            }

            // Slot matching below compares ClientId and MachineName by reference, so interning
            // makes two equal strings built separately, such as two copies of the same client id,
            // refer to one object.
            if (request.ClientId != null)
            {
                request.ClientId = System.String.Intern(request.ClientId);
            }

            if (request.MachineName != null)
            {
                request.MachineName = System.String.Intern(request.MachineName);
            }

            lock (this)
            {
                if (this.sessions != null && this.sessions.Count > 0)
                {
                    // An empty key is stored as null.
                    bool noKey = request.Key == null || request.Key.Length == 0;
                    if (noKey)
                    {
                        request.Key = null;
                    }

                    System.DateTime now = System.DateTime.Now;
                    // First pass renews the slot already held by this client on this machine, even
                    // if it had lapsed, and pushes its expiry and refresh times forward from now.
                    foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                    {
                        if ((object)entry.ClientId == (object)request.ClientId && (object)entry.MachineName == (object)request.MachineName)
                        {
                            entry.Active = true;
                            entry.ExpireTicks = now.AddSeconds(SessionTimeoutSeconds).Ticks;
                            entry.RefreshTicks = now.AddSeconds(SessionRefreshSeconds).Ticks;
                            // LastAccessTicks is set to the new expiry time, not to now, and
                            // BuildReport shows that value.
                            entry.LastAccessTicks = entry.ExpireTicks;
                            entry.Tag = request.Tag;
                            entry.Source = request.Source;
                            entry.UserName = request.UserName;
                            entry.MachineName = request.MachineName;
                            entry.Counter.z0zfk((float)request.Count);
                            if (entry.IsExtra)
                            {
                                currentState = z0ZzZzrmg.Extra;
                            }

                            return entry;
                        }
                    }

                    // Second pass claims the first inactive or expired slot. Regular slots come
                    // before Extra ones in the array, so overflow slots are handed out only when
                    // the regular ones are taken.
                    foreach (SessionLicenseManager.SessionEntry slot in this.sessions)
                    {
                        if (!slot.Active || slot.ExpireTicks < now.Ticks)
                        {
                            slot.Active = true;
                            slot.ClientId = request.ClientId;
                            slot.Key = request.Key;
                            slot.UserName = request.UserName;
                            slot.MachineName = request.MachineName;
                            slot.ExpireTicks = now.AddSeconds(SessionTimeoutSeconds).Ticks;
                            slot.RefreshTicks = now.AddSeconds(SessionRefreshSeconds).Ticks;
                            slot.LastAccessTicks = slot.ExpireTicks;
                            slot.StartTicks = slot.ExpireTicks;
                            slot.Tag = request.Tag;
                            slot.Source = request.Source;
                            slot.Counter.z0zfk((float)request.Count);
                            bool extra = slot.IsExtra;
                            if (extra)
                            {
                                currentState = z0ZzZzrmg.Extra;
                            }

                            return slot;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Collects named values into a dictionary under names decoded by DecodeText, writes them
        /// as formatted lines between the first two marker characters, and, when sessions are live,
        /// adds one formatted item per active session. Locking on the list requires sessions to be
        /// non-null.
        /// </summary>
        public string BuildReport(System.Collections.IDictionary extraValues = null)
        {
            string dateFormat = DecodeText(z0ZzZzvzg.z0udk, 19, 204);
            System.Collections.Generic.IList<SessionLicenseManager.SessionEntry> list = this.sessions;
            string report;
            lock (list)
            {
                System.Collections.Generic.Dictionary<string, string> values = new System.Collections.Generic.Dictionary<string, string>();
                string name = DecodeText(z0ZzZzcjf.z0dsk, 5, 192);
                values[name] = System.Convert.ToString(this.reportCounter++);
                name = DecodeText(z0ZzZzshf.z0kak, 10, 198);
                values[name] = this.clientKey;
                name = DecodeText(z0ZzZztjf.z0vak, 9, 173);
                values[name] = z0ZzZzmmg.z0kdk();
                name = DecodeText(z0ZzZzahf.z0tak, 10, 250);
                values[name] = System.DateTime.Now.ToString(dateFormat);
                string countFormat = DecodeText(z0ZzZzgff.z0gak, 19, 201);
                // A string of five '9' characters parsed to 99999, shown in place of
                // Int32.MaxValue for an unlimited limit.
                int unlimitedCount = System.Convert.ToInt32(new System.String('9', 5));
                bool showUsage;
                // Usage figures appear in server mode, or locally when both the limit and the
                // scale are positive.
                if (this.HasServer())
                {
                    showUsage = true;
                }
                else if (this.maxSessions <= 0)
                {
                    showUsage = false;
                }
                else
                {
                    showUsage = this.usageScale > 0F;
                }

                if (showUsage)
                {
                    name = DecodeText(z0ZzZzlkf.z0udk, 24, 189);
                    values[name] = System.String.Format(countFormat, this.usageCounter.z0zfk(), this.maxSessions == System.Int32.MaxValue ? unlimitedCount.ToString() : System.Convert.ToString(this.maxSessions * this.usageScale));
                    name = DecodeText(z0ZzZzahf.z0dak, 24, 182);
                    values[name] = this.usageCounter.z0ldk().ToString();
                }

                int activeCount = 0;
                long nowTicks = System.DateTime.Now.Ticks;
                if (this.HasServer())
                {
                    activeCount = this.sessions.Count;
                }
                else if (this.maxSessions > 0 && this.maxSessions < System.Int32.MaxValue && this.Consume(0))
                {
                    lock (this)
                    {
                        foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                        {
                            if (entry.Active && entry.ExpireTicks > nowTicks)
                            {
                                activeCount++;
                            }
                        }
                    }
                }
                else if (this.maxSessions != System.Int32.MaxValue && this.maxSessions != 0)
                {
                    name = DecodeText(z0ZzZzigf.z0wsk, 7, 223);
                    string prefix = DecodeText(z0ZzZzzgf.z0tdk, 31, 200);
                    values[name] = prefix + this.usageCounter.z0zfk().ToString();
                }

                string activeKey = DecodeText(z0ZzZzuff.z0osk, 15, 178);
                values[activeKey] = System.String.Format(countFormat, activeCount, this.maxSessions == System.Int32.MaxValue ? unlimitedCount : this.maxSessions);
                name = DecodeText(z0ZzZzxkf.z0lsk, 17, 221);
                values[name] = z0ZzZzwmg.z0ldk().Name;
                name = DecodeText(z0ZzZzkjf.z0adk, 16, 111);
                values[name] = AssemblyPath;
                name = DecodeText(z0ZzZzaxg.z0ydk, 16, 156);
                values[name] = AssemblyTimestamp;
                name = DecodeText(z0ZzZzshf.z0xsk, 13, 197);
                values[name] = System.Environment.Version.ToString();
                name = DecodeText(z0ZzZzuff.z0wdk, 9, 242);
                values[name] = System.Environment.OSVersion.ToString();
                // Caller keys and values are cast to string, so a non-string throws
                // InvalidCastException; a key that matches a built-in name replaces that value.
                if (extraValues != null)
                {
                    foreach (string key in extraValues.Keys)
                    {
                        values[key] = (string)extraValues[key];
                    }
                }

                if (this.licenseOwner != null && this.licenseOwner.Length > 0)
                {
                    name = DecodeText(z0ZzZzxlf.z0psk, 7, 167);
                    values[name] = this.licenseOwner;
                }

                if (this.serverUrl != null && this.serverUrl.Length > 0)
                {
                    name = DecodeText(z0ZzZzczg.z0wdk, 13, 142);
                    values[name] = this.serverUrl;
                }

                string lineFormat = DecodeText(z0ZzZzvhf.z0udk, 16, 231);
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.Append(this.GetMarkers()[0].ToString());
                foreach (string key in values.Keys)
                {
                    builder.AppendLine(System.String.Format(lineFormat, key, z0ZzZzmmg.z0kdk(values[key])));
                }

                // The session section appears only when a slot is live locally or the server cache
                // is non-empty.
                if (activeCount > 0 || this.HasServer() && this.sessions.Count > 0)
                {
                    builder.Append(DecodeText(z0ZzZzsgf.z0nsk, 15, 143));
                    string entryFormat = DecodeText(z0ZzZzyhf.z0gdk, 388, 145);
                    // Each four-character marker is formed from eight ints, where character i is
                    // the sum of codes i and i+4; in every item these markers are replaced with
                    // characters from GetMarkers.
                    int[] startCodes = new int[8];
                    z0ZzZzpvg.z0zfk((System.Array)startCodes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xnk), z0ZzZzmvg.z0vwj);
                    System.Text.StringBuilder startBuilder = new System.Text.StringBuilder();
                    for (int index = 0; index < 4; index++)
                    {
                        startBuilder.Append((char)(startCodes[index] + startCodes[index + 4]));
                    }

                    string startMarker = startBuilder.ToString();
                    int[] endCodes = new int[8];
                    z0ZzZzpvg.z0zfk((System.Array)endCodes, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0xlj), z0ZzZzmvg.z0vwj);
                    System.Text.StringBuilder endBuilder = new System.Text.StringBuilder();
                    for (int index = 0; index < 4; index++)
                    {
                        endBuilder.Append((char)(endCodes[index] + endCodes[index + 4]));
                    }

                    string endMarker = endBuilder.ToString();
                    bool hasEntry = false;
                    int listedCount = 0;
                    foreach (SessionLicenseManager.SessionEntry entry in this.sessions)
                    {
                        // Inactive or expired slots are left out of the listing.
                        if (!entry.Active || entry.ExpireTicks < nowTicks)
                        {
                            continue;
                        }

                        // Puts a comma before every item but the first.
                        if (hasEntry)
                        {
                            builder.Append(',');
                        }

                        listedCount++;
                        builder.AppendLine();
                        string client = entry.ClientId;
                        // A non-empty key is prefixed to the client id with a separator.
                        if (entry.Key != null && entry.Key.Length > 0)
                        {
                            client = entry.Key + z0ZzZzyff.z0ldk + client;
                        }

                        System.TimeSpan remaining = new System.DateTime(entry.ExpireTicks) - System.DateTime.Now;
                        object[] arguments = new object[11];
                        arguments[0] = z0ZzZzmmg.z0kdk(client);
                        arguments[1] = z0ZzZzmmg.z0kdk(entry.MachineName);
                        arguments[2] = z0ZzZzmmg.z0kdk(entry.UserName);
                        arguments[3] = new System.DateTime(entry.StartTicks).ToString(dateFormat);
                        arguments[4] = new System.DateTime(entry.ExpireTicks).ToString(dateFormat);
                        // Remaining lifetime in seconds, rounded by Convert.ToInt32.
                        arguments[5] = System.Convert.ToInt32(remaining.TotalSeconds);
                        arguments[6] = z0ZzZzmmg.z0kdk(entry.Source);
                        arguments[7] = new System.DateTime(entry.LastAccessTicks).ToString(dateFormat);
                        arguments[8] = z0ZzZzmmg.z0kdk(entry.Tag);
                        arguments[9] = entry.Counter.z0zfk();
                        arguments[10] = entry.GetMessage();
                        string item = System.String.Format(entryFormat, arguments);
                        item = item.Replace(startMarker, this.GetMarkers()[0].ToString());
                        item = item.Replace(endMarker, this.GetMarkers()[1].ToString());
                        builder.Append(item);
                        hasEntry = true;
                    }

                    values[activeKey] = System.String.Format(countFormat, listedCount, this.maxSessions == System.Int32.MaxValue ? unlimitedCount : this.maxSessions);
                    builder.AppendLine();
                    builder.AppendLine(System.String.Concat(z0ZzZzehf.z0qsk, this.GetMarkers()[3].ToString()));
                }

                builder.Append(this.GetMarkers()[1].ToString());
                report = builder.ToString();
            }

            return report;
        }

        /// <summary>
        /// Decodes a short marker string; BuildReport uses its characters at indexes 0, 1 and 3.
        /// </summary>
        private string GetMarkers()
        {
            return DecodeText(z0ZzZzrff.z0xdk, 4, 152);
        }

        /// <summary>
        /// Base64-decodes the text, then XORs each of the first length bytes with key plus its
        /// index, truncated to a byte; with key 200, byte 0 is XORed with 200 and byte 1 with 201.
        /// Bytes past length stay unchanged, and a length beyond the decoded size throws
        /// IndexOutOfRangeException. The result is read as UTF-8.
        /// </summary>
        private static string DecodeText(string encoded, int length, int key)
        {
            byte[] bytes = System.Convert.FromBase64String(encoded);
            for (int index = 0; index < length; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ (key + index));
            }

            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// A different URL also drops the applied license; a null or empty URL returns the manager
        /// to local mode.
        /// </summary>
        public void SetServerUrl(string url)
        {
            if (this.serverUrl != url)
            {
                this.serverUrl = url;
                this.licenseInfo = null;
            }
        }

        /// <summary>
        /// Zero or a negative value turns off the usage-based checks in Consume and the usage
        /// figure in GetUsage.
        /// </summary>
        public void SetUsageScale(float scale)
        {
            this.usageScale = scale;
        }

        public static SessionLicenseManager Instance
        {
            get
            {
                return DefaultInstance;
            }
        }

        /// <summary>
        /// In server mode it adds count to both counters and returns true only while the thread
        /// state is exactly OverLimit. Locally, with a positive limit and scale, it adds count and
        /// compares the total with allowed = maxSessions*usageScale: with 10 and 2, allowed is 20,
        /// a total of 25 sets OverLimit and returns true, and a total above 30 sets Blocked and
        /// returns false. Every other case returns true without touching the counter or the state.
        /// </summary>
        public bool Consume(int count = 1)
        {
            if (this.HasServer())
            {
                this.usageCounter.z0zfk((float)count);
                this.pendingCounter.z0zfk((float)count);
                return currentState == z0ZzZzrmg.OverLimit;
            }

            if (this.maxSessions > 0 && this.usageScale > 0F)
            {
                this.usageCounter.z0zfk((float)count);
                float allowed = this.maxSessions * this.usageScale;
                float used = this.usageCounter.z0zfk();
                bool blocked = used > allowed * OverflowFactor;
                if (blocked)
                {
                    currentState = z0ZzZzrmg.Blocked;
                    return false;
                }
                else if (used > allowed)
                {
                    currentState = z0ZzZzrmg.OverLimit;
                    return true;
                }
            }

            return true;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class SessionRequest
        {
            public static string DefaultTag;
            public string Source;
            private static string defaultClientId;
            public int Version;
            public static string DefaultSource;
            public string Tag;
            public string Key;
            public string MachineName;
            public int PendingCount;
            public int ProductCode;
            private static string defaultUserName;
            public int Count;
            public string ClientId;
            private static string defaultMachineName;
            public string UserName;

            /// <summary>
            /// Writes fields into slots 0 to 9 with the same z0qdk, z0ddk, z0tdk and z0sdk settings
            /// that Deserialize uses; the slot order must match Deserialize.
            /// </summary>
            public byte[] Serialize()
            {
                z0ZzZzcnj writer = new z0ZzZzcnj();
                writer.z0jdk(20);
                writer.z0udk = true;
                writer.z0qdk = true;
                writer.z0ddk = 104;
                writer.z0tdk = 4;
                writer.z0sdk = 914184;
                writer[0] = this.Version;
                writer[1] = this.ClientId;
                writer[2] = this.Tag;
                writer[3] = this.Key;
                writer[4] = this.PendingCount;
                writer[5] = this.Source;
                writer[6] = this.UserName;
                writer[7] = this.ProductCode;
                writer[8] = this.Count;
                writer[9] = this.MachineName;
                byte[] result = writer.z0hdk();
                return result;
            }

            public SessionRequest()
            {
                Version = 1;
                MachineName = defaultMachineName;
                ClientId = defaultClientId;
                Key = null;
                Tag = DefaultTag;
                Source = DefaultSource;
                UserName = defaultUserName;
                ProductCode = 0;
                Count = 0;
                PendingCount = 0;
            }

            /// <summary>
            /// Returns false for null or empty data, when z0jdk reads nothing, or when the version
            /// is not 1; Version is assigned even then. Casts throw InvalidCastException if a slot
            /// holds another type.
            /// </summary>
            public bool Deserialize(byte[] data)
            {
                if (data != null && data.Length != 0)
                {
                    z0ZzZzcnj reader = new z0ZzZzcnj();
                    reader.z0qdk = true;
                    reader.z0ddk = 104;
                    reader.z0tdk = 4;
                    reader.z0sdk = 914184;
                    if (reader.z0jdk(data, 0) > 0)
                    {
                        Version = (int)(reader[0]);
                        if (Version == 1)
                        {
                            ClientId = (string)(reader[1]);
                            Tag = (string)(reader[2]);
                            Key = (string)(reader[3]);
                            PendingCount = (int)(reader[4]);
                            Source = (string)(reader[5]);
                            UserName = (string)(reader[6]);
                            ProductCode = (int)(reader[7]);
                            Count = (int)(reader[8]);
                            MachineName = (string)(reader[9]);
                            return true;
                        }
                    }
                }

                return false;
            }

            static SessionRequest()
            {
                // Uses z0ZzZzdng.z0jdk() and falls back to the machine name when it gives nothing.
                defaultClientId = z0ZzZzdng.z0jdk();
                if (defaultClientId == null || defaultClientId.Length == 0)
                {
                    defaultClientId = System.Environment.MachineName;
                }

                defaultMachineName = System.Environment.MachineName;
                defaultUserName = System.Environment.UserName;
                // Public statics that callers may set before creating requests; each new request
                // copies the value.
                DefaultSource = null;
                DefaultTag = null;
            }
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class SessionEntry
        {
            /// <summary>
            /// Checks flags in the order Invalid, Blocked, Extra, OverLimit and returns the first
            /// match's message, or null when none is set.
            /// </summary>
            public string GetMessage()
            {
                if ((State & z0ZzZzrmg.Invalid) == z0ZzZzrmg.Invalid)
                {
                    return z0ZzZzgmg.z0jsk();
                }
                else if ((State & z0ZzZzrmg.Blocked) == z0ZzZzrmg.Blocked)
                {
                    return z0ZzZzgmg.z0rdk();
                }
                else if ((State & z0ZzZzrmg.Extra) == z0ZzZzrmg.Extra)
                {
                    return z0ZzZzgmg.z0tdk();
                }
                else if ((State & z0ZzZzrmg.OverLimit) == z0ZzZzrmg.OverLimit)
                {
                    return z0ZzZzgmg.z0hdk();
                }

                return null;
            }

            /// <summary>
            /// Must use the same settings as Serialize. Slot 5 is skipped because Version is
            /// readonly. License is rebuilt only from an array longer than 10, and Counter is
            /// loaded only from more than 10 bytes.
            /// </summary>
            public bool Deserialize(byte[] data)
            {
                if (data != null && data.Length != 0)
                {
                    z0ZzZzcnj reader = new z0ZzZzcnj();
                    reader.z0udk = true;
                    reader.z0qdk = true;
                    reader.z0ddk = 14;
                    reader.z0tdk = 2;
                    reader.z0sdk = 314184;
                    if (reader.z0jdk(data, 0) > 0)
                    {
                        int version = (int)(reader[0]);
                        if (version == 1)
                        {
                            ClientId = (string)(reader[1]);
                            Info = (string)(reader[2]);
                            Key = (string)(reader[3]);
                            ExpireTicks = (long)(reader[4]);
                            State = (z0ZzZzrmg)(reader[6]);
                            LastAccessTicks = (long)(reader[7]);
                            Tag = (string)(reader[8]);
                            Message = (string)(reader[9]);
                            StartTicks = (long)(reader[10]);
                            Source = (string)(reader[11]);
                            Owner = (string)(reader[12]);
                            RefreshTicks = (long)(reader[13]);
                            object[] licenseData = (object[])(reader[14]);
                            if (licenseData != null && licenseData.Length > 10)
                            {
                                License = z0ZzZzbmg.z0zfk((object)licenseData, 0, 0, false, (string)null, 0F, false);
                            }

                            byte[] counterData = (byte[])(reader[15]);
                            if (counterData != null && counterData.Length > 10)
                            {
                                this.Counter.z0zfk(counterData);
                            }

                            return true;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Always writes format version 1 in slot 0. Slots 14 and 15 are written only when
            /// present, and License is cast to z0ZzZzbmg, which throws InvalidCastException for any
            /// other type.
            /// </summary>
            public byte[] Serialize()
            {
                z0ZzZzcnj writer = new z0ZzZzcnj();
                writer.z0jdk(20);
                writer.z0udk = true;
                writer.z0qdk = true;
                writer.z0ddk = 14;
                writer.z0tdk = 2;
                writer.z0sdk = 314184;
                writer[0] = 1;
                writer[1] = ClientId;
                writer[2] = Info;
                writer[3] = Key;
                writer[4] = ExpireTicks;
                writer[5] = Version;
                writer[6] = State;
                writer[7] = LastAccessTicks;
                writer[8] = Tag;
                writer[9] = Message;
                writer[10] = StartTicks;
                writer[11] = Source;
                writer[12] = Owner;
                writer[13] = RefreshTicks;
                if (License != null)
                {
                    z0ZzZzbmg license = (z0ZzZzbmg)License;
                    writer[14] = license.z0ldk();
                }

                if (this.Counter != null)
                {
                    writer[15] = this.Counter.z0fdk();
                }

                byte[] result = writer.z0hdk();
                return result;
            }

            public long RefreshTicks = 0L;
            public string UserName = null;
            /// <summary>
            /// Readonly and never set here, so Serialize writes 0 into slot 5.
            /// </summary>
            public readonly int Version = 0;
            public string Info = null;
            public long ExpireTicks = 0L;
            public bool Active = false;
            public string ClientId = null;
            public string Key = null;
            public long StartTicks = 0L;
            public string Message = null;
            public bool IsExtra = false;
            public int Hits = 0;
            public string Owner = null;
            public int Level = 0;
            public object License = null;
            /// <summary>
            /// Per-entry counter that renewals add to and BuildReport lists; it travels in slot 15.
            /// </summary>
            public readonly z0ZzZzfng Counter = new z0ZzZzfng();
            public z0ZzZzrmg State = z0ZzZzrmg.None;
            public long LastAccessTicks = 0L;
            public string Tag = null;
            public string MachineName = null;
            public string Source = null;
        }

        [System.Serializable]
        private sealed class AssemblyInfo
        {
            public static readonly SessionLicenseManager.AssemblyInfo Default = new SessionLicenseManager.AssemblyInfo();

            /// <summary>
            /// Formats the assembly file's write time, or returns an empty string when no file
            /// exists at Assembly.Location, which is empty for assemblies loaded from memory.
            /// </summary>
            internal string GetLastWriteTime()
            {
                string location = typeof(SessionLicenseManager).Assembly.Location;
                if (System.IO.File.Exists(location))
                {
                    return System.IO.File.GetLastWriteTime(location).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    return System.String.Empty;
                }
            }

            internal string GetLocation()
            {
                return typeof(SessionLicenseManager).Assembly.Location;
            }
        }

        /// <summary>
        /// Delegate type used only to call the AssemblyInfo methods during static construction.
        /// </summary>
        private delegate string TextProvider();
    }
}
