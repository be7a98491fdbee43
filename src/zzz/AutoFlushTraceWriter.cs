/*
 * Buffers text in a fixed-size character array and appends it to a log file, opening and closing
 * the file on every write to disk. A write that does not fit in the remaining space first flushes
 * the buffer, and a write longer than the whole buffer goes straight to the file. Every path that
 * opens the file first checks whether the file already exists and, if it does not, lets
 * WriteFileHeader write a header before the text. The StringBuilder overload also flushes when
 * more than ten seconds have passed since the last flush, and Dispose flushes whatever remains.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    /// <summary>
    /// 可自动触发Flush方法的Trace类
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class AutoFlushTraceWriter : IDisposable
    {
        #region member 
        /// <summary>
        /// 输出日志文件的编码
        /// </summary>
        private Encoding outputEncoding;
        /// <summary>
        /// 刷新缓存区字符数记数器
        /// </summary>
        private int bufferLength;
        /// <summary>
        /// 日志文件名称
        /// </summary>
        private string fileName;
        /// <summary>
        /// 最后一次刷新的时间
        /// </summary>
        private DateTime lastFlushTime;
        /// <summary>
        /// 用于缓存数据的字符数组
        /// </summary>
        private char[] buffer;
        /// <summary>
        /// 缓存区尺寸
        /// </summary>
        private readonly int bufferSize;
        #endregion


        /// <summary>
        /// Write compares text lengths against this capacity to choose between buffering and direct
        /// output.
        /// </summary>
        public int GetBufferSize()
        {
            return this.bufferSize;
        }

        /// <summary>
        /// 写入文件头
        /// </summary>
        /// <param name="writer"></param>
        protected virtual void WriteFileHeader(StreamWriter writer)
        {
        }//function  

        #region Dispose

        /// <summary>
        /// Flushes first so pending text is written, then releases the buffer, so call it only once
        /// writing is done.
        /// </summary>
        public void Dispose()
        {
            Flush();
            buffer = null;
        }

        #endregion

        #region 手工创建类

        /// <summary>
        /// 向文件写入字符串
        /// </summary>
        /// <param name="text"></param>
        public void Write(string text)
        {
            // Null or empty text is ignored without touching the buffer or the file.
            if (text == null || text.Length == 0)
            {
                return;
            }
            // Example: with bufferSize 1024 and 1000 characters buffered, a 30-character string
            // does not fit in the 24 free slots, so the buffer is flushed and the string is then
            // copied in at index 0.
            if (text.Length > this.bufferSize - this.bufferLength)
            {
                this.Flush();
            }
            // 如果字符串太长了，直接输出到文件
            if (text.Length > this.bufferSize )
            {
                // 刷新记录时间
                this.lastFlushTime = System.DateTime.Now;

                // Reached only for text longer than the whole buffer, and the flush above has
                // always run by then, so the file gets the pending text first and this text after
                // it, keeping the order.
                string fName = this.FileName;
                // Checked before the StreamWriter is created, because opening in append mode
                // creates the file; only a file that did not exist gets the header.
                bool findFile = System.IO.File.Exists(fName);
                StreamWriter sw = new StreamWriter(fName,
                    true, this.outputEncoding);
                try
                {
                    if (!findFile)
                    {
                        this.WriteFileHeader(sw);
                    }
                    sw.Write(text);
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }
            }//if
            else
            {
                // Always fits: after any flush above, bufferLength plus the text length is at most
                // bufferSize.
                text.CopyTo(0, this.buffer, this.bufferLength, text.Length);
                this.bufferLength += text.Length;
            }//else 
        }//function  

        /// <summary>
        /// 记录文件
        /// </summary>
        public virtual string FileName
        {
            get
            {
                return fileName;
            }//get
            set
            {
                // Flushes before the name changes, so text buffered under the old name is written
                // to the old file.
                if (fileName != value)
                {
                    this.Flush();
                    this.fileName = value;
                }//if
            }//set
        }//property 

        /// <summary>
        /// 向文件记录跟行
        /// </summary>
        /// <param name="text">文本</param>
        public void WriteLine(string text)
        {
            // Two separate Writes, so the line break is buffered on its own and can be written to
            // the file in a later flush than the text before it.
            this.Write(text);
            this.Write(System.Environment.NewLine);
        }

        /// <summary>
        /// 向文件记录跟行
        /// </summary>
        /// <param name="sb">文本</param>
        public void Write(StringBuilder sb)
        {
            if (sb == null || sb.Length == 0)
            {
                return;
            }
            if (sb.Length > this.bufferSize - this.bufferLength)
            {
                this.Flush();
            }
            // Same direct-output path as the string overload, used for builders longer than the
            // whole buffer.
            if (sb.Length > this.bufferSize )
            {
                // 刷新记录时间
                this.lastFlushTime = System.DateTime.Now;

                string fName = this.FileName;
                bool findFile = System.IO.File.Exists(fName);
                StreamWriter sw = new StreamWriter(
                    fName,
                    true,
                    this.outputEncoding);
                try
                {
                    if (!findFile)
                    {
                        this.WriteFileHeader(sw);
                    }
                    sw.Write(sb);
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }
            }//if 
            else
            {
                sb.CopyTo(0, this.buffer, this.bufferLength, sb.Length);
                this.bufferLength += sb.Length;

                // Only this overload checks the elapsed time, and only after buffering, so
                // buffered text stays in memory until a later write, an explicit Flush or Dispose.
                System.TimeSpan ts = System.DateTime.Now - this.lastFlushTime;
                if (ts.TotalSeconds > 10)
                {
                    this.Flush();
                }
            }//else 
        }//function 

        /// <summary>
        /// 刷新记录的数据到文件
        /// </summary>
        public void Flush()
        {
            // With nothing buffered, returns without opening the file or resetting the flush time.
            if (this.bufferLength == 0)
            {
                return;
            }
            // 刷新记录时间
            this.lastFlushTime = System.DateTime.Now;

            string fName =this.FileName;
            bool findFile = System.IO.File.Exists(fName);
            StreamWriter sw = new StreamWriter(
                fName,
                true,
                this.outputEncoding);
            try
            {
                if (!findFile)
                {
                    this.WriteFileHeader(sw);
                }
                sw.Write(this.buffer, 0, this.bufferLength);
            }
            finally
            {
                if (sw != null) sw.Dispose();
            }
            // Clears only the used part and resets the count, so the next write starts at index 0;
            // if the file write throws, this is skipped and the text stays buffered.
            System.Array.Clear(this.buffer, 0, this.bufferLength);
            this.bufferLength = 0;
        }//function 

        /// <summary>
        /// 输出文件编码
        /// </summary>
        /// <returns></returns>
        public System.Text.Encoding GetOutputEncoding()
        {
            return this.outputEncoding;
        }
        #endregion

    }//class 
}//namespace 
