/*
 * Writes one image-like element (image, signature image, object, medical expression or barcode
 * field) as an entry with attributes, and adds two small helpers. WriteImageContent first settles
 * an image reference: either an id passed in through privateAttributes, or one it builds from the
 * element's image bytes or image value. That reference is registered through one of two paths,
 * chosen by Options.z0edk(). Elements with a deleter are either skipped or written as a copy
 * marked with a cross, depending on the document's security options. The method then writes the
 * type, any attached comment, style, layout, id and size attributes in a fixed order. It also
 * updates the shared fields z0bsk and z0zsk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal partial class RTFXmlTranslator
    {
        #region 为图片添加的能力

        /// <summary>
        /// If privateAttributes holds a non-empty value under z0ZzZzszg.z0ssk, that value is used
        /// as the image id and no image is built. Every private attribute is also written out later
        /// as a name/value pair. The method returns early, writing nothing more, when no id can be
        /// obtained or when a deleted element is skipped.
        /// </summary>
        public void WriteImageContent( XTextElement p0
            , Dictionary<string, string> privateAttributes)
        {
            z0ZzZzxek.z0wdk = true;
            XTextDocument doc = p0.OwnerDocument;
            RuntimeDocumentContentStyle rs = p0.RuntimeStyle;
            string id2 = null;
            if (privateAttributes != null
                && privateAttributes.ContainsKey(z0ZzZzszg.z0ssk))
            {
                id2 = privateAttributes[z0ZzZzszg.z0ssk];
            }
            // isObject is true only for an object element whose z0adk() is 2 while Options.z0fak()
            // is on. In that case the calls on the next lines are made, and every later exit calls
            // base.z0mdk() to match them.
            bool isObject = false;
            if (p0 is RenraNia.Writer.Dom.XTextObjectElement && Options.z0fak())
            {
                RenraNia.Writer.Dom.XTextObjectElement o = (RenraNia.Writer.Dom.XTextObjectElement)p0;
                if (o.z0adk() == 2)
                {
                    isObject = true;
                    this.z0rdk(z0ZzZzqjf.z0lsk);
                    this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzylf.z0fdk);
                }
            }
            string id = null;
            string base64 = null;
            byte[] data = null;
            string signBase64 = null;
            // Image data is gathered only when no id came in through privateAttributes.
            if (id2 == null || id2.Length == 0)
            {
                XImageValue bi = null;
                if (p0 is RenraNia.Writer.Dom.XTextImageElement)
                {
                    RenraNia.Writer.Dom.XTextImageElement img = (RenraNia.Writer.Dom.XTextImageElement)p0;
                    // For image elements the byte form is tried first; an image value is built
                    // only when no bytes come back.
                    data = z0ZzZztmk.z0kdk(img, z0wdk());
                    if (data == null)
                    {
                        bi = p0.CreateContentImage();
                        // A repeated image replaces the element's own image with the document list
                        // entry at img.z0zdk(); the index is not range-checked here.
                        bool needRepeatImage = img.z0qdk()
                            && img.OwnerDocument.z0gek().Count > 0;
                        if (needRepeatImage)
                        {
                            RenraNia.Writer.Dom.RepeatedImageValue rv
                                = img.OwnerDocument.z0gek()[img.z0zdk()];
                            bi = rv;
                        }
                        System.Drawing.Color transColor = img.z0zfk();
                        // A transparent colour is applied only when its alpha is non-zero and
                        // bi.z0hdk() is true, so a colour with A of 0 means no transparency.
                        if (transColor.A != 0)
                        {
                            if (bi.z0hdk())
                            {
                                bi.MakeTransparent(img.z0zfk());
                            }
                        }
                    }
                }
                else
                {
                    bi = p0.CreateContentImage();
                }
                // For signature images, when this.z0kdk(signImage) is true the element's z0edk()
                // bytes become the data. Otherwise, if the element has content, the data becomes a
                // PNG render of bi, and the z0edk() bytes are kept as base64 in signBase64 for the
                // attribute written near the end.
                if (p0 is RenraNia.Writer.Dom.XTextSignImageElement)
                {
                    RenraNia.Writer.Dom.XTextSignImageElement signImage = (RenraNia.Writer.Dom.XTextSignImageElement)p0;
                    if (this.z0kdk(signImage))
                    {
                        data = signImage.z0edk();
                    }
                    else if (signImage.HasImageContent())
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            bi.z0zfk(ms, System.Drawing.Imaging.ImageFormat.Png);
                            data = ms.ToArray();
                        }
                        signBase64 = System.Convert.ToBase64String(signImage.z0edk());
                    }
                }
                // When there is neither an image nor bytes, id2 stays empty and the check after
                // this block returns without writing anything.
                if (bi != null || data != null)
                {
                    bool disposeImage = false;
                    RenraNia.Writer.Security.DocumentSecurityOptions security = doc.z0si();
                    // A deleted element (DeleterIndex >= 0) is written as a marked copy only when
                    // security.z0gdk() is true. Without that option it is skipped entirely by the
                    // branch below.
                    if (security.z0gdk() && rs.DeleterIndex >= 0)
                    {
                        // The tracker config can be null, in which case the marks are drawn in
                        // red.
                        int trackerID = doc.z0nek()[rs.DeleterIndex].z0qdk();
                        TrackVisibleConfig trackConfig = security.GetTrackVisibleConfig(trackerID);
                        // When only bytes exist, an image is built from them. A metafile is first
                        // drawn onto a bitmap of size bi.z0rdk() by bi.z0kdk() so the marks land
                        // on pixels. An existing image is cloned instead, so the marks never
                        // change the element's own image.
                        if (bi == null)
                        {
                            // 根据图像字节数组创建图像
                            bi = new XImageValue(data);
                            if (bi.Value is System.Drawing.Imaging.Metafile)
                            {
                                // 将metafile转换为位图
                                System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(bi.z0rdk(), bi.z0kdk());
                                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                                {
                                    g.DrawImage(bi.Value, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
                                }
                                bi.Dispose();
                                bi = new XImageValue(bmp);
                            }
                        }
                        else
                        {
                            bi = bi.Clone();
                        }
                        System.Drawing.Color markColor = trackConfig != null
                            ? trackConfig.z0kdk() : System.Drawing.Color.Red;
                        using (System.Drawing.Pen pen = new System.Drawing.Pen(markColor))
                        {
                            // this.z0kdk(PixelFormat) picks the drawing path. When it is true, the
                            // image is redrawn into a new bitmap of format z0ZzZzmvg.z0heh and
                            // marked there. Otherwise the marks are drawn straight onto bi through
                            // the z0ZzZzovj wrapper. Both paths draw the two diagonals and a
                            // border at width-1 and height-1; for a 100x50 image the border spans
                            // pixels 0..99 and 0..49, so its right and bottom edges stay inside
                            // the bitmap.
                            if (this.z0kdk(bi.Value.PixelFormat))
                            {
                                System.Drawing.Bitmap markedBmp = new System.Drawing.Bitmap(
                                    bi.z0rdk(),
                                    bi.z0kdk(),
                                    (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0heh);
                                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(markedBmp))
                                {
                                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                                    g.DrawImage(bi.Value, 0, 0);
                                    g.DrawLine(pen, 0, 0, markedBmp.Width, markedBmp.Height);
                                    g.DrawLine(pen, markedBmp.Width, 0, 0, markedBmp.Height);
                                    g.DrawRectangle(pen, 0, 0, markedBmp.Width - 1, markedBmp.Height - 1);
                                }
                                bi = new XImageValue(markedBmp);
                            }
                            else
                            {
                                using (z0ZzZzovj g = z0ZzZzovj.z0zfk(bi.Value))
                                {
                                    g.z0ldk(pen, 0, 0, bi.z0rdk(), bi.z0kdk());
                                    g.z0ldk(pen, bi.z0rdk(), 0, 0, bi.z0kdk());
                                    g.z0zfk(pen, 0, 0, bi.z0rdk() - 1, bi.z0kdk() - 1);
                                }
                            }
                        }
                        // The marked image is re-encoded as PNG only when the path started from
                        // bytes, so the marks replace the old bytes. If the path started from an
                        // image value, data stays null and bi is used.
                        if (data != null)
                        {
                            MemoryStream ms = new MemoryStream();
                            bi.z0zfk(ms, System.Drawing.Imaging.ImageFormat.Png);
                            data = ms.ToArray();
                        }
                        // bi is now a copy owned by this method, so it is disposed at the end of
                        // this block.
                        disposeImage = true;
                    }
                    else if (rs.DeleterIndex >= 0)
                    {
                        if (isObject) base.z0mdk();
                        return;
                    }
                    // There are two ways to get the reference. When Options.z0edk() is on, the
                    // bytes (rendered to PNG if needed) go to this.z0kdk(data), which yields id.
                    // Otherwise this.z0jdk registers the image under a name built from a prefix,
                    // the shared counter z0zsk and a suffix; the counter is incremented on each
                    // call so names differ, and the result sets id2.
                    if (Options != null && Options.z0edk())
                    {
                        if (data == null)
                        {
                            MemoryStream vms = new MemoryStream();
                            bi.z0zfk(vms, System.Drawing.Imaging.ImageFormat.Png);
                            vms.Close();
                            data = vms.ToArray();
                        }
                        // The element's original ImageData is kept as base64 when
                        // z0ZzZzgoj.z0zfk(oldImageData, data) is false and img.z0qdk() is false.
                        if (XTextDocument.z0hsk() && p0 is XTextImageElement
                            && Options.z0zdk())
                        {
                            RenraNia.Writer.Dom.XTextImageElement simg = (XTextImageElement)p0;
                            byte[] oldImageData = simg.ImageData;
                            if (z0ZzZzgoj.z0zfk(oldImageData, data) == false
                                && simg.z0qdk() == false)
                            {
                                base64 = Convert.ToBase64String(oldImageData);
                            }
                        }
                        id = this.z0kdk(data);
                    }
                    else
                    {
                        z0ZzZzjbk imageInfo = this.z0jdk(
                            (bi != null) ? bi.Value : null,
                            data,
                            z0ZzZzshf.z0vdk + (z0zsk++).ToString() + z0ZzZzpjf.z0tsk,
                            p0,
                            isObject ? System.Drawing.Imaging.ImageFormat.Png : null);
                        id2 = imageInfo.z0kdk();
                    }
                    if (disposeImage)
                    {
                        bi.Dispose();
                    }
                }
            }
            // With neither id nor id2, the element is not written at all.
            if( ( id2 == null || id2.Length == 0 )
                && ( id == null || id.Length == 0 ) )
            {
                if (isObject) base.z0mdk();
                return;
            }
            this.z0rdk( z0ZzZzlkf.z0ask );
            this.z0fdk( p0 );
            if( z0nak.z0zdk() )
            {
                this.z0kdk(p0, 1);
            }
            // Medical expression and barcode elements are written with a type resolved from
            // constants rather than their runtime type; every other element uses its own
            // GetType(). The medical check runs first.
            Type storedType = null;
            if( p0 is RenraNia.Writer.Extension.Medical.XTextMedicalExpressionFieldElement )
            {
                storedType = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0kwk ) ;
            }
            else if( p0 is XTextBarcodeFieldElement )
            {
                storedType = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0rjh ) ;
            }
            else
            {
                storedType = p0.GetType();
            }
            this.z0kdk( storedType );

            // A comment is attached only when Style.z0vdk() >= 0 and the document lookup returns
            // non-null. Its third attribute joins dc.z0ldk(document) and dc.z0rdk() with a
            // newline.
            if( p0.Style.z0vdk() >= 0 )
            {
                RenraNia.Writer.Dom.DocumentComment dc = p0.OwnerDocument
                    .z0utk().z0zfk(p0.Style.z0vdk());
                if( dc != null )
                {
                    this.z0hdk( 
                        z0ZzZzxkf.z0pqk
                        , z0ZzZzbhf.z0adk);

                    this.z0hdk( 
                        z0ZzZzukf.z0idk
                        , z0ZzZzkbj.z0hdk(p0.Style.z0vdk()));

                    this.z0hdk(
                        z0ZzZzbzg.z0ydk
                        ,
                        dc.z0ldk(p0.OwnerDocument) + System.Environment.NewLine + dc.z0rdk());

                    // The detailed comment attributes are written when Options.z0fak() is off, or
                    // when it is on together with Options.z0vsk(). Each string attribute is
                    // written only when non-empty. z0ndk() is written only when it differs from
                    // z0ZzZzvdj.z0lek, formatted with z0ZzZzqlf.z0oak.
                    if( Options.z0fak() == false
                        || ( Options.z0fak() && Options.z0vsk() ) )
                    {
                        string text = dc.z0rdk();
                        this.z0hdk(
                            z0ZzZzulf.z0adk
                            , text ) ;
                        if( dc.z0tdk() != null && dc.z0tdk().Length > 0)
                        {
                            this.z0hdk(
                                z0ZzZzszg.z0jdk,
                                dc.z0tdk() ) ;
                        }
                        if (dc.z0mdk() != null && dc.z0mdk().Length > 0)
                        {
                            this.z0hdk(
                                z0ZzZzihf.z0kdk,
                                dc.z0mdk() ) ;
                        }
                        if( dc.z0sdk() != null && dc.z0sdk().Length > 0)
                        {
                            this.z0hdk(
                                z0ZzZztzg.z0ndk,
                                dc.z0sdk() ) ;
                        }
                        if (dc.z0ndk() != z0ZzZzvdj.z0lek)
                        {
                            this.z0hdk(
                                z0ZzZzczg.z0qak,
                                dc.z0ndk().ToString( z0ZzZzqlf.z0oak ) ) ;
                        }
                        if (dc.z0pdk() != null && dc.z0pdk().Length > 0)
                        {
                            this.z0hdk(
                                z0ZzZzcxg.z0ask,
                                dc.z0pdk());
                        }
                        if (dc.z0ldk() != null && dc.z0ldk().z0isk() > 0)
                        {
                            this.z0kdk( dc.z0ldk() ) ;
                        }
                        // The default colours come from dc.z0ydk(). HTML colour strings stored in
                        // dc.z0ldk() override them and are then removed from that collection, so
                        // the comment itself is changed. They were already included in the
                        // collection written a few lines up, and the shared field z0bsk keeps the
                        // chosen background colour.
                        string backColorSettings = dc.z0ldk().GetValue(z0ZzZzvgf.z0psk);
                        string fontColorSettings = dc.z0ldk().GetValue(z0ZzZzilf.z0usk_jiejie20250110151206);
                        z0bsk = dc.z0ydk();
                        System.Drawing.Color textBackColor = 
                            z0ZzZztmk.z0kdk( dc.z0ydk() );
                        if( backColorSettings != null 
                            && backColorSettings.Length > 0)
                        {
                            z0bsk = System.Drawing.ColorTranslator.FromHtml( backColorSettings );
                            dc.z0ldk().RemoveByName( z0ZzZzvgf.z0psk ) ;
                        }
                        if( fontColorSettings != null 
                            && fontColorSettings.Length > 0 )
                        {
                            textBackColor = System.Drawing.ColorTranslator.FromHtml( fontColorSettings ) ;
                            dc.z0ldk().RemoveByName( z0ZzZzilf.z0usk_jiejie20250110151206 ) ;
                        }
                        this.z0hdk(
                            z0ZzZzvxg.z0udk
                            , base.z0jdk( z0bsk ) ) ;
                        this.z0hdk(
                            z0ZzZzkdf.z0rdk
                            , base.z0jdk( textBackColor ) ) ;
                    }
                }
            }

            // this.z0kdk((object)p0) runs here, before the private attributes, when
            // Options.z0zdk() is on and this.z0edk() is false. Otherwise it runs after the size
            // attributes. textPropertiesSaved makes sure it runs exactly once.
            bool textPropertiesSaved = false;
            if( Options.z0zdk()
                && this.z0edk() == false )
            {
                this.z0kdk( (object)p0 );
                textPropertiesSaved = true;
            }
            
             // Every private attribute is written, including z0ZzZzszg.z0ssk if present. For that
             // reason id2 is not written again further down when that key is present.
             if( privateAttributes != null )
            {
                 foreach( string name in privateAttributes.Keys )
                 {
                     this.z0hdk(name, privateAttributes[name]);
                 }
            }

            this.z0kdk(p0.z0au());
            base.z0qdk();

            this.z0kdk(p0 , p0.OwnerDocument);
            this.z0kdk( rs, p0, true, false);

            // For surrounding layout, right alignment writes z0ZzZzakf.z0vdk and any other
            // alignment writes z0ZzZzalf.z0odk under the same key.
            if (p0.RuntimeStyle.LayoutAlign == RenraNia.Drawing.ContentLayoutAlign.Surroundings )
            {
                if (p0.RuntimeStyle.Align == RenraNia.Drawing.DocumentContentAlignment.Right)
                {
                    this.z0gdk_jiejie20250110151206( 
                        z0ZzZzxjf.z0psk, 
                        z0ZzZzakf.z0vdk ) ;
                }
                else
                {
                    this.z0gdk_jiejie20250110151206( 
                        z0ZzZzxjf.z0psk, 
                        z0ZzZzalf.z0odk);
                }
                this.z0hdk(
                    z0ZzZzqkf.z0nsk
                    , z0ZzZzlgf.z0xdk);
            }

            if( isObject )
            {
                RenraNia.Writer.Dom.XTextObjectElement objectElement =
                    (RenraNia.Writer.Dom.XTextObjectElement)p0;
                // Non-zero offsets are converted from the document unit z0lwk() to pixels before
                // this.z0hdk formats them.
                if( objectElement.z0adk() == 2 )
                {
                    this.z0gdk_jiejie20250110151206(z0ZzZzrxg.z0pdk,
                        z0ZzZzrlf.z0idk);
                    if( objectElement.z0zfk() != 0)
                    {
                        this.z0gdk_jiejie20250110151206(z0ZzZzalf.z0odk,
                            this.z0hdk(
                            RenraNia.Drawing.GraphicsUnitConvert.Convert(
                            objectElement.z0zfk(), 
                            p0.OwnerDocument.z0lwk() , 
                            System.Drawing.GraphicsUnit.Pixel) ));
                    }
                    if (objectElement.z0mdk() != 0)
                    {
                        this.z0gdk_jiejie20250110151206(z0ZzZzegf.z0rdk,
                            this.z0hdk(
                            RenraNia.Drawing.GraphicsUnitConvert.Convert(
                            objectElement.z0mdk(),
                            p0.OwnerDocument.z0lwk() ,
                            System.Drawing.GraphicsUnit.Pixel) ) );
                    }
                }
            }

            // This adjustment applies only to paragraphs whose line spacing is SpaceSpecify. The
            // three extra entries are added only when p0.z0jdk() is not the same object as the
            // paragraph end's z0jdk().
            if( Options.z0fak() )
            {
                if( p0.OwnerParagraphEOF.RuntimeStyle.LineSpacingStyle
                    == RenraNia.Drawing.LineSpacingStyle.SpaceSpecify )
                {
                    if (object.ReferenceEquals( 
                        p0.z0jdk() ,
                        ((XTextElement)p0.OwnerParagraphEOF).z0jdk() ) == false )
                    {
                        this.z0gdk_jiejie20250110151206(
                            z0ZzZzkff.z0iak,
                            z0ZzZzyff.z0idk ) ;
                        this.z0gdk_jiejie20250110151206(
                            z0ZzZzrxg.z0pdk,
                            z0ZzZzcxg.z0sdk ) ;
                        this.z0gdk_jiejie20250110151206(
                            z0ZzZzegf.z0rdk,
                            z0ZzZzeff.z0rsk ) ;
                    }
                    this.z0gdk_jiejie20250110151206(
                        z0ZzZzklf.z0cdk,
                        z0ZzZzegf.z0rdk ) ;
                }
            }
            this.z0pb();

            // signBase64 is set only on the signature path that rendered the image to PNG.
            if (signBase64 != null && signBase64.Length > 0)
            {
                this.z0hdk(z0ZzZzhkf.z0ksk, signBase64 ) ;
            }
            // An id made from bytes takes precedence over id2.
            if( id != null && id.Length > 0 )
            {
                this.z0hdk(z0ZzZzszg.z0ssk, id ) ;
            }
            else
            {
                if (privateAttributes == null || 
                    privateAttributes.ContainsKey(z0ZzZzszg.z0ssk) == false)
                {
                    this.z0hdk(z0ZzZzszg.z0ssk, id2 ) ;
                }
            }
            // 保存图片的base64编码数据
            if( base64 != null && base64.Length > 0 )
            {
                this.z0hdk(z0ZzZzfjf.z0nsk, base64 ) ;
            }

            // 保存图片数据
            if (data != null && (id == null || id.Length == 0 ))
            {
                this.z0kdk(data, p0);
            }
            // Width and height are converted to pixels and rounded by Convert.ToInt32, which
            // rounds halves to even (10.5 gives 10, 11.5 gives 12). Mobile layout writes one
            // constant width entry and no height.
            if (Options.IsMobileLayout == false)
            {
                this.z0hdk(
                    z0ZzZztgf.z0qdk
                    , this.z0hdk( System.Convert.ToInt32( doc.ToPixel( p0.Width ) ) ) ) ;
                this.z0hdk(
                    z0ZzZznlf.z0lak
                    , this.z0hdk( System.Convert.ToInt32( doc.ToPixel( p0.Height ) ) ) ) ;
            }
            else
            {
                this.z0hdk(
                    z0ZzZztgf.z0qdk
                    , z0ZzZzldf.z0gsk ) ;
            }

            if (textPropertiesSaved == false)
            {
                this.z0kdk( (object)p0 );
            }
            this.z0edk( p0 );
            // This flag is written only when Options.z0psk() is on and this.z0edk() is false.
            if( Options.z0psk() && this.z0edk() == false )
            {
                this.z0hdk(
                    z0ZzZzzkf.z0fqk
                    , z0ZzZzlgf.z0xdk ) ;
            }
            
            // Image elements also get a readonly call when their runtime content is readonly. They
            // then get the z-order as an ElementZOrderStyle name taken from z0adk(), and the two
            // offsets as raw numbers, not converted to pixels as they are in the object branch.
            if (p0 is RenraNia.Writer.Dom.XTextImageElement)
            {
                RenraNia.Writer.Dom.XTextImageElement image = p0 as RenraNia.Writer.Dom.XTextImageElement;
                if (image.RuntimeContentReadonly)
                {
                    this.z0kdk(false);
                }
                this.z0hdk(
                    z0ZzZzqkf.z0vak
                    , ((ElementZOrderStyle)((XTextObjectElement)image).z0adk()).ToString());
                this.z0hdk(
                    z0ZzZzsgf.z0lak
                    , ((XTextObjectElement)image).z0zfk().ToString());
                this.z0hdk(
                    z0ZzZzrgf.z0pdk
                    , ((XTextObjectElement)image).z0mdk().ToString());
            }

            base.z0cdk( );
            // This matches the calls made when isObject was set, just as the early returns do.
            if (isObject)
            {
                base.z0mdk();
            }
        }

        #endregion

        /// <summary>
        /// Walks up the Parent chain starting with p0 itself. It returns false at the first
        /// document body element it finds, and true if none is found; a null p0 also gives true.
        /// </summary>
        private bool IsOutsideDocumentBody(RenraNia.Writer.Dom.XTextContentElement p0)
        {
            for (RenraNia.Writer.Dom.XTextElement xTextElement = p0;
                xTextElement != null;
                xTextElement = xTextElement.Parent)
            {
                if (xTextElement is RenraNia.Writer.Dom.XTextDocumentBodyElement)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the field z0vsk itself, not a copy.
        /// </summary>
        internal RenraNia.Writer.Dom.XTextElementList Elements
        {
            get
            {
                return z0vsk;
            }
        }
    }
}
