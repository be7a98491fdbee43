/*
 * Caches decoded images in a list of ImageCacheItem entries keyed by each item's Index, so callers
 * hold an int instead of the image. The LoadImage and LoadBase64Image methods return an existing
 * index when an entry already matches; otherwise they decode the data, apply the transparent
 * colour and add a new entry. On bad input they return -1 and leave a message for GetLastMessage.
 * GetImage hands out the image and counts the reference, RemoveImage releases one entry and
 * Dispose releases all of them. List access runs inside lock(this).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace zzz
{
    [ComVisible(false)]
    internal class ImageCache : List<ImageCacheItem>, IDisposable
    {
        #region  Methods 


        /// <summary>
        /// Linear search by Index; each hit raises ReferenceCount, while an unknown index returns
        /// null and changes nothing.
        /// </summary>
        public System.Drawing.Image GetImage(int index)
        {
            lock (this)
            {
                foreach (ImageCacheItem item in this)
                {
                    if (item.Index == index)
                    {
                        item.ReferenceCount++;
                        return item.Image;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 移除缓存的图像
        /// </summary>
        /// <param name="index">图像的编号</param>
        public void RemoveImage(int index)
        {
            lock (this)
            {
                // Stops at the first entry with the index and releases it whatever its
                // ReferenceCount; an unknown index does nothing.
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    ImageCacheItem item = this[i];
                    if (item.Index == index)
                    {
                        item.Release();
                        this.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        #endregion


        public void Dispose()
        {
            lock (this)
            {
                // Every item's Image is disposed before the list is emptied, so images already
                // handed out by GetImage become unusable.
                foreach (ImageCacheItem item in this)
                {
                    item.Release();
                }
                this.Clear();
            }
        }

        /// <summary>
        /// 获得最后一次加载图片时的错误信息
        /// </summary>
        /// <returns>错误信息</returns>
        public string GetLastMessage()
        {
            return this.m_lastMessage;
        }

        private string m_lastMessage = null;
        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="bytes">字节</param>
        /// <param name="transparentColor">透明色</param>
        /// <returns>加载的图片编号</returns>
        public int LoadImage(byte[] bytes, int transparentColor)
        {
            // Cleared on every call, so GetLastMessage describes only the most recent load.
            this.m_lastMessage = null;
            if (bytes == null || bytes.Length == 0)
            {
                this.m_lastMessage = z0ZzZzggf.z0ask;
                return -1;
            }
            else
            {
                ImageCacheItem result = null;
                lock (this)
                {
                    foreach (ImageCacheItem item in this)
                    {
                        // An entry for which z0ZzZzgoj.z0zfk returns true against the new bytes is
                        // reused and its index returned; no image is decoded and ReferenceCount is
                        // not changed.
                        if (z0ZzZzgoj.z0zfk(item.Bytes, bytes))
                        {
                            return item.Index;
                        }
                    }
                    result = new ImageCacheItem();
                    result.Bytes = bytes;
                    // The stream is left open because Image.FromStream needs it for the lifetime
                    // of the image. If decoding throws, the lock is released and nothing has been
                    // added.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(result.Bytes);
                    result.Image = System.Drawing.Image.FromStream(stream);
                    result.DataLength = bytes.Length;
                    result.MakeTransparent(transparentColor);
                    this.Add(result);
                }
                return result.Index;
            }
        }

        /// <summary>
        /// 加载文件系统中的图形文件
        /// </summary>
        /// <param name="fileName">图像文件全路径名</param>
        /// <param name="transparentColor">透明色</param>
        /// <returns>加载的图像编号</returns>
        public int LoadImage(string fileName, int transparentColor)
        {
            this.m_lastMessage = null;
            if (fileName == null || fileName.Length == 0)
            {
                this.m_lastMessage = z0ZzZztkf.z0iqk;
                return -1;
            }
            else
            {
                // Checked before taking the lock; a missing file gives -1, with the path appended
                // to the message.
                if (System.IO.File.Exists(fileName) == false)
                {
                    this.m_lastMessage = z0ZzZzylf.z0wsk + fileName;
                    return -1;
                }

                ImageCacheItem result = null;
                lock (this)
                {
                    foreach (ImageCacheItem item in this)
                    {
                        // Reuse is by exact string match on the path, so two spellings of the same
                        // file load it twice.
                        if (item.FileName == fileName)
                        {
                            return item.Index;
                        }
                    }
                    result = new ImageCacheItem();
                    result.Bytes = System.IO.File.ReadAllBytes(fileName);
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(result.Bytes);
                    result.Image = System.Drawing.Image.FromStream(stream);
                    result.FileName = fileName;
                    result.DataLength = result.Bytes.Length;
                    result.MakeTransparent(transparentColor);
                    this.Add(result);
                }
                return result.Index;
            }
        }

        /// <summary>
        /// 载入图像数据
        /// </summary>
        /// <param name="base64">Base64的图像数据</param>
        /// <param name="transparentColor">透明色</param>
        /// <returns>载入的图像编号</returns>
        public int LoadBase64Image(string base64, int transparentColor)
        {
            this.m_lastMessage = null;
            if (base64 == null || base64.Length == 0)
            {
                this.m_lastMessage = z0ZzZzggf.z0ask;
                return -1;
            }
            else
            {
                // Convert.FromBase64String throws FormatException on malformed text, and that
                // exception reaches the caller instead of a -1.
                return this.LoadImage(Convert.FromBase64String(base64), transparentColor);
            }
        }

        public ImageCache()
            : base()
        {
        }
    }
}
