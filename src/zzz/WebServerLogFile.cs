/*
 * Buffers request records in memory, appends them in batches to a binary cache file, reads them
 * back from that cache or from a space-separated text log, and turns them into a per-second
 * timeline with per-module statistics that AnalysisResult renders as an HTML report. Records enter
 * through AddItem and wait in _queue. SaveToFile serializes the queue into a memory buffer and
 * hands it to SaveTask.Run, which appends to the file named by Name while holding the static
 * _fileLock. Parse, ParseCacheFile or ReadFromTextReader fill _records; GetAnalysisResult or
 * Analyze then builds an AnalysisResult, and WriteHtml writes it out. The Properties dictionary is
 * filled with machine details when a cache file is created, replaced from the file header on a
 * binary read, and passed by reference into the result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Threading;
using System.Drawing;
using RenraNia.Chart;
using RenraNia.Writer.Dom;
namespace zzz
{
    /// <summary>
    /// Web服务器运行记录文件
    /// </summary>
    internal class WebServerLogFile : IDisposable
    {
        /// <summary>
        /// 自上次保存以来累计的记录数据量
        /// </summary>
        private int _pendingSize = 0;

        /// <summary>
        /// Backing field for Colors; it stays null until the getter first runs or a caller assigns
        /// a palette.
        /// </summary>
        private Color[] _colors = null;
        /// <summary>
        /// Palette for modules: Analyze turns each entry into an HTML color string, and module i
        /// takes entry i modulo the palette length, so with 5 colors module 7 gets entry 2.
        /// </summary>
        public Color[] Colors
        {
            get
            {
                // Filled lazily, so assigning null makes the next read build the default theme
                // palette again.
                if (_colors == null)
                {
                    // 当没有指定颜色的时候，自动采用这里颜色
                    _colors = new ColorTheme(ColorThemeType.Default).GetColorArray();
                }
                return _colors;
            }
            set
            {
                _colors = value;
            }
        }
        /// <summary>
        /// 读写文件时使用的锁对象
        /// </summary>
        private static readonly object _fileLock = new object();
        /// <summary>
        /// 上次保存的时间
        /// </summary>
        private DateTime _lastSaveTime = DateTime.Now;

        /// <summary>
        /// 读取的记录
        /// </summary>
        private RecordList _records = new RecordList();

        /// <summary>
        /// 是否已经注册了应用程序域卸载事件
        /// </summary>
        private static bool _unloadHandlerAdded = false;

        /// <summary>
        /// 等待写入文件的记录队列
        /// </summary>
        private RecordList _queue = new RecordList();

        /// <summary>
        /// 读取的文件总长度
        /// </summary>
        private int _totalFileSize = 0;

        /// <summary>
        /// 文件附带的属性
        /// </summary>
        public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        /// <summary>
        /// 运行环境类型
        /// </summary>
        public RuntimeKind RuntimeType = RuntimeKind.DCWebServer;

        /// <summary>
        /// 指定的文件名
        /// </summary>
        private string _fileName = null;
        /// <summary>
        /// Folder used by Name to build a file path when no explicit file name has been set; with
        /// both empty, Name returns null.
        /// </summary>
        internal string CacheFolder = null;

        /// <summary>
        /// Runs when the application domain unloads and writes the queue on the current thread,
        /// because a background thread started this late might not finish before the domain goes
        /// away.
        /// </summary>
        private void OnDomainUnload(Object sender, EventArgs e)
        {
            this.SaveToFile(false);
        }

        /// <summary>
        /// Prepares one record, queues it, and starts a background save once enough data or time
        /// has built up. Throws ArgumentNullException for a null item before any state changes.
        /// </summary>
        public void AddItem(z0ZzZziek item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(z0ZzZzvxg.z0odk);
            }
            // The flag is static but the handler is bound to this instance, so only the first
            // instance that adds an item gets its queue written on domain unload.
            if (_unloadHandlerAdded == false)
            {
                _unloadHandlerAdded = true;
                AppDomain.CurrentDomain.DomainUnload += new EventHandler(OnDomainUnload);
            }
            // Both preparation calls happen before the item is queued, so the size reported by
            // z0hdk below reflects the prepared item.
            item.z0kdk();
            item.z0zfk();
            // Locking on _queue is the same lock SaveToFile takes while draining, so an item is
            // either in the batch being serialized or stays for the next one, never half-handled.
            lock (_queue)
            {
                _queue.AddRecord(item);
                // The size is counted twice: into TotalSpace through AddRecord and into
                // _pendingSize, which alone drives the save threshold.
                _pendingSize += item.z0hdk();
            }
            // Saves when more than 102400 bytes are pending or more than 60 seconds have passed
            // since the last save. For example, 94 items of 1100 bytes give 103400 and trigger a
            // save. _lastSaveTime starts at construction, so an item added over a minute after
            // construction saves at once.
            if (_pendingSize > 1024 * 100 || (DateTime.Now - _lastSaveTime).TotalSeconds > 60)
            {
                // The counters are reset right after the write is launched, not when it finishes,
                // so a slow write does not block the next batch from being queued.
                SaveToFile(true);
                _lastSaveTime = DateTime.Now;
                _pendingSize = 0;
            }
        }

        /// <summary>
        /// 保存到缓存文件
        /// </summary>
        /// <param name="inBackground">是否在后台线程中写入</param>
        /// <returns>操作是否成功</returns>
        public bool SaveToFile(bool inBackground)
        {
            // Does nothing and returns false when nothing is queued. Otherwise it returns true
            // once the write has been started or finished; errors inside SaveTask.Run are logged
            // there and do not change this result.
            if (_queue.Count > 0)
            {
                try
                {
                    #region 创建写入任务
                    // Records are serialized into an in-memory buffer while the queue lock is
                    // held, so the slower file work that follows runs without blocking AddItem.
                    SaveTask task = new SaveTask();
                    task.Owner = this;
                    task.Buffer = new z0ZzZzvmj();
                    // Each queued item writes itself through this writer, in queue order, into the
                    // task's buffer.
                    BinaryWriter writer = new BinaryWriter(task.Buffer);
                    lock (_queue)
                    {
                        foreach (z0ZzZziek item in _queue)
                        {
                            item.z0zfk(writer);
                        }
                        // Clearing and resetting TotalSpace inside the same lock means an item
                        // added during serialization stays in the queue for the next batch.
                        _queue.Clear();
                        _queue.TotalSpace = 0;
                    }
                    #endregion
                    // Whether it runs here or on a new thread, Run takes the static _fileLock, so
                    // writes from all instances reach the disk one at a time.
                    ThreadStart start = new ThreadStart(task.Run);
                    if (inBackground)
                    {
                        // 启动一个线程进行异步写入
                        Thread thread = new Thread(start);
                        // A new Thread is a foreground thread by default, so the process does not
                        // end while this write is still running.
                        thread.Start();
                    }
                    else
                    {
                        // 当前线程写入
                        start.Invoke();
                    }
                    return true;
                }
                catch (Exception err)
                {
                    // Errors while serializing are logged by message only, and false tells the
                    // caller that nothing was written.
                    z0ZzZzbij.z0wdk().z0kdk(err.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Analyzes the records loaded by the last parse. Analyze changes this list in place,
        /// removing unnamed ordinary records and setting derived fields on the others.
        /// </summary>
        public AnalysisResult GetAnalysisResult()
        {
            return Analyze(_records);
        }

        /// <summary>
        /// 记录文件名
        /// </summary>
        public string Name
        {
            // An explicit file name takes priority. Otherwise the path is built from CacheFolder,
            // a prefix, the current time in a fixed format and a suffix, so the derived name
            // changes whenever that formatted time does.
            get
            {
                if (_fileName != null && _fileName.Length > 0)
                {
                    return _fileName;
                }
                if (CacheFolder != null && CacheFolder.Length > 0)
                {
                    // ParseCacheFile stores its argument in _fileName, so after any parse the name
                    // is fixed and later saves go to the parsed file instead of a derived one.
                    return Path.Combine(CacheFolder, z0ZzZzyxg.z0uak + DateTime.Now.ToString(z0ZzZzuxg.z0osk) + z0ZzZzvff.z0wdk);
                }
                return null;
            }
        }

        /// <summary>
        /// 对缓存文件进行分析
        /// </summary>
        /// <returns>总共读取的记录数</returns>
        public int Parse()
        {
            // Resets the size counter and loaded records first, because ParseCacheFile only adds
            // to both. A null Name gives 0 records.
            _totalFileSize = 0;
            _records.Clear();
            return ParseCacheFile(this.Name);
        }

        /// <summary>
        /// 设置文件名
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void SetFileName(string fileName)
        {
            // Passing null or an empty string makes Name fall back to the CacheFolder-based path.
            _fileName = fileName;
        }

        /// <summary>
        /// 释放所有资源
        /// </summary>
        public void Dispose()
        {
            // Writes any queued records on the calling thread, so nothing queued is lost when the
            // owner disposes this object.
            this.SaveToFile(false);
        }

        /// <summary>
        /// 清除当前记录和文件
        /// </summary>
        public void Clear()
        {
            // Deletes under _fileLock so the file cannot vanish in the middle of a SaveTask
            // append. File.Exists returns false for a null name, so with no Name only the
            // in-memory lists are cleared.
            lock (_fileLock)
            {
                _queue.Clear();
                _records.Clear();
                string fileName = this.Name;
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// 读取文本格式的记录文件
        /// </summary>
        /// <param name="reader">要读取的TextReader</param>
        /// <returns>读取的记录数</returns>
        public int ReadFromTextReader(TextReader reader)
        {
            // Reads a space-separated text log. Comment lines that start with the field-definition
            // prefix set which column holds each value; lines that start with a digit become
            // records; every other line is skipped. Marks the data as IIS, which later changes the
            // report's notes and layout.
            RuntimeType = RuntimeKind.IIS;
            int count = 0;
            // -1 means the column has not been defined. Every use checks the index against the row
            // length, so short rows just leave values unset.
            int dateIndex = -1;
            int timeIndex = -1;
            int textIndex = -1;
            int hostIndex = -1;
            int timeTakenIndex = -1;
            string line = reader.ReadLine();
            while (line != null)
            {
                line = line.Trim();
                if (line.Length > 0)
                {
                    if (line[0] == '#')
                    {
                        // Each new definition line clears all five indexes first, so a column
                        // missing from a later definition does not keep its position from an
                        // earlier one.
                        if (line.StartsWith(z0ZzZzylf.z0jqk))
                        {
                            // 定义记录结构
                            dateIndex = -1;
                            timeIndex = -1;
                            textIndex = -1;
                            hostIndex = -1;
                            timeTakenIndex = -1;
                            // Field names begin after the first eight characters of the definition
                            // line; each name's position in the space-split list becomes its
                            // column index.
                            line = line.Substring(8).Trim();
                            // Splitting on single spaces keeps empty entries, so two adjacent
                            // spaces would shift every later column by one.
                            string[] fields = line.Split(' ');
                            for (int index = 0; index < fields.Length; index++)
                            {
                                // Names are compared in lower case; a field list with the matching
                                // name in third place sets that index to 2, and each row's third
                                // value is then used.
                                string field = fields[index].ToLower().Trim();
                                if (field == z0ZzZzfgf.z0rdk)
                                {
                                    dateIndex = index;
                                }
                                else if (field == z0ZzZzygf.z0xsk)
                                {
                                    timeIndex = index;
                                }
                                else if (field == z0ZzZzcxg.z0mdk)
                                {
                                    textIndex = index;
                                }
                                else if (field == z0ZzZzdlf.z0idk)
                                {
                                    hostIndex = index;
                                }
                                else if (field == z0ZzZzplf.z0edk)
                                {
                                    timeTakenIndex = index;
                                }
                            }
                        }
                    }
                    else if (char.IsNumber(line[0]))
                    {
                        // 记录行
                        string[] values = line.Split(' ');
                        z0ZzZziek record = new z0ZzZziek();
                        // The date column gives the day, with MinValue when it is missing or
                        // unreadable; a readable time column is then added. A date at midnight
                        // plus a time of 10:15:30 gives that day at 10:15:30.
                        DateTime time = DateTime.MinValue;
                        if (dateIndex >= 0 && dateIndex < values.Length)
                        {
                            time = z0ZzZzeoj.z0ldk(values[dateIndex], DateTime.MinValue);
                        }
                        if (timeIndex >= 0 && timeIndex < values.Length)
                        {
                            TimeSpan span = TimeSpan.Zero;
                            if (z0ZzZzeoj.z0zfk(values[timeIndex], ref span))
                            {
                                time = time.Add(span);
                            }
                        }
                        record.z0zfk(time);
                        if (textIndex >= 0 && textIndex < values.Length)
                        {
                            // Only the text value is passed; the second argument is always null
                            // for text logs.
                            record.z0zfk(values[textIndex], (string)null);
                        }
                        if (hostIndex >= 0 && hostIndex < values.Length)
                        {
                            record.z0hsk = values[hostIndex];
                        }
                        // A non-numeric time-taken value leaves z0ddk at whatever the new record
                        // holds, so that row still counts but adds no duration from this column.
                        if (timeTakenIndex >= 0 && timeTakenIndex < values.Length)
                        {
                            int timeTaken = 0;
                            if (int.TryParse(values[timeTakenIndex], out timeTaken))
                            {
                                record.z0ddk = timeTaken;
                            }
                        }
                        // Added with Add rather than AddRecord, and counted, even when no column
                        // matched, so a row with no known columns still produces a record with
                        // MinValue time.
                        _records.Add(record);
                        count++;
                    }
                }
                line = reader.ReadLine();
            }
            return count;
        }

        /// <summary>
        /// 从缓存文件中读取内容
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>读取的记录数</returns>
        public int ParseCacheFile(string fileName)
        {
            // Stores the name before checking that it exists, which fixes Name to this path for
            // later saves even when the file is missing. A missing file or null name returns 0.
            _fileName = fileName;
            int count = 0;
            if (fileName != null && File.Exists(fileName))
            {
                z0ZzZzbij.z0wdk().z0ldk(z0ZzZzszg.z0lsk + fileName);
                lock (_fileLock)
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        byte[] header = new byte[200];
                        // Reads up to 200 bytes to sniff the format; a shorter file leaves the
                        // rest of the array zero.
                        stream.Read(header, 0, header.Length);
                        // The first four bytes are compared, in the machine's byte order, with the
                        // same marker SaveTask.Run writes at the start of every new file.
                        if (BitConverter.ToInt32(header, 0) == 20200624)
                        {
                            // 二进制格式
                            _totalFileSize += (int)stream.Length;
                            RuntimeType = RuntimeKind.DCWebServer;
                            // Skips the 4-byte marker; the header that follows is an Int32 count
                            // and then that many length-prefixed key/value strings, the layout
                            // SaveTask.Run writes.
                            stream.Position = 4;
                            BinaryReader reader = new BinaryReader(stream);
                            // The file's properties replace the current ones; pairs with an empty
                            // name are dropped and a repeated name keeps its last value.
                            Properties.Clear();
                            int propertyCount = reader.ReadInt32();
                            for (int index = 0; index < propertyCount; index++)
                            {
                                string name = reader.ReadString();
                                string value = reader.ReadString();
                                if (name != null && name.Length > 0)
                                {
                                    Properties[name] = value;
                                }
                            }
                            z0ZzZziek record = new z0ZzZziek();
                            // z0kdk returns false to end the loop; every successful read gets a
                            // fresh object so records already stored are not overwritten.
                            while (record.z0kdk(reader))
                            {
                                _records.AddRecord(record);
                                count++;
                                record = new z0ZzZziek();
                            }
                        }
                        else
                        {
                            // 文本格式
                            string text = Encoding.UTF8.GetString(header, 0, header.Length);
                            text = text.Trim();
                            if (text.IndexOf(z0ZzZzixg.z0isk) >= 0 && text.IndexOf(z0ZzZzylf.z0jqk) >= 0)
                            {
                                // Rewinds to the start so the reader sees the definition lines
                                // that were only sniffed above.
                                stream.Position = 0;
                                StreamReader reader = new StreamReader(stream);
                                count = ReadFromTextReader(reader);
                                _totalFileSize += (int)stream.Length;
                            }
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// 进行分析
        /// </summary>
        /// <param name="records">记录列表</param>
        /// <returns>分析结果</returns>
        public AnalysisResult Analyze(List<z0ZzZziek> records)
        {
            // Returns null for a null or empty list, and again below if removing unnamed ordinary
            // records leaves nothing.
            if (records == null || records.Count == 0)
            {
                return null;
            }
            // 删除没有名称的普通记录
            for (int index = records.Count - 1; index >= 0; index--)
            {
                if (records[index].z0wdk == z0ZzZziek.z0uak.z0zfk)
                {
                    string text = records[index].z0fsk;
                    if (text == null || text.Length == 0)
                    {
                        records.RemoveAt(index);
                    }
                }
            }
            if (records.Count == 0)
            {
                return null;
            }
            // Start tick for AnalysisTime, which is the difference between two readings of this
            // counter.
            int startTick = RenraNia.DCWebServerLog.z0zfk();
            // 按照模块名称分组
            Dictionary<string, List<z0ZzZziek>> groups = new Dictionary<string, List<z0ZzZziek>>();
            // Groups named ordinary records by lower-cased name, so "Save" and "save" fall into
            // one module.
            foreach (z0ZzZziek record in records)
            {
                if (record.z0wdk == z0ZzZziek.z0uak.z0zfk
                    && record.z0fsk != null
                    && record.z0fsk.Length > 0)
                {
                    string key = record.z0fsk.ToLower();
                    List<z0ZzZziek> list = null;
                    if (groups.TryGetValue(key, out list))
                    {
                        list.Add(record);
                    }
                    else
                    {
                        list = new List<z0ZzZziek>();
                        list.Add(record);
                        groups[key] = list;
                    }
                    // z0adk becomes the end time: a start of 10:00:00.200 with z0ddk 1500 gives
                    // 10:00:01.700.
                    record.z0adk = record.z0jdk().AddMilliseconds(record.z0ddk);
                }
            }
            // Sorting the keys gives every module a fixed index, its position in this list. That
            // index later picks array slots, colors and DataSpan.MemberIndex; names keeps the same
            // order but holds display casing.
            List<string> keys = new List<string>(groups.Keys);
            keys.Sort();
            List<string> names = new List<string>(keys);
            // Seeds come from the first and last record; the loop below widens them, so records
            // need not be in time order.
            DateTime startTime = records[0].z0jdk();
            DateTime endTime = records[records.Count - 1].z0adk;
            foreach (z0ZzZziek record in records)
            {
                // Host values that fail the z0ZzZzkbj.z0edk check are cleared, and Prepare leaves
                // out records with a null host when it builds tooltips.
                if (!z0ZzZzkbj.z0edk(record.z0hsk))
                {
                    record.z0hsk = null;
                }
                if (record.z0fsk != null)
                {
                    // z0mdk is the module index of the record's name, or -1 when the lower-cased
                    // name is not a key. The display name ends up with the casing of the last
                    // record seen.
                    record.z0mdk = keys.IndexOf(record.z0fsk.ToLower());
                    if (record.z0mdk >= 0)
                    {
                        names[record.z0mdk] = record.z0fsk;
                    }
                }
                if (startTime > record.z0jdk())
                {
                    startTime = record.z0jdk();
                }
                if (endTime < record.z0adk)
                {
                    endTime = record.z0adk;
                }
            }
            // Truncates to whole seconds and widens by one second each side. A start of
            // 10:00:00.700 becomes 09:59:59 and an end of 10:05:03.200 becomes 10:05:04, so every
            // record offset is at least 1000 ms.
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, startTime.Second).AddSeconds(-1);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, endTime.Hour, endTime.Minute, endTime.Second).AddSeconds(1);
            AnalysisResult result = new AnalysisResult();
            result.Properties = this.Properties;

            // 将记录分配到每一秒中
            SortedDictionary<int, TimeSlot> slots = new SortedDictionary<int, TimeSlot>();
            foreach (z0ZzZziek record in records)
            {
                // z0ksk is the start offset in ms, z0rdk the first covered second and z0ydk the
                // last. With startTime 09:59:59, a record at 10:00:01.500 lasting 1200 ms gets
                // z0ksk 2500, end 3700, z0rdk 2 and z0ydk 3.
                record.z0ksk = (int)(record.z0jdk() - startTime).TotalMilliseconds;
                record.z0adk = record.z0jdk().AddMilliseconds(record.z0ddk);
                record.z0rdk = (int)Math.Floor((record.z0jdk() - startTime).TotalSeconds);
                record.z0ydk = (int)Math.Floor((record.z0adk - startTime).TotalSeconds);
                int recordEndMill = record.z0ksk + record.z0ddk;
                // An end exactly on a second boundary does not occupy the next second: start 2500
                // with 1500 ms ends at 4000, z0ydk would be 4, and it is lowered to 3.
                if (recordEndMill == record.z0ydk * 1000)
                {
                    record.z0ydk--;
                }
                // A record lands in every second it spans, and the slot is created on first use,
                // so seconds with no record get no slot.
                for (int second = record.z0rdk; second <= record.z0ydk; second++)
                {
                    TimeSlot slot = null;
                    if (!slots.TryGetValue(second, out slot))
                    {
                        slot = new TimeSlot();
                        slot.Second = second;
                        slots[second] = slot;
                    }
                    // Start and exit records only mark the slot type and add no data, so these
                    // slots take their colour from RecordType.
                    if (record.z0wdk == z0ZzZziek.z0uak.z0ldk
                        || record.z0wdk == z0ZzZziek.z0uak.z0kdk)
                    {
                        // 启动或退出应用程序
                        slot.RecordType = record.z0wdk;
                        continue;
                    }
                    slot.Items.Add(record);
                    // Memory and CPU come from the last record in this second with positive z0dsk,
                    // so later records overwrite earlier ones. CPU values are capped at 100.
                    if (record.z0dsk > 0)
                    {
                        slot.Memory = record.z0dsk;
                        slot.CpuUsage = Math.Min(100, record.z0edk);
                        slot.SystemCpuUsage = Math.Min(100, record.z0sdk);
                    }
                    // Session, concurrency and workload keep the largest value seen in the second.
                    if (record.z0bdk > slot.SessionCount)
                    {
                        slot.SessionCount = record.z0bdk;
                    }
                    if (record.z0ndk > slot.ConcurrentCount)
                    {
                        slot.ConcurrentCount = record.z0ndk;
                    }
                    else if (record.z0ndk < 0)
                    {
                        result.MaxConcurrentCount = -record.z0ndk;
                    }
                    if (record.z0udk > slot.WorkloadCount)
                    {
                        slot.WorkloadCount = record.z0udk;
                    }
                    else if (record.z0udk < 0)
                    {
                        result.WorkloadCount = -record.z0udk;
                    }
                }
            }
            result.FileName = _fileName;
            int lastSecond = -1;
            int moduleCount = names.Count;
            // Per-module accumulators, reused for every slot and cleared at the start of each.
            int[] timeValues = new int[moduleCount];
            int[] uploadValues = new int[moduleCount];
            int[] downloadValues = new int[moduleCount];
            // ColorTranslator.ToHtml gives either a known color name or a #RRGGBB string, which is
            // written into style attributes as is.
            string[] colors = new string[this.Colors.Length];
            for (int index = 0; index < colors.Length; index++)
            {
                colors[index] = ColorTranslator.ToHtml(this.Colors[index]);
            }
            foreach (KeyValuePair<int, TimeSlot> pair in slots)
            {
                Array.Clear(timeValues, 0, moduleCount);
                Array.Clear(uploadValues, 0, moduleCount);
                Array.Clear(downloadValues, 0, moduleCount);
                int second = pair.Key;
                // Inserts one idle row before a jump in seconds. From last second 5 to second 9 it
                // adds a row at second 6 with IdleSeconds 4, the difference between the two
                // seconds. No idle row goes before the first slot.
                if (second > lastSecond + 1 && lastSecond >= 0)
                {
                    // 有一段空闲时间
                    TimeSlot idleSlot = new TimeSlot();
                    idleSlot.Second = lastSecond + 1;
                    idleSlot.IdleSeconds = second - lastSecond;
                    result.Lines.Add(idleSlot);
                }
                TimeSlot slot = pair.Value;
                result.Lines.Add(slot);
                // The slot covers the half-open window [Second*1000, Second*1000+1000) in ms from
                // startTime.
                int beginMill = slot.Second * 1000;
                int endMill = slot.Second * 1000 + 1000;
                StringBuilder messages = new StringBuilder();
                foreach (z0ZzZziek record in slot.Items)
                {
                    // Upload counts only in the slot where the record starts and download only in
                    // the slot where it ends; time counts the overlap. A record from 2500 to 3700
                    // gives slot 2 its upload and 500 ms, and slot 3 its download and 700 ms.
                    if (record.z0ksk >= beginMill && record.z0ksk < endMill)
                    {
                        uploadValues[record.z0mdk] += record.z0zdk;
                    }
                    int recordEnd = record.z0ksk + record.z0ddk;
                    if (recordEnd >= beginMill && recordEnd < endMill)
                    {
                        downloadValues[record.z0mdk] += record.z0cdk;
                    }
                    int overlap = Math.Min(endMill, recordEnd) - Math.Max(beginMill, record.z0ksk);
                    if (overlap > 0)
                    {
                        timeValues[record.z0mdk] += overlap;
                    }
                    // Messages take the form name, separator, z0xdk, one per line. The length test
                    // comes before each append, so the text stops growing after passing 1000
                    // characters but may exceed that by one message.
                    if (record.z0xdk != null && record.z0xdk.Length > 0 && messages.Length < 1000)
                    {
                        if (messages.Length > 0)
                        {
                            messages.Append(Environment.NewLine);
                        }
                        messages.Append(record.z0fsk + z0ZzZzyff.z0ldk + record.z0xdk);
                    }
                }
                if (messages.Length > 0)
                {
                    slot.Messages = messages.ToString();
                }
                // Only modules with a positive amount get a span, so each list holds just the
                // modules active in that second.
                for (int index = 0; index < moduleCount; index++)
                {
                    if (timeValues[index] > 0)
                    {
                        TimeSlot.DataSpan span = new TimeSlot.DataSpan();
                        span.Name = names[index];
                        span.MemberIndex = index;
                        span.Value = timeValues[index];
                        slot.TimeItems.Add(span);
                    }
                    if (downloadValues[index] > 0)
                    {
                        TimeSlot.DataSpan span = new TimeSlot.DataSpan();
                        span.Name = names[index];
                        span.MemberIndex = index;
                        span.Value = downloadValues[index];
                        slot.DownloadItems.Add(span);
                    }
                    if (uploadValues[index] > 0)
                    {
                        TimeSlot.DataSpan span = new TimeSlot.DataSpan();
                        span.Name = names[index];
                        span.MemberIndex = index;
                        span.Value = uploadValues[index];
                        slot.UploadItems.Add(span);
                    }
                }
                // Prepare sorts, limits and colors each list; the last argument chooses the value
                // kind for tooltips (0 time, 1 upload, 2 download).
                slot.TimeItems.Prepare(slot.Items, colors, 0);
                slot.UploadItems.Prepare(slot.Items, colors, 1);
                slot.DownloadItems.Prepare(slot.Items, colors, 2);
                lastSecond = second;
            }

            // 合并长时间持续执行相同记录的时间段
            for (int index = result.Lines.Count - 1; index >= 1; index--)
            {
                TimeSlot line = result.Lines[index];
                int latestStart = 0;
                foreach (z0ZzZziek record in line.Items)
                {
                    if (latestStart < record.z0rdk)
                    {
                        latestStart = record.z0rdk;
                    }
                }
                // latestStart is the latest first-second among the row's records; if that record
                // started 3 or fewer seconds ago, the row is kept as is.
                if (line.Second - latestStart <= 3)
                {
                    continue;
                }
                int sameIndex = -1;
                for (int compareIndex = index - 1; compareIndex >= 0; compareIndex--)
                {
                    TimeSlot previous = result.Lines[compareIndex];
                    // Rows before latestStart cannot hold the same set, because the newest record
                    // had not started yet.
                    if (previous.Second < latestStart)
                    {
                        break;
                    }
                    if (previous.Items.Count != line.Items.Count)
                    {
                        break;
                    }
                    bool same = true;
                    for (int itemIndex = 0; itemIndex < line.Items.Count; itemIndex++)
                    {
                        if (!object.ReferenceEquals(line.Items[itemIndex], previous.Items[itemIndex]))
                        {
                            same = false;
                            break;
                        }
                    }
                    if (!same)
                    {
                        break;
                    }
                    sameIndex = compareIndex;
                }
                // Example: rows at indexes 10 to 20 for seconds 10 to 20, each holding one record
                // that started at second 10. sameIndex is 10, RemoveRange(11, 9) removes seconds
                // 11 to 19, and the row for second 20 becomes a repeat row with RepeatSeconds 9.
                // Scanning resumes below index 10.
                if (sameIndex >= 0)
                {
                    result.Lines.RemoveRange(sameIndex + 1, index - sameIndex - 1);
                    TimeSlot repeatSlot = new TimeSlot();
                    repeatSlot.RepeatSeconds = index - sameIndex - 1;
                    repeatSlot.Second = line.Second;
                    result.Lines[sameIndex + 1] = repeatSlot;
                    index = sameIndex;
                }
            }

            // 统计各个模块的数据
            for (int moduleIndex = 0; moduleIndex < names.Count; moduleIndex++)
            {
                string name = names[moduleIndex];
                ModuleAnalysis module = new ModuleAnalysis();
                result.Modules.Add(module);
                module.Text = name;
                module.Color = colors[moduleIndex % colors.Length];
                int maxUpload = 0;
                int minUpload = int.MaxValue;
                long sumUpload = 0;
                int maxDownload = 0;
                int minDownload = int.MaxValue;
                long sumDownload = 0;
                // names[i] lowers to the key it came from, so each module reads its own group.
                foreach (z0ZzZziek record in groups[name.ToLower()])
                {
                    module.TotalCount++;
                    module.TotalTimeSpan += record.z0ddk;
                    if (module.MaxTimeSpan < record.z0ddk)
                    {
                        module.MaxTimeSpan = record.z0ddk;
                    }
                    if (module.MinTimeSpan > record.z0ddk)
                    {
                        module.MinTimeSpan = record.z0ddk;
                    }
                    if (maxUpload < record.z0zdk)
                    {
                        maxUpload = record.z0zdk;
                    }
                    if (minUpload > record.z0zdk)
                    {
                        minUpload = record.z0zdk;
                    }
                    sumUpload += record.z0zdk;
                    if (maxDownload < record.z0cdk)
                    {
                        maxDownload = record.z0cdk;
                    }
                    if (minDownload > record.z0cdk)
                    {
                        minDownload = record.z0cdk;
                    }
                    sumDownload += record.z0cdk;
                    if (module.FirstTime > record.z0jdk())
                    {
                        module.FirstTime = record.z0jdk();
                    }
                    if (module.LastTime < record.z0jdk())
                    {
                        module.LastTime = record.z0jdk();
                    }
                }
                // 求平均值
                module.AvgTimeSpan = (int)((double)module.TotalTimeSpan / (double)module.TotalCount);
                if (module.TotalCount > 0)
                {
                    // With no bytes at all a fixed text is used; otherwise the text is max, min
                    // and average joined by a separator. Uploads of 100 and 300 give 300, 100 and
                    // 200.
                    if (sumUpload == 0)
                    {
                        module.UploadText = z0ZzZzczg.z0jdk;
                    }
                    else
                    {
                        module.UploadText = z0ZzZzwbj.z0ldk((long)maxUpload)
                            + z0ZzZzgff.z0mdk + z0ZzZzwbj.z0ldk((long)minUpload)
                            + z0ZzZzgff.z0mdk + z0ZzZzwbj.z0ldk((long)(int)(sumUpload / module.TotalCount));
                    }
                    if (sumDownload == 0)
                    {
                        module.DownloadText = z0ZzZzczg.z0jdk;
                    }
                    else
                    {
                        module.DownloadText = z0ZzZzwbj.z0ldk((long)maxDownload)
                            + z0ZzZzgff.z0mdk + z0ZzZzwbj.z0ldk((long)minDownload)
                            + z0ZzZzgff.z0mdk + z0ZzZzwbj.z0ldk(sumDownload / module.TotalCount);
                    }
                }
            }
            // Report-wide per-second maxima come from the Totals that Prepare summed; idle and
            // repeat rows have empty lists and add nothing.
            result.EndTime = endTime;
            result.StartTime = startTime;
            result.RecordCount = records.Count;
            result.MaxTimeSpan = 0;
            result.MaxDownloadSize = 0;
            result.MaxUploadSize = 0;
            result.LogFileType = this.RuntimeType;
            result.FileSize = _totalFileSize;
            TimeSlot previousLine = null;
            foreach (TimeSlot line in result.Lines)
            {
                if (result.MaxUploadSize < line.UploadItems.Total)
                {
                    result.MaxUploadSize = line.UploadItems.Total;
                }
                if (result.MaxDownloadSize < line.DownloadItems.Total)
                {
                    result.MaxDownloadSize = line.DownloadItems.Total;
                }
                if (result.MaxTimeSpan < line.TimeItems.Total)
                {
                    result.MaxTimeSpan = line.TimeItems.Total;
                }
                // Carries session count and memory into the next second when that second has none.
                // Because previousLine is updated after the copy, a value at second 5 fills 6 and
                // 7 if neither has its own, but a gap in seconds stops the carry.
                if (previousLine != null && previousLine.Second == line.Second - 1)
                {
                    // 相邻时间段沿用之前的会话数和内存
                    if (line.SessionCount == 0 && previousLine.SessionCount > 0)
                    {
                        line.SessionCount = previousLine.SessionCount;
                    }
                    if (line.Memory == 0 && previousLine.Memory > 0)
                    {
                        line.Memory = previousLine.Memory;
                    }
                }
                previousLine = line;
            }
            // Elapsed ticks since the analysis started, shown in the report as milliseconds.
            result.AnalysisTime = RenraNia.DCWebServerLog.z0zfk() - startTick;
            return result;
        }

        /// <summary>
        /// 写入文件的任务
        /// </summary>
        private sealed class SaveTask
        {
            public WebServerLogFile Owner;
            public z0ZzZzvmj Buffer;

            /// <summary>
            /// Appends the batch to the owner's file under the static _fileLock. A file that does
            /// not start with the marker is deleted and recreated, and a new file gets the marker
            /// and machine properties first. Errors are logged and not rethrown, since this can run
            /// on a thread with no caller to receive them.
            /// </summary>
            internal void Run()
            {
                lock (_fileLock)
                {
                    // The file name is read at write time, so a derived name can differ from the
                    // one current when the batch was queued.
                    string fileName = Owner.Name;
                    bool exists = File.Exists(fileName);
                    try
                    {
                        if (exists)
                        {
                            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                            {
                                byte[] header = new byte[4];
                                // A file shorter than four bytes leaves zeros in the header, fails
                                // the comparison and is replaced.
                                stream.Read(header, 0, 4);
                                if (BitConverter.ToInt32(header, 0) != 20200624)
                                {
                                    stream.Close();
                                    File.Delete(fileName);
                                    exists = false;
                                }
                                else
                                {
                                    // Seeks to the end so the batch is appended after the existing
                                    // records.
                                    stream.Seek(0, SeekOrigin.End);
                                    Buffer.z0zfk(stream);
                                }
                            }
                        }
                        if (exists == false)
                        {
                            #region 生成系统基本信息
                            Microsoft.VisualBasic.Devices.ComputerInfo computerInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
                            // TotalPhysicalMemory is in bytes; three divisions by 1024 give GB, so
                            // 17179869184 becomes 16.
                            double totalMemory = (float)computerInfo.TotalPhysicalMemory / 1024f / 1024f / 1024f;
                            DriveInfo[] drives = DriveInfo.GetDrives();
                            string driveText = string.Empty;
                            for (int index = 0; index < drives.Length; index++)
                            {
                                DriveInfo drive = drives[index];
                                // Only fixed drives are described, each as name[free GB/total GB]
                                // with sizes rounded to two decimals, such as 499.963 rounding to
                                // 499.96.
                                if (drive.DriveType == DriveType.Fixed)
                                {
                                    double totalSize = drive.TotalSize / 1024f / 1024f / 1024f;
                                    totalSize = Math.Round(totalSize, 2);
                                    double freeSize = drive.AvailableFreeSpace / 1024f / 1024f / 1024f;
                                    freeSize = Math.Round(freeSize, 2);
                                    driveText = driveText + drive.Name + "[" + freeSize.ToString() + "GB/" + totalSize.ToString() + "GB]";
                                    if (index != drives.Length - 1)
                                    {
                                        driveText += " -- ";
                                    }
                                }
                            }
                            // These entries are set whenever a new file is created, overwriting
                            // any same-named properties, and they stay in Owner.Properties for
                            // later analysis.
                            Owner.Properties["软件发布日期"] = "2025-01-10 15:09:37";
                            Owner.Properties["操作系统"] = Environment.OSVersion.ToString();
                            Owner.Properties["CPU核心数"] = Environment.ProcessorCount.ToString();
                            Owner.Properties["程序集"] = typeof(z0ZzZziek).Assembly.CodeBase;
                            Owner.Properties["计算机"] = Environment.MachineName + "/" + Environment.UserName;
                            Owner.Properties["总内存"] = Math.Round(totalMemory, 2).ToString() + " GB";
                            Owner.Properties["硬盘大小"] = driveText;
                            Owner.Properties["运行库"] = Environment.Version.ToString();
                            Owner.Properties["命令行"] = Environment.CommandLine;
                            Owner.Properties["DC授权"] = XTextDocument.z0xqk();
                            #endregion
                            // The layout written here is what ParseCacheFile reads: Int32 marker,
                            // Int32 pair count, key/value strings, then the batch. CreateNew
                            // throws if the file appears in the meantime, and that error is logged
                            // below.
                            using (FileStream stream = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write))
                            {
                                byte[] header = BitConverter.GetBytes(20200624);
                                stream.Write(header, 0, header.Length);
                                BinaryWriter writer = new BinaryWriter(stream);
                                // Counts only pairs with non-null key and value, matching the
                                // filter of the writing loop, so the count agrees with the pairs
                                // that follow.
                                int propertyCount = 0;
                                foreach (KeyValuePair<string, string> item in Owner.Properties)
                                {
                                    if (item.Key != null && item.Value != null)
                                    {
                                        propertyCount++;
                                    }
                                }
                                writer.Write(propertyCount);
                                foreach (KeyValuePair<string, string> item in Owner.Properties)
                                {
                                    if (item.Key != null && item.Value != null)
                                    {
                                        writer.Write(item.Key);
                                        writer.Write(item.Value);
                                    }
                                }
                                Buffer.z0zfk(stream);
                            }
                        }
                        // Releases the buffer once its bytes are in the file.
                        Buffer.Close();
                    }
                    catch (Exception err)
                    {
                        // Access-denied errors get an extra line naming the target directory;
                        // every error is then logged in full.
                        if (err is UnauthorizedAccessException)
                        {
                            z0ZzZzbij.z0wdk().z0kdk("[警告]应用程序可能对于目录没有写入文件的权限:" + Path.GetDirectoryName(fileName));
                        }
                        z0ZzZzbij.z0wdk().z0kdk(err.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 分析结果
        /// </summary>
        internal class AnalysisResult
        {
            /// <summary>
            /// Rows in time order: normal one-second slots, idle rows before gaps and repeat rows
            /// for collapsed runs.
            /// </summary>
            public readonly List<TimeSlot> Lines;
            /// <summary>
            /// Set to the owner's dictionary itself, so later changes to the owner's Properties
            /// show up here too.
            /// </summary>
            public Dictionary<string, string> Properties;
            /// <summary>
            /// 每秒最大下载数据量
            /// </summary>
            public int MaxDownloadSize;
            /// <summary>
            /// 最大授权并发数
            /// </summary>
            public int MaxConcurrentCount;
            /// <summary>
            /// Kept in module index order, so a DataSpan's MemberIndex names the same module as
            /// Modules at that index.
            /// </summary>
            public readonly List<ModuleAnalysis> Modules;
            public RuntimeKind LogFileType;
            public DateTime EndTime;
            public int RecordCount;
            public string FileName;
            /// <summary>
            /// 每秒最大耗时
            /// </summary>
            public int MaxTimeSpan;
            /// <summary>
            /// 每秒最大上传数据量
            /// </summary>
            public int MaxUploadSize;
            public DateTime StartTime;
            public int FileSize;
            /// <summary>
            /// Report-wide workload value taken from negated negative workload fields in Analyze.
            /// </summary>
            public int WorkloadCount;
            /// <summary>
            /// 分析耗时毫秒数
            /// </summary>
            public int AnalysisTime;

            /// <summary>
            /// Writes a table cell holding the text; when the width reaches 0.1 px the text sits in
            /// a pink bar of that width. A count of 25 against a maximum of 50 in a 50 px column
            /// gives 25.0px.
            /// </summary>
            private void WriteBarCell(XmlWriter writer, string text, double width)
            {
                writer.WriteStartElement("td");
                if (width < 0.1)
                {
                    writer.WriteString(text);
                }
                else
                {
                    writer.WriteStartElement("span");
                    writer.WriteAttributeString("class", "bar2");
                    writer.WriteAttributeString("style", "width:" + width.ToString("0.0") + "px");
                    writer.WriteString(text);
                    writer.WriteFullEndElement();
                }
                writer.WriteFullEndElement();
            }

            /// <summary>
            /// Writes script, unescaped, for the two report buttons. Upload opens a hidden file
            /// picker, posts the chosen file synchronously to the current address with "1" appended
            /// and replaces the page with the reply. Download submits an empty POST form to the
            /// address with "2" appended in a new window.
            /// </summary>
            private void WriteScript(XmlWriter writer)
            {
                writer.WriteStartElement("script");
                writer.WriteAttributeString("type", "text/javascript");
                string script = @"
        function uploadlogfile() {
            var input = document.getElementById('dcupdonwnloadlogfile');
            if (input === null) {
                input = document.createElement('input');
                input.id = 'dcupdonwnloadlogfile';
                input.type = 'file';
                input.name = 'file';
                input.accept = 'text/xml,application/xml,application/json';
                input.style.display = 'none';
                input.onchange = function () {
                    if (input.files[0]) {
                        var formdatas = new FormData();
                        formdatas.enctype = 'multipart/form-data';
                        formdatas.append('file', input.files[0]);
                        var xhr = new XMLHttpRequest();
                        var url1 = window.location.href + '1';
                        xhr.open('POST', url1, false);
                        xhr.onreadystatechange = function () {
                            if (xhr.readyState == 4 && xhr.status == 200) {
                                document.write(xhr.responseText);
                            }
                        }
                        xhr.send(formdatas);
                    } else {
                        alert('请选择XML或JSON文件打开!!!');
                    }
                    input.parentElement.removeChild(input);
                    return;
                };
                document.body.appendChild(input);
                input.click();
            } else {
                input.click();
            }
        }

        function downloadlogfile() {
            var frm = document.createElement('form');
            frm.action = window.location.href + '2';
            frm.method = 'POST';
            frm.target = '_blank';
            document.body.appendChild(frm);
            frm.submit();
            document.body.removeChild(frm);
        }";
                writer.WriteRaw(script);
                writer.WriteEndElement();
            }

            /// <summary>
            /// Starts with empty lists and zero maxima, so a result that Analyze never fills still
            /// renders without null lists.
            /// </summary>
            public AnalysisResult()
            {
                this.Properties = null;
                this.MaxConcurrentCount = 0;
                this.WorkloadCount = 0;
                this.AnalysisTime = 0;
                this.FileSize = 0;
                this.LogFileType = RuntimeKind.DCWebServer;
                this.FileName = null;
                this.Modules = new List<ModuleAnalysis>();
                this.Lines = new List<TimeSlot>();
                this.RecordCount = 0;
                this.StartTime = DateTime.MinValue;
                this.EndTime = DateTime.MinValue;
                this.MaxTimeSpan = 0;
                this.MaxUploadSize = 0;
                this.MaxDownloadSize = 0;
            }

            /// <summary>
            /// Writes a col element; a width of zero or less leaves out the width attribute so the
            /// browser sizes the column.
            /// </summary>
            private void WriteColumn(XmlWriter writer, double width)
            {
                writer.WriteStartElement("col");
                if (width > 0)
                {
                    writer.WriteAttributeString("width", width.ToString() + "px");
                }
                writer.WriteEndElement();
            }

            /// <summary>
            /// 生成HTML报表
            /// </summary>
            /// <param name="writer">要写入的目标</param>
            /// <param name="helpUrl">帮助文档地址</param>
            public void WriteHtml(System.Xml.XmlWriter writer, string helpUrl = null)
            {
                // Only the writer is checked; helpUrl may be null or empty and then no help link
                // is written.
                if (writer == null)
                {
                    throw new ArgumentNullException("writer");
                }
                int tick = RenraNia.DCWebServerLog.z0zfk();
                // Bar lengths in pixels for each column; every bar is scaled as value / column
                // maximum * column width.
                double timeColumnWidth = 140;
                double timeWidth = 500;
                double uploadWidth = 200;
                double downloadWidth = 200;
                double memoryWidth = 120;
                double sessionWidth = 100;
                double cpuWidth = 50;
                double barHeight = 18;

                #region 输出网页头部信息
                writer.WriteStartElement("html");
                writer.WriteStartElement("head");
                // Only the file name part of FileName is shown; a null FileName gives an empty
                // title.
                string title = this.FileName;
                if (title != null && title.Length > 0)
                {
                    title = Path.GetFileName(title);
                }
                writer.WriteElementString("title", title);
                writer.WriteFullEndElement();
                #endregion

                #region 输出网页主体信息
                writer.WriteStartElement("body");

                // 生成javascript
                WriteScript(writer);
                writer.WriteElementString("h1", "示例公司WEB服务器日志分析报告试用版 V1.0");
                #region 添加帮助按钮
                // The help link is written only for a non-empty helpUrl.
                if (helpUrl != null && helpUrl.Length > 0)
                {
                    writer.WriteStartElement("a");
                    writer.WriteAttributeString("href", helpUrl);
                    writer.WriteAttributeString("target", "_blank");
                    writer.WriteString("[如何启用本功能?]");
                    writer.WriteFullEndElement();
                }
                #endregion
                #region 添加功能按钮
                // The buttons call the functions that WriteScript put earlier in the body.
                writer.WriteStartElement("input");
                writer.WriteAttributeString("type", "button");
                writer.WriteAttributeString("value", "上传日志");
                writer.WriteAttributeString("onclick", "uploadlogfile();");
                writer.WriteFullEndElement();
                writer.WriteStartElement("input");
                writer.WriteAttributeString("type", "button");
                writer.WriteAttributeString("value", "下载日志");
                writer.WriteAttributeString("onclick", "downloadlogfile();");
                writer.WriteFullEndElement();
                #endregion
                writer.WriteStartElement("div");
                writer.WriteAttributeString("style", "border:1px solid black");
                // Summary line: file name, formatted size, record count, start, end, total span
                // and analysis time.
                writer.WriteString("记录文件[" + title + "],大小"
                    + z0ZzZzwbj.z0ldk((long)this.FileSize)
                    + ",总共有" + this.RecordCount.ToString() + "条记录,开始于 ");
                writer.WriteString(z0ZzZzeoj.z0zfk(this.StartTime));
                writer.WriteString("，截止于 " + z0ZzZzeoj.z0zfk(this.EndTime));
                writer.WriteString(",跨时 " + z0ZzZzeoj.z0zfk(this.EndTime - this.StartTime));
                writer.WriteString("，分析耗时" + this.AnalysisTime.ToString() + "毫秒。");
                // CPU-seconds wording is used only when the z0ZzZzlsj.z0rdk check passes and the
                // data is not an IIS log. IIS results also get a wider 800 px time bar because
                // they have no memory or CPU columns.
                bool showCpuSeconds = true;
                if (z0ZzZzlsj.z0rdk == false)
                {
                    writer.WriteStartElement("br");
                    writer.WriteEndElement();
                    writer.WriteString("注意：当前不是WINDOWS操作系统，该报表中的CPU相关的数据仅供参考。");
                    showCpuSeconds = false;
                }
                else if (this.LogFileType == RuntimeKind.IIS)
                {
                    writer.WriteStartElement("br");
                    writer.WriteEndElement();
                    writer.WriteString("当前是IIS日志分析结果。");
                    showCpuSeconds = false;
                    timeWidth = 800;
                }
                // Each property is written as key=value on its own line inside the summary box.
                if (this.Properties != null
                    && this.Properties.Count > 0)
                {
                    foreach (KeyValuePair<string, string> item in this.Properties)
                    {
                        writer.WriteStartElement("br");
                        writer.WriteEndElement();
                        writer.WriteString(item.Key + "=" + item.Value);
                    }
                }
                writer.WriteFullEndElement();

                #region 输出模块统计表
                // CSS classes used by both tables: barstyle for module bars, bar2 for pink value
                // bars, emptytime for idle rows, cpu, cpu2 and syscpu for CPU bars.
                writer.WriteStartElement("style");
                writer.WriteString("\r\n.barstyle{display:inline-block;height:" + barHeight.ToString() + "px;border-right:1px solid black;overflow:hidden}\r\n.tdtime{text-align:right}\r\n.emptytime{background-color:lightgray;white-space:nowrap;display:inline-block;border-right:1px solid black;}\r\n.repeatline{background-color:pink}\r\n.grayline{background-color:whitesmoke}\r\ntd{border:1px solid black;overflow:hidden}\r\n.bar2{white-space:nowrap;display:inline-block;height:" + barHeight.ToString() + "px;border-right:1px solid deeppink; background-color:pink}\r\n.cpu{display:inline-block;height:" + Convert.ToString(barHeight) + "px;border-right:1px solid black; background-color:red}\r\n.cpu2{display:inline-block;height:" + Convert.ToString(barHeight) + "px;border-right:1px solid black; background-color:red}\r\n.syscpu{display:inline-block;height:" + barHeight.ToString() + "px;border-right:1px solid black; background-color:greenyellow}");
                writer.WriteFullEndElement();
                writer.WriteStartElement("table");
                writer.WriteAttributeString("id", "moduletable");
                writer.WriteAttributeString("cellpadding", "0");
                writer.WriteAttributeString("cellspacing", "0");
                writer.WriteAttributeString("style", "border-width:0px;border-collapse:collapse;font-size:9pt");
                // 颜色
                this.WriteColumn(writer, 50);
                // 模块
                this.WriteColumn(writer, -1);
                // 执行次数
                this.WriteColumn(writer, 50);
                // 时间跨度
                this.WriteColumn(writer, -1);
                // 累计耗时
                this.WriteColumn(writer, 70);
                // 单次最大
                this.WriteColumn(writer, 70);
                // 单次最小
                this.WriteColumn(writer, -1);
                // 平均值
                this.WriteColumn(writer, -1);
                writer.WriteStartElement("tr");
                writer.WriteAttributeString("style", "background-color:lightgray");
                writer.WriteElementString("td", "  ");
                writer.WriteElementString("td", "模块");
                writer.WriteElementString("td", "执行次数");
                writer.WriteElementString("td", "首发时间 -> 最后一次时间");
                writer.WriteElementString("td", "累计毫秒数");
                writer.WriteElementString("td", "单次最大");
                writer.WriteElementString("td", "单次最小");
                writer.WriteElementString("td", "平均值");
                writer.WriteElementString("td", "上传数据量,最大/最小/平均值");
                writer.WriteElementString("td", "下载数据量,最大/最小/平均值");
                writer.WriteFullEndElement();
                // Column maxima across all modules, used so the largest value in each column fills
                // its bar.
                int maxCount = 0;
                int maxTotal = 0;
                int maxMin = 0;
                int maxMax = 0;
                int maxAvg = 0;
                foreach (ModuleAnalysis module in this.Modules)
                {
                    maxCount = Math.Max(module.TotalCount, maxCount);
                    maxTotal = Math.Max(module.TotalTimeSpan, maxTotal);
                    maxMax = Math.Max(module.MaxTimeSpan, maxMax);
                    maxMin = Math.Max(module.MinTimeSpan, maxMin);
                    maxAvg = Math.Max(module.AvgTimeSpan, maxAvg);
                }
                for (int index = 0; index < this.Modules.Count; index++)
                {
                    ModuleAnalysis module = this.Modules[index];
                    writer.WriteStartElement("tr");
                    // Odd rows get the gray background to make wide tables easier to read.
                    if (index % 2 == 1)
                    {
                        writer.WriteAttributeString("class", "grayline");
                    }
                    writer.WriteStartElement("td");
                    writer.WriteAttributeString("style", "background-color:" + module.Color);
                    writer.WriteFullEndElement();
                    writer.WriteElementString("td", module.Text);
                    // The count bar is 50 px at most: 10 runs against a maximum of 40 give 12.5px.
                    this.WriteBarCell(writer, module.TotalCount.ToString(), (double)(50 * module.TotalCount) / (double)maxCount);
                    writer.WriteStartElement("td");
                    writer.WriteString(z0ZzZzeoj.z0zfk(module.FirstTime) + " -> " + z0ZzZzeoj.z0zfk(module.LastTime));
                    writer.WriteFullEndElement();
                    // Time bars are 70 px at most: 300 ms total against a maximum of 1200 gives
                    // 17.5px.
                    this.WriteBarCell(writer, module.TotalTimeSpan.ToString(), 70d * module.TotalTimeSpan / maxTotal);
                    this.WriteBarCell(writer, module.MaxTimeSpan.ToString(), 70d * module.MaxTimeSpan / maxMax);
                    this.WriteBarCell(writer, module.MinTimeSpan.ToString(), 70d * module.MinTimeSpan / maxMin);
                    this.WriteBarCell(writer, module.AvgTimeSpan.ToString(), 70d * module.AvgTimeSpan / maxAvg);
                    writer.WriteElementString("td", module.UploadText);
                    writer.WriteElementString("td", module.DownloadText);
                    writer.WriteFullEndElement();
                }
                writer.WriteFullEndElement();
                #endregion

                #region 输出时间序列表
                // Timeline table with one row per TimeSlot in Lines.
                writer.WriteStartElement("table");
                writer.WriteAttributeString("id", "linetable");
                writer.WriteAttributeString("cellpadding", "0");
                writer.WriteAttributeString("cellspacing", "0");
                writer.WriteAttributeString("style", "border-width:0px;border-collapse:collapse;font-size:9pt");
                int maxUpload = 0;
                int maxDownload = 0;
                int maxSession = 0;
                int maxIdle = 0;
                int maxMemory = 0;
                bool hasCpu = false;
                int maxRepeat = 0;
                // 寻找最大值
                foreach (TimeSlot line in this.Lines)
                {
                    if (line.IdleSeconds > 0 && maxIdle < line.IdleSeconds)
                    {
                        maxIdle = line.IdleSeconds;
                    }
                    if (maxRepeat < line.RepeatSeconds)
                    {
                        maxRepeat = line.RepeatSeconds;
                    }
                    if (maxSession < line.SessionCount)
                    {
                        maxSession = line.SessionCount;
                    }
                    if (maxMemory < line.Memory)
                    {
                        maxMemory = line.Memory;
                    }
                    int sum = 0;
                    foreach (TimeSlot.DataSpan span in line.UploadItems)
                    {
                        sum += span.Value;
                    }
                    if (maxUpload < sum)
                    {
                        maxUpload = sum;
                    }
                    sum = 0;
                    foreach (TimeSlot.DataSpan span in line.DownloadItems)
                    {
                        sum += span.Value;
                    }
                    if (maxDownload < sum)
                    {
                        maxDownload = sum;
                    }
                    if (line.CpuUsage > 0 || line.SystemCpuUsage > 0)
                    {
                        hasCpu = true;
                    }
                }
                // 时刻
                this.WriteColumn(writer, timeColumnWidth);
                // 模块时间信息
                this.WriteColumn(writer, timeWidth + 12);
                int columnCount = 1;
                double totalWidth = timeWidth;
                if (maxUpload > 0)
                {
                    this.WriteColumn(writer, uploadWidth + 12);
                    columnCount++;
                    totalWidth += uploadWidth;
                }
                if (maxDownload > 0)
                {
                    this.WriteColumn(writer, downloadWidth + 12);
                    columnCount++;
                    totalWidth += downloadWidth;
                }
                if (maxMemory > 0)
                {
                    this.WriteColumn(writer, memoryWidth + 2);
                    columnCount++;
                    totalWidth += memoryWidth;
                }
                if (maxSession > 0)
                {
                    this.WriteColumn(writer, sessionWidth + 2);
                    columnCount++;
                    totalWidth += sessionWidth;
                }
                // 授权并发数
                if (this.MaxConcurrentCount > 0)
                {
                    this.WriteColumn(writer, memoryWidth + 2);
                    columnCount++;
                    totalWidth += memoryWidth;
                }
                if (hasCpu)
                {
                    this.WriteColumn(writer, cpuWidth + 2);
                    columnCount++;
                    totalWidth += cpuWidth;
                }

                DateTime lastDate = DateTime.MinValue;
                int lastHour = 0;
                int rowIndex = 0;
                foreach (TimeSlot line in this.Lines)
                {
                    // The header row repeats before rows 0, 200, 400 and so on, so column titles
                    // stay near the data in long reports.
                    if (rowIndex++ % 200 == 0)
                    {
                        #region 输出表头
                        writer.WriteStartElement("tr");
                        writer.WriteAttributeString("style", "background-color:lightblue");
                        writer.WriteStartElement("td");
                        writer.WriteAttributeString("class", "tdtime");
                        writer.WriteString("时刻");
                        writer.WriteFullEndElement();
                        writer.WriteStartElement("td");
                        writer.WriteAttributeString("style", "border:1px solid black");
                        if (showCpuSeconds)
                        {
                            // MaxTimeSpan is in milliseconds, so 2350 is shown as 2.35 CPU
                            // seconds.
                            writer.WriteString("CPU核心占用秒数,最大:" + (this.MaxTimeSpan / 1000.0).ToString("0.00"));
                        }
                        else
                        {
                            writer.WriteString("运行耗时,最大:" + this.MaxTimeSpan.ToString() + "毫秒");
                        }
                        writer.WriteFullEndElement();
                        if (maxUpload > 0)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteString("上传,最大:" + z0ZzZzwbj.z0ldk((long)this.MaxUploadSize) + "/秒");
                            writer.WriteFullEndElement();
                        }
                        if (maxDownload > 0)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteString("下载,最大:" + z0ZzZzwbj.z0ldk((long)this.MaxDownloadSize) + "/秒");
                            writer.WriteFullEndElement();
                        }
                        if (maxMemory > 0)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteString("内存,最大" + z0ZzZzwbj.z0ldk((long)maxMemory));
                            writer.WriteFullEndElement();
                        }
                        if (maxSession > 0)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteAttributeString("title", "这是活跃的ASP.NET Session数量");
                            writer.WriteString("并发数,最大" + maxSession.ToString());
                            writer.WriteFullEndElement();
                        }
                        if (this.MaxConcurrentCount > 0)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteAttributeString("title", "这是示例公司授权的并发数,显示的数据为(综合并发数)/(工作量计数)。");
                            writer.WriteString("DC并发数,最大" + this.MaxConcurrentCount.ToString());
                            writer.WriteFullEndElement();
                        }
                        if (hasCpu)
                        {
                            writer.WriteStartElement("td");
                            writer.WriteAttributeString("style", "border:1px solid black");
                            writer.WriteAttributeString("title", "文本为ASP.NET进程CPU使用率/操作系统CPU使用率。红色为ASP.NET进程使用率，浅绿色为操作系统使用率。");
                            writer.WriteString("CPU%");
                            writer.WriteFullEndElement();
                        }
                        writer.WriteFullEndElement();
                        #endregion
                    }
                    writer.WriteString(Environment.NewLine);
                    writer.WriteStartElement("tr");
                    // Rows for seconds that hold a start or exit record get a tooltip and a green
                    // or yellow background.
                    if (line.RecordType == z0ZzZziek.z0uak.z0ldk)
                    {
                        // 启动事件
                        writer.WriteAttributeString("title", "启动应用程序");
                        writer.WriteAttributeString("style", "background-color:lightgreen");
                    }
                    else if (line.RecordType == z0ZzZziek.z0uak.z0kdk)
                    {
                        writer.WriteAttributeString("title", "退出应用程序");
                        writer.WriteAttributeString("style", "background-color:lightyellow");
                    }
                    writer.WriteStartElement("td");
                    writer.WriteAttributeString("class", "tdtime");
                    // A second with messages gets a red time cell with the messages as its
                    // tooltip.
                    if (line.Messages != null)
                    {
                        writer.WriteAttributeString("style", "background-color:red");
                        writer.WriteAttributeString("title", line.Messages);
                    }
                    // Row times are StartTime plus the slot's second. The full date and time
                    // appear only when the date or hour changes from the previous row; otherwise
                    // HH:mm:ss is shown, with a start or exit prefix. Starting from MinValue makes
                    // the first row use the full form.
                    DateTime time = this.StartTime.AddSeconds(line.Second);
                    if (time.Date == lastDate && time.Hour == lastHour)
                    {
                        if (line.RecordType == z0ZzZziek.z0uak.z0ldk)
                        {
                            writer.WriteString("启动|");
                        }
                        else if (line.RecordType == z0ZzZziek.z0uak.z0kdk)
                        {
                            writer.WriteString("退出|");
                        }
                        writer.WriteString(time.ToString("HH:mm:ss"));
                    }
                    else
                    {
                        writer.WriteString(z0ZzZzeoj.z0zfk(time));
                    }
                    lastDate = time.Date;
                    lastHour = time.Hour;
                    writer.WriteFullEndElement();
                    // A repeat row is one cell across all data columns with a bar scaled to the
                    // longest repeat: 9 seconds against a maximum of 18 with totalWidth 820 gives
                    // 410.0px.
                    if (line.RepeatSeconds > 0)
                    {
                        // 持续执行相同记录的时间段
                        writer.WriteStartElement("td");
                        writer.WriteAttributeString("colspan", columnCount.ToString());
                        writer.WriteStartElement("span");
                        writer.WriteAttributeString("class", "bar2");
                        writer.WriteAttributeString("style", "width:" + (totalWidth * line.RepeatSeconds / maxRepeat).ToString("0.0") + "px");
                        writer.WriteString("--- 持续" + line.RepeatSeconds.ToString() + "秒");
                        writer.WriteFullEndElement();
                        writer.WriteFullEndElement();
                    }
                    else if (line.IdleSeconds > 0)
                    {
                        // 有一段空闲时间
                        writer.WriteStartElement("td");
                        writer.WriteAttributeString("colspan", columnCount.ToString());
                        writer.WriteStartElement("span");
                        writer.WriteAttributeString("class", "emptytime");
                        writer.WriteAttributeString("style", "width:" + (totalWidth * line.IdleSeconds / maxIdle).ToString("0.0") + "px");
                        TimeSpan idleSpan = TimeSpan.FromSeconds(line.IdleSeconds);
                        writer.WriteString("空闲" + z0ZzZzeoj.z0zfk(idleSpan));
                        writer.WriteFullEndElement();
                        writer.WriteFullEndElement();
                    }
                    else
                    {
                        // 普通时间段
                        for (int kind = 0; kind < 3; kind++)
                        {
                            List<TimeSlot.DataSpan> spans = null;
                            if (kind == 0)
                            {
                                spans = line.TimeItems;
                            }
                            else if (kind == 1)
                            {
                                if (maxUpload > 0)
                                {
                                    spans = line.UploadItems;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (maxDownload > 0)
                                {
                                    spans = line.DownloadItems;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            writer.WriteString(Environment.NewLine);
                            writer.WriteStartElement("td");
                            foreach (TimeSlot.DataSpan span in spans)
                            {
                                // Every span is scaled by the report-wide maximum for its kind.
                                // 300 ms with MaxTimeSpan 1500 and timeWidth 500 gives 100 px;
                                // spans under 1 px are dropped and only spans wider than 50 px
                                // show the module name.
                                double width = 0;
                                if (kind == 0)
                                {
                                    width = timeWidth * span.Value / this.MaxTimeSpan;
                                }
                                else if (kind == 1)
                                {
                                    width = uploadWidth * span.Value / this.MaxUploadSize;
                                }
                                else
                                {
                                    width = downloadWidth * span.Value / this.MaxDownloadSize;
                                }
                                if (width < 1)
                                {
                                    continue;
                                }
                                writer.WriteStartElement("span");
                                writer.WriteAttributeString("class", "barstyle");
                                StringBuilder style = new StringBuilder();
                                style.Append("background-color:");
                                style.Append(span.Color);
                                style.Append(";width:");
                                style.Append(width.ToString("0.0"));
                                style.Append("px");
                                writer.WriteAttributeString("style", style.ToString());
                                writer.WriteAttributeString("title", span.Title);
                                if (width > 50)
                                {
                                    writer.WriteString(span.Name);
                                }
                                writer.WriteFullEndElement();
                            }
                            writer.WriteFullEndElement();
                        }
                        // Memory, session and concurrency cells are always written when their
                        // column exists, even if this second has no value, so the row stays
                        // aligned.
                        if (maxMemory > 0)
                        {
                            writer.WriteStartElement("td");
                            if (line.Memory > 0)
                            {
                                writer.WriteStartElement("span");
                                writer.WriteAttributeString("class", "bar2");
                                writer.WriteAttributeString("style", "width:" + (memoryWidth * line.Memory / maxMemory).ToString("0.0") + "px");
                                writer.WriteString(z0ZzZzwbj.z0ldk((long)line.Memory));
                                writer.WriteFullEndElement();
                            }
                            writer.WriteFullEndElement();
                        }
                        if (maxSession > 0)
                        {
                            writer.WriteStartElement("td");
                            if (line.SessionCount > 0)
                            {
                                writer.WriteStartElement("span");
                                writer.WriteAttributeString("class", "bar2");
                                writer.WriteAttributeString("style", "width:" + (sessionWidth * line.SessionCount / maxSession).ToString("0.0") + "px");
                                writer.WriteString(line.SessionCount.ToString());
                                writer.WriteFullEndElement();
                            }
                            writer.WriteFullEndElement();
                        }
                        if (this.MaxConcurrentCount > 0)
                        {
                            writer.WriteStartElement("td");
                            if (line.ConcurrentCount > 0)
                            {
                                writer.WriteStartElement("span");
                                writer.WriteAttributeString("class", "bar2");
                                // The concurrency bar is capped at the full column width by
                                // Math.Min(1, ...), and its text shows concurrent count / workload
                                // count.
                                writer.WriteAttributeString("style", "width:" + (memoryWidth * Math.Min(1, (double)line.ConcurrentCount / (double)this.MaxConcurrentCount)).ToString("0.0") + "px");
                                writer.WriteString(line.ConcurrentCount.ToString() + "/" + line.WorkloadCount.ToString());
                                writer.WriteFullEndElement();
                            }
                            writer.WriteFullEndElement();
                        }
                        if (hasCpu)
                        {
                            writer.WriteStartElement("td");
                            if (line.CpuUsage > 0)
                            {
                                // When system CPU is higher, the red process bar is nested inside
                                // the green system bar: cpuWidth 50 with 20% process and 60%
                                // system gives 30.0px outer and 10.0px inner. Otherwise there is
                                // one red bar.
                                if (line.SystemCpuUsage > line.CpuUsage)
                                {
                                    writer.WriteAttributeString("title", line.CpuUsage.ToString() + "%/" + line.SystemCpuUsage.ToString() + "%");
                                    writer.WriteStartElement("span");
                                    writer.WriteAttributeString("class", "syscpu");
                                    writer.WriteAttributeString("style", "width:" + (cpuWidth * line.SystemCpuUsage / 100.0).ToString("0.0") + "px");
                                    writer.WriteStartElement("span");
                                    writer.WriteAttributeString("class", "cpu");
                                    writer.WriteAttributeString("style", "width:" + (cpuWidth * line.CpuUsage / 100.0).ToString("0.0") + "px");
                                    writer.WriteFullEndElement();
                                    writer.WriteFullEndElement();
                                }
                                else
                                {
                                    writer.WriteAttributeString("title", line.CpuUsage.ToString() + "%");
                                    writer.WriteStartElement("span");
                                    writer.WriteAttributeString("class", "cpu2");
                                    writer.WriteAttributeString("style", "width:" + (cpuWidth * line.CpuUsage / 100.0).ToString("0.0") + "px");
                                    writer.WriteFullEndElement();
                                }
                            }
                            writer.WriteFullEndElement();
                        }
                    }
                    writer.WriteFullEndElement();
                }
                writer.WriteFullEndElement();
                #endregion
                // Rendering time in ticks of the same counter, written at the end of the page.
                tick = RenraNia.DCWebServerLog.z0zfk() - tick;
                writer.WriteElementString("span", "输出报表耗时 " + tick.ToString() + " 毫秒.");
                // Closes body and then html, which were opened at the top of this method.
                writer.WriteFullEndElement();
                writer.WriteFullEndElement();
                #endregion
            }
        }

        /// <summary>
        /// 单个模块的统计信息
        /// </summary>
        internal class ModuleAnalysis
        {
            /// <summary>
            /// 最大耗时
            /// </summary>
            public int MaxTimeSpan;
            /// <summary>
            /// 执行的次数
            /// </summary>
            public int TotalCount;
            /// <summary>
            /// 最后一次执行的时间
            /// </summary>
            public DateTime LastTime;
            /// <summary>
            /// 内容
            /// </summary>
            public string Text;
            /// <summary>
            /// 上传数据量,最大/最小/平均值
            /// </summary>
            public string UploadText;
            /// <summary>
            /// 最小耗时
            /// </summary>
            public int MinTimeSpan;
            /// <summary>
            /// 下载数据量,最大/最小/平均值
            /// </summary>
            public string DownloadText;
            /// <summary>
            /// 首次执行的时间
            /// </summary>
            public DateTime FirstTime;
            /// <summary>
            /// 单次执行平均耗时
            /// </summary>
            public int AvgTimeSpan;
            /// <summary>
            /// 全部消耗时间
            /// </summary>
            public int TotalTimeSpan;
            /// <summary>
            /// 颜色
            /// </summary>
            public string Color;

            /// <summary>
            /// FirstTime, LastTime and MinTimeSpan start at extreme values so the first record of
            /// the group replaces each one.
            /// </summary>
            public ModuleAnalysis()
            {
                this.Color = null;
                this.Text = null;
                this.FirstTime = DateTime.MaxValue;
                this.LastTime = DateTime.MinValue;
                this.TotalCount = 0;
                this.TotalTimeSpan = 0;
                this.MaxTimeSpan = 0;
                this.MinTimeSpan = int.MaxValue;
                this.AvgTimeSpan = 0;
                this.UploadText = null;
                this.DownloadText = null;
            }
        }

        /// <summary>
        /// 单条时间段记录，对应每秒执行的数据
        /// </summary>
        internal class TimeSlot
        {
            /// <summary>
            /// 进程CPU使用率
            /// </summary>
            public int CpuUsage;
            /// <summary>
            /// Stays z0zfk unless a start or exit record covers this second, in which case the
            /// report colors the row.
            /// </summary>
            public z0ZzZziek.z0uak RecordType;
            /// <summary>
            /// 本时间段中执行的记录
            /// </summary>
            public List<z0ZzZziek> Items;
            /// <summary>
            /// 会话数
            /// </summary>
            public int SessionCount;
            /// <summary>
            /// 内存
            /// </summary>
            public int Memory;
            /// <summary>
            /// 相对于开始时间的秒数
            /// </summary>
            public int Second;
            /// <summary>
            /// 上传数据量
            /// </summary>
            public DataSpanList UploadItems;
            /// <summary>
            /// 操作系统CPU使用率
            /// </summary>
            public int SystemCpuUsage;
            /// <summary>
            /// 空闲秒数
            /// </summary>
            public int IdleSeconds;
            /// <summary>
            /// 下载数据量
            /// </summary>
            public DataSpanList DownloadItems;
            /// <summary>
            /// 执行过程中产生的消息
            /// </summary>
            public string Messages;
            /// <summary>
            /// 执行时间（毫秒）
            /// </summary>
            public DataSpanList TimeItems;
            /// <summary>
            /// 持续执行相同记录的秒数
            /// </summary>
            public int RepeatSeconds;
            /// <summary>
            /// 授权并发数
            /// </summary>
            public int ConcurrentCount;
            /// <summary>
            /// 工作量计数
            /// </summary>
            public int WorkloadCount;

            /// <summary>
            /// Every list is created here, so Analyze and WriteHtml can add to or read them without
            /// null checks.
            /// </summary>
            public TimeSlot()
            {
                RecordType = z0ZzZziek.z0uak.z0zfk;
                SessionCount = 0;
                ConcurrentCount = 0;
                WorkloadCount = 0;
                RepeatSeconds = 0;
                Second = 0;
                IdleSeconds = 0;
                Memory = 0;
                CpuUsage = 0;
                SystemCpuUsage = 0;
                TimeItems = new DataSpanList();
                UploadItems = new DataSpanList();
                DownloadItems = new DataSpanList();
                Messages = null;
                Items = new List<z0ZzZziek>();
            }

            /// <summary>
            /// Debug text: the second followed by Empty or the number of records.
            /// </summary>
            public override string ToString()
            {
                if (Items.Count == 0)
                {
                    return Second.ToString() + ":Empty";
                }
                return Second.ToString() + ":" + Items.Count.ToString() + "个记录";
            }

            /// <summary>
            /// Span list for one kind of value in one second, with a running Total filled by
            /// Prepare.
            /// </summary>
            internal class DataSpanList : List<DataSpan>
            {
                public int Total = 0;

                public DataSpanList()
                {
                }

                /// <summary>
                /// Sorts spans by value, largest first, and keeps the top 10, folding the rest into
                /// one gray span. It then adds every span into Total and gives each real span a
                /// color and a tooltip with its value, hit count and per-record host lines. With 12
                /// spans, 10 remain plus the folded span.
                /// </summary>
                public void Prepare(List<z0ZzZziek> records, string[] colors, int valueType)
                {
                    this.Sort();
                    // The folded span is added after sorting, so it always comes last, whatever
                    // its value.
                    if (this.Count > 10)
                    {
                        DataSpan others = new DataSpan();
                        others.MemberIndex = -1;
                        others.Color = "gray";
                        others.Name = "其他";
                        for (int index = 10; index < this.Count; index++)
                        {
                            others.Value += this[index].Value;
                            others.Hits += this[index].Hits;
                        }
                        this.RemoveRange(10, this.Count - 10);
                        this.Add(others);
                    }
                    foreach (DataSpan item in this)
                    {
                        this.Total += item.Value;
                        // The folded span has MemberIndex -1, so it keeps gray, gets no tooltip
                        // and counts only toward Total.
                        if (item.MemberIndex < 0)
                        {
                            continue;
                        }
                        if (colors != null)
                        {
                            item.Color = colors[item.MemberIndex % colors.Length];
                        }
                        StringBuilder text = new StringBuilder();
                        if (valueType == 0)
                        {
                            // 毫秒数
                            text.AppendLine(item.Value.ToString() + "毫秒");
                        }
                        else if (valueType == 1 || valueType == 2)
                        {
                            text.AppendLine(z0ZzZzwbj.z0ldk((long)item.Value));
                        }
                        // Hits counts the slot's records with this module index. Per-record lines
                        // are added while the tooltip text is under 1000 characters and the record
                        // has a host.
                        foreach (z0ZzZziek record in records)
                        {
                            if (record.z0mdk == item.MemberIndex)
                            {
                                // 统计执行次数
                                item.Hits++;
                                if (record.z0hsk != null && text.Length < 1000)
                                {
                                    if (valueType == 0)
                                    {
                                        text.AppendLine(record.z0hsk + "|" + record.z0ddk.ToString() + "毫秒");
                                    }
                                    else if (valueType == 1)
                                    {
                                        text.AppendLine(record.z0hsk + "|" + z0ZzZzwbj.z0ldk((long)record.z0zdk));
                                    }
                                    else
                                    {
                                        text.AppendLine(record.z0hsk + "|" + z0ZzZzwbj.z0ldk((long)record.z0cdk));
                                    }
                                }
                            }
                        }
                        item.Title = item.Name + "," + item.Hits.ToString() + "次" + text.ToString();
                    }
                }
            }

            /// <summary>
            /// One bar segment: a module's amount in one second, plus its color, tooltip and record
            /// count.
            /// </summary>
            internal class DataSpan : IComparable<DataSpan>
            {
                public int Hits = 0;
                public string Color = null;
                public string Title = null;
                public int Value = 0;
                public int MemberIndex = 0;
                public string Name = null;

                public DataSpan()
                {
                }

                /// <summary>
                /// Returns other minus this so sorting puts larger values first: comparing 300 with
                /// 100 gives -200, and 300 goes first.
                /// </summary>
                public int CompareTo(DataSpan other)
                {
                    return other.Value - this.Value;
                }
            }
        }

        /// <summary>
        /// Record list that adds up z0hdk sizes into TotalSpace, but only for records added through
        /// AddRecord.
        /// </summary>
        private class RecordList : List<z0ZzZziek>
        {
            public int TotalSpace = 0;

            public RecordList()
            {
            }

            public void AddRecord(z0ZzZziek record)
            {
                this.TotalSpace += record.z0hdk();
                this.Add(record);
            }
        }

        /// <summary>
        /// Source format of the loaded records: the binary cache sets DCWebServer and text logs set
        /// IIS, and WriteHtml changes its notes and layout for IIS.
        /// </summary>
        internal enum RuntimeKind : int
        {
            DCWebServer = 0,
            IIS = 1,
        }
    }
}
