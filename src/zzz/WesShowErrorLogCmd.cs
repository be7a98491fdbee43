/*
 * Serves a web command that shows, uploads, downloads or lists the server's call logs, choosing a
 * branch from the query-string value stored under the command's own name. ExecuteCommand sets an
 * HTML content type, stops the current request from being logged, and sets DCWebServerLog.FileName
 * from the request URI while it works. Analysis text is collected in a StringWriter and turned
 * into HTML at the end. The image, Show and download branches write their own response and return
 * early, which skips that final write and the reset of FileName. InnerShowLogDir builds a table of
 * each readable log file's maximum concurrent count.
 */
using System;
using System.IO;
using System.Web;
using System.Xml;
using System.Collections.Generic;
using RenraNia.Writer.Controls.Web;
using RenraNia.Writer.My;
namespace zzz
{
   internal class WesShowErrorLogCmd : WebServerCommand
   {
       public override bool IsShutDownAppDomain()
       {
           return false ;
       }

       public override bool NeedWriteLog()
       {
           return false;
       }

       public override string GetCommandName()
       {
           return _CommandResource.ShowErrorLogCommandName;
       }

       /// <summary>
       /// Matches when the current request names this command, as decided by the inherited
       /// IsCommand.
       /// </summary>
       public override bool CanExecute(WebDocumentCommunicationHandler server)
       {
           return this.IsCommand(server.CurrentWebServer, this.GetCommandName());
       }

