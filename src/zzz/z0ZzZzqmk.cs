/*
 * Runs a one-time start-up sequence for the library in the static constructor of z0ZzZzqmk. It
 * sets shared static flags on z0ZzZzcdj and XTextDocument, calls a fixed sequence of initialisers,
 * and writes an environment report through WriteStartupInfo. XTextDocument.z0uok stays true while
 * the later steps run and is reset to false near the end. EmbeddedImages hands out eight bitmaps,
 * each built on first request from one shared byte array and cached in its own static field.
 */
using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// <para xml:lang="zh-CN">此类由DorriTra.dll运行时自动加载。</para>
    /// </summary>
    /// <exclude/>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
    public sealed class z0ZzZzqmk
    {
        /// <summary>
        /// Has no body, so calling it only makes the runtime run the static constructor first, if
        /// it has not run yet.
        /// </summary>
        public static void z0zfk()
        {
        }

        #region Static Constructor
        /// <summary>
        /// The runtime runs this at most once, before the first access to any static member, so
        /// every step below happens a single time however often z0zfk is called.
        /// </summary>
        static z0ZzZzqmk()
        {
            z0ZzZzcdj.z0ldk = false;
            z0ZzZzemg.z0tdk();
            RenraNia.Writer.DorriTraPublish.CreateRandomNumber();
            RenraNia.Writer.Dom.XTextDocument.z0ddk(new System.DateTime(638721185779267892L/*Ticks*/));
            z0ZzZzwbj.z0ldk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zvj).Assembly);
            // z0uok is set true here and cleared only at the end of this constructor, so every
            // step between these two assignments runs with it set.
            RenraNia.Writer.Dom.XTextDocument.z0uok = true;
            z0ZzZzcdj.z0kdk = true;
            z0ZzZzsoj.z0adk();

            new z0ZzZzmdj();
            new z0ZzZzamk();
            z0ZzZzqmk.WriteStartupInfo();
            RenraNia.Writer.Dom.XTextDocument.z0qdk(true);

            //应用程序初始化
            RenraNia.Writer.WriterAppHost appHost = RenraNia.Writer.WriterAppHost.Default;
            RenraNia.Writer.DorriTraPublish.PrepareXTextDocumentSerializer();
            z0ZzZzabk.z0kdk( System.String.Empty);
            z0ZzZzyqj.z0eck.z0kdk();
            z0ZzZzsek.z0kdk();
            z0ZzZztmk.z0hdk();

            RenraNia.Writer.HtmlForms.DCFormDocument.z0gdk();
            RenraNia.Writer.Dom.XTextDocument.z0uok = false;
            z0ZzZzzpg.z0zfk(false);
        }
        #endregion Static Constructor


        /// <summary>
        /// Writes a block of lines through the object that z0ZzZzbij.z0wdk() returns: the machine,
        /// user and domain names, the assembly path with its last write time, the OS version string
        /// and the runtime version.
        /// </summary>
        public static void WriteStartupInfo()
        {
            System.String assemblyPath = default;
            try
            {
                z0ZzZzbij.z0wdk().z0ldk( System.ConsoleColor.Black);
                z0ZzZzbij.z0wdk().z0zfk( (System.ConsoleColor) z0ZzZzmvg.z0vgj);
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzvzg.z0dak);
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzeoj.z0zfk() + z0ZzZzjhf.z0tsk);
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzkdf.z0pqk);
                // This is the same assembly that the static constructor passes to z0ZzZzwbj.z0ldk.
                assemblyPath = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zvj).Assembly.Location;
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZznhf.z0tdk + System.Environment.MachineName + z0ZzZzxlf.z0rsk + System.Environment.UserName + z0ZzZzxlf.z0rsk + System.Environment.UserDomainName);
                System.DateTime lastWriteTime = System.IO.File.GetLastWriteTime( assemblyPath);
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzdlf.z0fdk + assemblyPath + z0ZzZzoxg.z0hqk + lastWriteTime.ToString( z0ZzZzvdj.z0lsk));
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZznzg.z0xdk + System.Environment.OSVersion.VersionString);
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzygf.z0sdk + System.Environment.Version.ToString());
                z0ZzZzbij.z0wdk().z0ldk( z0ZzZzvzg.z0dak);
            }
            catch(System.Exception ex)
            {
                // A failure while gathering these details is written out as the exception text
                // instead of being thrown, so the static constructor goes on.
                z0ZzZzbij.z0wdk().z0ldk(ex.ToString());
            }
            // Runs after both the normal path and the catch block.
            z0ZzZzbij.z0wdk().z0ldk();
        }
    }

    internal class EmbeddedImages
    {
        private static System.Drawing.Bitmap image1 = default;
        /// <summary>
        /// Builds the bitmap on the first call and keeps it in image1, so later calls return the
        /// same instance. The other seven getters follow this pattern with their own numbers.
        /// </summary>
        public static System.Drawing.Bitmap GetImage1()
        {
            if( image1 == null )
            {
                image1 = z0ZzZzpvg.z0zfk( imageData, 2978, 822, 1575154075);
            }
            return image1;
        }
        private static System.Drawing.Bitmap image2 = default;
        public static System.Drawing.Bitmap GetImage2()
        {
            if( image2 == null)
            {
                image2 = z0ZzZzpvg.z0zfk( imageData, 8602, 1654, 801982546);
            }
            return image2;
        }
        private static System.Drawing.Bitmap image3 = default;
        public static System.Drawing.Bitmap GetImage3()
        {
            if( image3 == null)
            {
                image3 = z0ZzZzpvg.z0zfk( imageData, 3800, 1990, 2107901405);
            }
            return image3;
        }
        private static System.Drawing.Bitmap image4 = default;
        public static System.Drawing.Bitmap GetImage4()
        {
            if( image4 == null)
            {
                image4 = z0ZzZzpvg.z0zfk( imageData, 1334, 822, 105077949);
            }
            return image4;
        }
        private static System.Drawing.Bitmap image5 = default;
        public static System.Drawing.Bitmap GetImage5()
        {
            if( image5 == null)
            {
                image5 = z0ZzZzpvg.z0zfk( imageData, 6612, 1990, 1382876191);
            }
            return image5;
        }
        private static System.Drawing.Bitmap image6 = default;
        public static System.Drawing.Bitmap GetImage6()
        {
            if( image6 == null)
            {
                image6 = z0ZzZzpvg.z0zfk( imageData, 2156, 822, 950827845);
            }
            return image6;
        }
        private static System.Drawing.Bitmap image7 = default;
        public static System.Drawing.Bitmap GetImage7()
        {
            if( image7 == null)
            {
                image7 = z0ZzZzpvg.z0zfk( imageData, 0, 1334, 719504879);
            }
            return image7;
        }
        private static System.Drawing.Bitmap image8 = default;
        public static System.Drawing.Bitmap GetImage8()
        {
            if( image8 == null)
            {
                image8 = z0ZzZzpvg.z0zfk( imageData, 5790, 822, 73281938);
            }
            return image8;
        }
        /// <summary>
        /// Static initialisers run in textual order before any getter can execute, so this array is
        /// filled before the first bitmap is built. All eight getters read from this one array.
        /// </summary>
        private static readonly System.Byte[] imageData = z0ZzZzfdf.z0duk();
    }
}
