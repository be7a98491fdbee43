using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using RenraNia.Drawing;
using RenraNia.Writer.Security;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        #region user track

        /// <summary>
        /// 拒绝用户痕迹：content a tracked user inserted goes, content marked as deleted comes back,
        /// and no content keeps its creator or deleter mark. Returns true when anything changed.
        /// </summary>
        public bool RejectUserTrace()
        {
            return this.EndUserTrace(this.RemoveLogicMarked(this, true));
        }

        #endregion

        /// <summary>
        /// 获得文档中勾选的复选框和单选框的值，以指定的分隔符连接。
        /// Each checked box gives its CheckValue (its Caption when it has none), prefixed with
        /// "ID:" and/or "Name:" when asked.
        /// </summary>
        public string GetCheckedValueList(
            string spliter,
            bool includeCheckbox,
            bool includeRadio,
            bool includeElementID,
            bool includeElementName)
        {
            StringBuilder result = new StringBuilder();
            foreach (XTextElement element in this.GetAllElements())
            {
                XTextCheckBoxElementBase box = element as XTextCheckBoxElementBase;
                if (box == null || box.Checked == false)
                {
                    continue;
                }
                if (box is XTextRadioBoxElement ? !includeRadio : !includeCheckbox)
                {
                    continue;
                }
                if (result.Length > 0)
                {
                    result.Append(spliter);
                }
                if (includeElementID)
                {
                    result.Append(box.ID).Append(':');
                }
                if (includeElementName)
                {
                    result.Append(box.Name).Append(':');
                }
                result.Append(string.IsNullOrEmpty(box.CheckValue) ? box.Caption : box.CheckValue);
            }
            return result.ToString();
        }

        /// <summary>
        /// 在当前位置插入子文档：the new sub-document goes right before (insertUp) or after the
        /// sub-document holding the caret. With the caret in no sub-document it is appended as
        /// AppendSubDocument of the editor API does.
        /// </summary>
        public void InsertSubDocuentAtCurrentPosition(XTextSubDocumentElement newSubDoc, bool insertUp)
        {
            if (newSubDoc == null)
            {
                throw new ArgumentNullException("newSubDoc");
            }
            XTextSubDocumentElement current = this.CurrentSubDocument;
            XTextContainerElement parent = current == null ? null : current.Parent;
            if (parent == null)
            {
                zzz.DocumentEditorAPIExt ext = GetEditorAPIExt();
                if (ext != null)
                {
                    ext.AppendSubDocument(this, newSubDoc);
                }
                return;
            }
            int index = parent.Elements.IndexOf(current);
            parent.Elements.Insert(insertUp ? index : index + 1, newSubDoc);
            newSubDoc.FixDomState();
            newSubDoc.EditorRefreshView();
            newSubDoc.SelectFirstLine();
        }

        #region page images

        // The page images come from CreatePageBmp / CreateLongBmp (XTextDocument.FieldValuesCommentsAndPageImages.cs), which
        // draw the pages through the print document, so they are print-mode images already.

        /// <summary>
        /// 向图象文件中保存指定页的打印图形（PNG格式）; nothing is written for an index outside
        /// the pages.
        /// </summary>
        public void SavePageImageFileInPrintMode(int pageIndex, string fileName)
        {
            using (Bitmap bmp = this.CreatePageBmp(pageIndex, false))
            {
                if (bmp != null)
                {
                    bmp.Save(fileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// 向图象文件中保存长版本的打印图形（PNG格式）
        /// </summary>
        public void SaveLongImageFileInPrintMode(string fileName)
        {
            this.SaveLongImageFile(fileName);
        }

        /// <summary>
        /// 将指定页的打印图形保存为图片并获得其BASE64字符串
        /// </summary>
        public string SavePageImageToBase64StringInPrintMode(int pageIndex, string format)
        {
            return this.SavePageImageToBase64String(pageIndex, format);
        }

        /// <summary>
        /// 按缩放比例保存长图片到文件中（PNG格式）; nothing is written without pages or for a
        /// rate not above zero.
        /// </summary>
        public void SaveLongImageFileZoom(string fileName, float zoomRate)
        {
            using (Bitmap bmp = this.CreateLongBmpZoom(zoomRate))
            {
                if (bmp != null)
                {
                    bmp.Save(fileName, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// 按缩放比例将文档内容保存为长图片并获得其BASE64字符串; null without pages or for a
        /// rate not above zero.
        /// </summary>
        public string SaveLongImageToBase64StringZoom(string format, float zoomRate)
        {
            return ImageToBase64String(this.CreateLongBmpZoom(zoomRate), format);
        }

        /// <summary>
        /// The long image scaled by zoomRate (1 gives it as it is).
        /// </summary>
        private Bitmap CreateLongBmpZoom(float zoomRate)
        {
            if (zoomRate <= 0)
            {
                return null;
            }
            Bitmap bmp = this.CreateLongBmp(false);
            if (bmp == null || zoomRate == 1f)
            {
                return bmp;
            }
            using (bmp)
            {
                return new Bitmap(bmp, new Size(
                    Math.Max(1, (int)Math.Ceiling(bmp.Width * zoomRate)),
                    Math.Max(1, (int)Math.Ceiling(bmp.Height * zoomRate))));
            }
        }

        #endregion

        #region content lock

        /// <summary>
        /// 根据指定的元素锁定文档内容：the element gets a content lock owned by userID (the current
        /// user's ID when empty) that the users in authoriseUserIDList (separated by ';') may edit.
        /// Returns false without an element or a user.
        /// </summary>
        public bool LockContentByElement(XTextContainerElement element, string userID, string authoriseUserIDList, bool logUndo)
        {
            if (element == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(userID))
            {
                UserHistoryInfo user = this.CurrentUser;
                userID = user == null ? null : user.ID;
            }
            if (string.IsNullOrEmpty(userID))
            {
                return false;
            }
            DCContentLockInfo info = new DCContentLockInfo();
            info.OwnerUserID = userID;
            info.CreationTime = DateTime.Now;
            info.AuthorisedUserIDList = authoriseUserIDList;
            element.SetContentLock(info);
            this.Modified = true;
            return true;
        }

        /// <summary>
        /// As LockContentByElement, for the container element with the given ID.
        /// </summary>
        public bool LockContentByElementID(string elementID, string userID, string authoriseUserIDList, bool logUndo)
        {
            return this.LockContentByElement(this.GetElementById(elementID) as XTextContainerElement, userID, authoriseUserIDList, logUndo);
        }

        /// <summary>
        /// As LockContentByElement, for the row at rowIndexBase0 of the table with the given ID.
        /// </summary>
        public bool LockContentByTableRow(string tableID, int rowIndexBase0, string userID, string authoriseUserIDList, bool logUndo)
        {
            XTextTableElement table = this.GetElementById(tableID) as XTextTableElement;
            if (table == null || rowIndexBase0 < 0 || rowIndexBase0 >= table.Rows.Count)
            {
                return false;
            }
            return this.LockContentByElement(table.Rows[rowIndexBase0] as XTextContainerElement, userID, authoriseUserIDList, logUndo);
        }

        #endregion
    }
}