       public override void ExecuteCommand (WebDocumentCommunicationHandler server )
       {
           server.CurrentWebServer.SetResponseContentType("text/html;charset=utf-8");
           // The same query value selects the action and, in the file branch, is also read as a
           // file name relative to the log directory.
           string act = server.CurrentWebServer.RequestQueryString(this.GetCommandName());
           string filePath = act;
           string channelDir = server.CurrentWebServer.ServerMapPath("~/FormData");
           // Answered before the request is cancelled from the log and before FileName is touched.
           if (act == _CommandResource.ShowErrorLogImageAct)
           {
               server.CurrentWebServer.ResponseWriteBinary(LogResources.GetEmptyImageBytes());
               return;
           }
           // 本次请求不记录日志
           RenraNia.DCWebServerLog.CancelCurrentRecord(server.CurrentWebServer.BaseHttpRequest);
           string fileName = server.CurrentWebServer.AbsoluteUri;
           // The URI goes through z0ZzZzlsj.z0sdk unchanged by anything else here.
           fileName = z0ZzZzlsj.z0sdk(fileName);
           if (fileName != null)
           {
               // When the separator is found, for example at index 20, Substring(0, 25) keeps five
               // characters from the separator's start onward.
               int pos = fileName.LastIndexOf(_CommandResource.LogUrlSeparator);
               if (pos >= 0)
               {
                   fileName = fileName.Substring(0, pos + 5);
               }
           }
           // A null fileName concatenates as empty, giving a name that starts with "-cid=".
           // FileName stays set during analysis and is cleared again near the end.
           RenraNia.DCWebServerLog.FileName = fileName + "-cid=" + this.GetCommandName() + ".txt";

           StringWriter buffer = new StringWriter();
           if (filePath != null && filePath.Length > 0
               && RenraNia.DCWebServerLog.Saver != null)
           {
               // 文件位于日志目录中，指向日志目录之外的路径不分析
               filePath = Path.Combine(RenraNia.DCWebServerLog.Saver.LogDirectory, filePath);
               // The combined path is kept only when its fully resolved parent equals the resolved
               // log directory without a trailing separator. A value such as ..\x.txt or sub\x.txt
               // resolves elsewhere and is dropped, so the action branches run instead. A rooted
               // value replaces the log directory in Path.Combine and is rejected the same way.
               if (Path.GetDirectoryName(Path.GetFullPath(filePath)) != Path.GetFullPath(RenraNia.DCWebServerLog.Saver.LogDirectory).TrimEnd(Path.DirectorySeparatorChar))
               {
                   filePath = null;
               }
           }
           // File analysis is tested first, so a value that names an existing file in the log
           // directory is analysed even if it also equals an action name.
           if (filePath != null && filePath.Length > 0 && RenraNia.DCWebServerLog.Saver != null && File.Exists(filePath))
           {
               //直接分析文件路径指向的文件的日志记录
               RenraNia.DCWebServerLog.Analyse(filePath, buffer);
           }
           else if (act == "Show")
           {
               this.InnerShowLogDir(server);
               return;
           }
           else if (act == _CommandResource.UploadLogAct)
           {
               // 保存上传的日志文件，然后分析其内容
               Dictionary<string, byte[]> files = server.CurrentWebServer.GetRequestFilesContent();
               if (files != null && files.Count > 0)
               {
                   string savedFile = null;
                   // Only the first upload with content is saved; the break ends the loop.
                   foreach (string name in files.Keys)
                   {
                       byte[] content = files[name];
                       if (content != null && content.Length > 0)
                       {
                           // 只取客户端文件名，文件保存在 FormData 目录中
                           string saveName = Path.GetFileName(name);
                           // Renames until the name is free. For example, an existing a.txt
                           // becomes "a" + FormDataFileExt + "txt". Only the first two
                           // dot-separated parts survive, so a.b.txt becomes "a" + FormDataFileExt
                           // + "b".
                           while (File.Exists(Path.Combine(channelDir, saveName)))
                           {
                               string[] tmps = saveName.Split(new char[] { '.' });
                               saveName = tmps[0] + _CommandResource.FormDataFileExt + (tmps.Length > 1 ? tmps[1] : string.Empty);
                           }
                           savedFile = Path.Combine(channelDir, saveName);
                           File.WriteAllBytes(savedFile, content);
                           break;
                       }
                   }
                   // savedFile is still null when every upload was empty; File.Exists(null)
                   // returns false, so the fallback message is written.
                   if (File.Exists(savedFile))
                   {
                       RenraNia.DCWebServerLog.Analyse(savedFile, buffer);
                   }
               }
           }
           else if (act == _CommandResource.DownloadLogAct)
           {
               // 提示下载调用日志文件
               if (RenraNia.DCWebServerLog.Saver != null
                   && File.Exists(RenraNia.DCWebServerLog.Saver.GetCurrentFileName()))
               {
                   // The current log file is sent whole as a download with a URL-encoded name and
                   // a generic content type.
                   server.CurrentWebServer.SetResponseDownloadFileName(HttpUtility.UrlEncode(RenraNia.DCWebServerLog.Saver.GetCurrentFileName()));
                   server.CurrentWebServer.SetResponseContentType("application/unknown");
                   string textFilePath = RenraNia.DCWebServerLog.Saver.GetCurrentFileName();
                   server.CurrentWebServer.ResponseWriteBinary(File.ReadAllBytes(textFilePath));
               }
               // Returns whether or not the file existed, so with no current file nothing is
               // written to the body.
               return;
           }
           else
           {
               //直接分析当前的日志记录
               if (RenraNia.DCWebServerLog.EnabledLog)
               {
                   // With logging disabled, a fixed message takes the place of the analysis.
                   RenraNia.DCWebServerLog.AnalyseCurrentRecords(buffer);
               }
               else
               {
                   buffer.Write(LogResources.GetLogDisabledMessage());
               }
           }

           RenraNia.DCWebServerLog.FileName = null;
           // An empty buffer means no branch produced text, and FrameworkDebugMessage is written
           // instead.
           bool haveData = buffer.GetStringBuilder().Length > 0;
           if (haveData)
           {
               string strBuffer = buffer.ToString();
               strBuffer = RenraNia.Writer.Dom.XTextContent.DocumentTextToHtml(strBuffer);
               server.CurrentWebServer.ResponseWrite(strBuffer);
           }
           else
           {
               server.CurrentWebServer.ResponseWrite(_CommandResource.FrameworkDebugMessage);
           }
       }

       private void InnerShowLogDir(WebDocumentCommunicationHandler server )
       {
           if (RenraNia.DCWebServerLog.Saver == null)
           {
               // With no saver, the reply is the empty image bytes rather than HTML.
               server.CurrentWebServer.ResponseWriteBinary(LogResources.GetEmptyImageBytes());
               return;
           }
           string dir = RenraNia.DCWebServerLog.Saver.LogDirectory;
           string[] fileNames = Directory.GetFiles(dir, "*.txt");
           if (fileNames.Length == 0)
           {
               server.CurrentWebServer.ResponseWrite(_CommandResource.FrameworkDebugMessage);
               return;
           }
           StringWriter buffer = new StringWriter();
           XmlTextWriter writer = new XmlTextWriter(buffer);
           // Keys are file names without extension and without LogFileNameMark. Dictionary.Add
           // throws if two files reduce to the same key.
           Dictionary<string, string> values = new Dictionary<string, string>();
           for (int r = 0; r < fileNames.Length; r++)
           {
               string logFile = fileNames[r];
               RenraNia.Common.DCLogManager reader = new RenraNia.Common.DCLogManager();
               // Files that load zero records, or whose analysis is null, are left out of the
               // table.
               if (reader.LoadFile(logFile) > 0)
               {
                   WebServerLogFile.AnalysisResult summary = reader.Analyse();
                   if (summary != null)
                   {
                       string name = Path.GetFileNameWithoutExtension(logFile);
                       name = name.Replace(_CommandResource.LogFileNameMark, string.Empty);
                       int maxValue = summary.MaxConcurrentCount;
                       values.Add(name, maxValue.ToString());
                   }
               }
           }
           // The table has three attributes, two column elements and a header row, then one row
           // per entry. WriteFullEndElement writes explicit end tags for rows and the table.
           writer.WriteStartElement(_CommandResource.LogTableTag);
           writer.WriteAttributeString(_CommandResource.LogTableAttribute1, _CommandResource.LogTableAttributeValue);
           writer.WriteAttributeString(_CommandResource.LogTableAttribute2, _CommandResource.LogTableAttributeValue);
           writer.WriteAttributeString(_CommandResource.LogTableAttribute3, _CommandResource.LogTableAttribute3Value);
           writer.WriteStartElement(_CommandResource.LogColumnTag);
           writer.WriteAttributeString(_CommandResource.LogColumnAttribute, _CommandResource.LogColumnAttributeValue);
           writer.WriteEndElement();
           writer.WriteStartElement(_CommandResource.LogColumnTag);
           writer.WriteAttributeString(_CommandResource.LogColumnAttribute, _CommandResource.LogColumnAttributeValue);
           writer.WriteEndElement();
           writer.WriteStartElement(_CommandResource.LogRowTag);
           writer.WriteElementString(_CommandResource.LogCellTag, _CommandResource.LogFileNameTitle);
           writer.WriteElementString(_CommandResource.LogCellTag, _CommandResource.LogMaxValueTitle);
           writer.WriteFullEndElement();
           foreach (KeyValuePair<string, string> item in values)
           {
               writer.WriteStartElement(_CommandResource.LogRowTag);
               writer.WriteElementString(_CommandResource.LogCellTag, item.Key);
               writer.WriteElementString(_CommandResource.LogCellTag, item.Value);
               writer.WriteFullEndElement();
           }
           writer.WriteFullEndElement();
           string html = buffer.ToString();
           // The XML is wrapped in the list head and tail and converted to HTML in the same way as
           // the analysis output.
           html = _CommandResource.LogListHead + html + _CommandResource.LogListTail;
           html = RenraNia.Writer.Dom.XTextContent.DocumentTextToHtml(html);
           server.CurrentWebServer.ResponseWrite(html);
       }
   }
}
