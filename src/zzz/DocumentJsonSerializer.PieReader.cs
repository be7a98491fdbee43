namespace zzz
{
    #region Class DocumentJsonSerializer

    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// 解析饼图文档基本属性
        /// </summary>
        /// <param name="reader">读取器</param>
        /// <param name="currentPie">当前图表</param>
        /// <returns>返回的图表</returns>
        internal static RenraNia.Writer.Dom.XTextPieElement z0qdk( z0ZzZznmk reader, RenraNia.Writer.Dom.XTextPieElement currentPie)
        {
            // The same pie object, typed as XTextElement, so that z0hdk and z0kdk bind to the base
            // type's members rather than to same-named members of the pie type.
            RenraNia.Writer.Dom.XTextElement element = currentPie;
            // Each pass advances one token and stops at the EndObject of this element or at the
            // end of the stream. Nested objects and arrays are read to their own closing token by
            // the calls below, so their EndObject never ends this loop.
            while ( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject )
            {
                // Tokens other than property names are skipped, so stray values between properties
                // are ignored.
                if (reader.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                string propertyName = ( string )reader.z0cdk();
                // A name with no value token after it is dropped, and the loop condition reads the
                // next token.
                if ( ! reader.z0cfk() )
                {
                    continue;
                }
                if ( propertyName == z0ZzZzvmk.z0cgj )
                {
                    element.ID = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0ptk )
                {
                    element.z0kdk( reader.z0gdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0uuk )
                {
                    // The value is read only when it starts an array. Any other token for this
                    // name is ignored and the current Attributes stay as they are.
                    if (reader.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        currentPie.Attributes = z0qdk( reader, new RenraNia.Writer.Dom.XAttributeList() );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0rzk )
                {
                    currentPie.ContentReadonly = ( RenraNia.Writer.ContentReadonlyState )reader.z0kdk( z0ZzZzvmk.z0gpj );
                }
                else if ( propertyName == z0ZzZzvmk.z0ywk )
                {
                    currentPie.DataFieldNameForFillColorString = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0uej )
                {
                    currentPie.DataFieldNameForGroupName = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0jdj )
                {
                    currentPie.DataFieldNameForLink = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0rej )
                {
                    currentPie.DataFieldNameForSeriesName = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0ekj )
                {
                    currentPie.DataFieldNameForText = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0fak )
                {
                    currentPie.DataFieldNameForTipText = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0exk )
                {
                    currentPie.DataFieldNameForValue = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0tmj )
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        RenraNia.Writer.Dom.DCPieDataItemList items = new RenraNia.Writer.Dom.DCPieDataItemList();
                        // Reads up to the closing EndArray. Only objects become data items, and
                        // any other token inside the array is skipped.
                        while ( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray )
                        {
                            if (reader.z0idk() == z0ZzZzfsk.StartObject )
                            {
                                items.Add( z0qdk( reader , new RenraNia.Writer.Dom.DCPieDataItem() ) );
                            }
                        }
                        // An empty array leaves the existing DataItems untouched instead of
                        // replacing them with an empty list.
                        if ( items.Count > 0 )
                        {
                            currentPie.DataItems = items;
                        }
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0cqk )
                {
                    currentPie.DataSourceName = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0yuj )
                {
                    // z0zfk, z0ldk and similar names are overloads on the pie element. The
                    // argument type picks which property is set, so changing the return type of a
                    // reader call silently retargets the assignment.
                    currentPie.z0zfk( reader.z0edk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0cik )
                {
                    currentPie.EmitDataFieldName = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0ppk )
                {
                    // Read only when the value is an object. A null or scalar value leaves the
                    // property unchanged.
                    if (reader.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        currentPie.z0zfk( z0qdk( reader , new RenraNia.Writer.Data.DCEmitDataSource() ) );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0unj )
                {
                    currentPie.z0ldk( reader.z0edk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0gbk )
                {
                    currentPie.z0hdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0qmk )
                {
                    currentPie.z0zfk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0zwj )
                {
                    currentPie.Height = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0xfj )
                {
                    currentPie.JavaScriptForClick = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0tzk )
                {
                    currentPie.z0ldk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0lqk )
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        currentPie.LinkInfo = z0qdk( reader , new RenraNia.Common.HyperlinkInfo() );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0ock )
                {
                    currentPie.Name = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0sdj )
                {
                    currentPie.z0ldk( reader.z0qdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0iak )
                {
                    currentPie.OffsetY = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0uhj )
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        currentPie.PieDocumentStyle = z0qdk( reader, new RenraNia.Chart.PieDocumentStyle() );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
                {
                    currentPie.PrintVisibility = ( RenraNia.Writer.ElementVisibility )reader.z0kdk( z0ZzZzvmk.z0fej );
                }
                else if ( propertyName == z0ZzZzvmk.z0mnj )
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        currentPie.z0zfk( z0qdk( reader, new RenraNia.Writer.Dom.PropertyExpressionInfoList() ) );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0nej_jiejie20250110151206 )
                {
                    if (reader.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        currentPie.ScriptItems = z0qdk( reader, new RenraNia.Writer.Script.VBScriptItemList() );
                    }
                }
                else if ( propertyName == z0ZzZzvmk.z0hyj )
                {
                    currentPie.z0kdk( reader.z0wdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0agj )
                {
                    currentPie.StyleIndex = reader.z0gdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0xoj )
                {
                    currentPie.ToolTip = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0dvk )
                {
                    currentPie.z0zfk( reader.z0gdk() );
                }
                else if ( propertyName == z0ZzZzvmk.z0kyj )
                {
                    currentPie.ValueExpression = reader.z0wdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0nck )
                {
                    currentPie.Visible = reader.z0edk();
                }
                else if ( propertyName == z0ZzZzvmk.z0pok )
                {
                    currentPie.Width = reader.z0qdk();
                }
                else if ( propertyName == z0ZzZzvmk.z0mqk )
                {
                    currentPie.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)reader.z0kdk( z0ZzZzvmk.z0vek );
                }
                else
                {
                    // Names not matched above are handed to the reader with the element, so
                    // unknown properties do not end the loop.
                    reader.z0kdk(currentPie, propertyName );
                }
            }
            // The same instance that was passed in is returned, now filled.
            return currentPie;
        }

        /// <summary>
        /// 保存媒体对象
        /// </summary>
        /// <param name="writer">写入器</param>
        /// <param name="mediaElement">媒体对象</param>
        internal static void z0qdk( z0ZzZzbmk writer , RenraNia.Writer.Dom.XTextMediaElement mediaElement )
        {
            // Three views of one media element. Calls through each static type bind to that type's
            // members, which matters where names such as z0kdk or z0fdk exist on more than one
            // level.
            RenraNia.Writer.Dom.XTextElement element = mediaElement;
            RenraNia.Writer.Dom.XTextObjectElement objectElement = mediaElement;
            RenraNia.Writer.Dom.XTextControlHostElement hostElement = mediaElement;

            // Written unconditionally, while z0ptk below is written only when nonzero.
            writer.z0ldk( z0ZzZzvmk.z0cgj , element.z0mdk() );
            if ( element.z0kdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0ptk , element.z0kdk() );
            }
            // WidthAndHeight is treated as the default and is not written. Only other resize modes
            // are stored.
            bool allowUserResize = mediaElement.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight;
            if ( allowUserResize )
            {
                writer.z0ldk( z0ZzZzvmk.z0lkj , z0ZzZzvmk.z0qdk( mediaElement.AllowUserResize ) , z0ZzZzvij.z0ylj.z0kdk );
            }
            RenraNia.Writer.Dom.XAttributeList attributes = mediaElement.Attributes;
            // A null list and an empty list are both omitted, so a reader sees no attributes
            // either way.
            bool hasAttributes = attributes != null && attributes.z0isk() > 0;
            if ( hasAttributes )
            {
                // The name call and z0fdk are paired around the nested write. Every nested list
                // below follows the same pattern.
                writer.z0kdk( z0ZzZzvmk.z0uuk );
                z0qdk( writer , attributes );
                writer.z0fdk();
            }
            if ( mediaElement.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit )
            {
                writer.z0ldk( z0ZzZzvmk.z0rzk , z0ZzZzvmk.z0qdk( mediaElement.ContentReadonly ) , z0ZzZzvij.z0ylj.z0kdk );
            }
            // These flags are written only when false, which makes true the assumed default on
            // reading.
            if ( ! mediaElement.z0fdk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0xbj , mediaElement.z0fdk() );
            }
            if ( ! mediaElement.DelayLoadControl )
            {
                writer.z0ldk( z0ZzZzvmk.z0ehj , mediaElement.DelayLoadControl );
            }
            if ( ! objectElement.z0gdk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0yuj , objectElement.z0gdk() );
            }
            writer.z0ldk( z0ZzZzvmk.z0cik , objectElement.z0kdk() );
            if ( objectElement.z0wdk() != null )
            {
                writer.z0jdk( z0ZzZzvmk.z0ppk );
                z0qdk( writer , objectElement.z0wdk() );
                writer.z0hdk();
            }
            if ( !mediaElement.z0ydk() )
            {
                writer.z0ldk( z0ZzZzvmk.z0unj , ((RenraNia.Writer.Dom.XTextObjectElement)mediaElement).z0adk() );
            }
            if ( ! mediaElement.EnableMediaContextMenu )
            {
                writer.z0ldk( z0ZzZzvmk.z0twk , mediaElement.EnableMediaContextMenu );
            }
            if ( ! hostElement.EnableViewState )
            {
                writer.z0ldk( z0ZzZzvmk.z0bdj , hostElement.EnableViewState );
            }
            writer.z0ldk( z0ZzZzvmk.z0gbk , objectElement.z0ddk() );
            writer.z0ldk( z0ZzZzvmk.z0qmk , mediaElement.z0odk() );
            writer.z0ldk( z0ZzZzvmk.z0ikj , mediaElement.z0hdk() );
            writer.z0ldk( z0ZzZzvmk.z0pek , mediaElement.FileName );
            writer.z0ldk( z0ZzZzvmk.z0iij , mediaElement.FileSystemName );
            writer.z0ldk( z0ZzZzvmk.z0zwj , mediaElement.Height );
            // Dynamic is the default host mode and is skipped.
            bool showHost = mediaElement.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic;
            if ( showHost )
            {
                writer.z0ldk( z0ZzZzvmk.z0ktk , z0ZzZzvmk.z0qdk( mediaElement.HostMode ) , z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk( z0ZzZzvmk.z0xfj , objectElement.z0sdk() );
            writer.z0ldk( z0ZzZzvmk.z0tzk , objectElement.z0fdk() );
            if ( mediaElement.LinkInfo != null )
            {
                writer.z0jdk( z0ZzZzvmk.z0lqk );
                z0qdk( writer , mediaElement.LinkInfo );
                writer.z0hdk();
            }
            // Unlike the flags above, this one is written only when true.
            bool showPara = mediaElement.LoopPlay;
            if ( showPara )
            {
                writer.z0ldk( z0ZzZzvmk.z0yik , mediaElement.LoopPlay );
            }
            writer.z0ldk( z0ZzZzvmk.z0ock , mediaElement.z0pdk() );
            // A zero value is treated as unset and is not written.
            if ( objectElement.z0zfk() != 0f )
            {
                writer.z0ldk( z0ZzZzvmk.z0sdj , objectElement.z0zfk() );
            }
            if ( mediaElement.OffsetY != 0f )
            {
                writer.z0ldk( z0ZzZzvmk.z0iak , mediaElement.OffsetY );
            }
            writer.z0ldk( z0ZzZzvmk.z0okj , mediaElement.OptionsPropertyName );
            if ( mediaElement.Parameters != null )
            {
                RenraNia.Writer.Dom.ObjectParameterList parameters = mediaElement.Parameters;
                // With zero parameters nothing is written, not even an empty array.
                int c = parameters.Count;
                if ( c > 0 )
                {
                    writer.z0kdk( z0ZzZzvmk.z0pvk );
                    writer.z0jdk();
                    for ( int i = 0 ; i < c ; i++ )
                    {
                        writer.z0ldk();
                        z0qdk( writer , parameters[i] );
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            // The stored int is cast to WindowsMediaPlayerUIMode for writing. The value 2 is
            // treated as the default and is skipped.
            if ( (int)mediaElement.PlayerUIMode != 2 )
            {
                writer.z0ldk( z0ZzZzvmk.z0qlj , z0ZzZzvmk.z0qdk(mediaElement.PlayerUIMode) , z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk( z0ZzZzvmk.z0wkj , mediaElement.PreviewImageData );
            // default of the enum is its zero value, so only nonzero visibilities are written.
            if ( mediaElement.PrintVisibility != default( RenraNia.Writer.ElementVisibility ) )
            {
                writer.z0ldk( z0ZzZzvmk.z0gbj_jiejie20250110151206 , z0ZzZzvmk.z0qdk( mediaElement.PrintVisibility ) , z0ZzZzvij.z0ylj.z0kdk );
            }
            RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = objectElement.z0edk();
            if ( expressions != null && expressions.Count > 0 )
            {
                writer.z0kdk( z0ZzZzvmk.z0mnj );
                z0qdk( writer , expressions );
                writer.z0fdk();
            }
            // Written only when true, the opposite of the Visible check below.
            if ( mediaElement.SavePreviewImage )
            {
                writer.z0ldk( z0ZzZzvmk.z0hjj , mediaElement.SavePreviewImage );
            }
            RenraNia.Writer.Script.VBScriptItemList scriptItems = mediaElement.ScriptItems;
            if ( scriptItems != null && scriptItems.Count > 0 )
            {
                writer.z0kdk( z0ZzZzvmk.z0nej_jiejie20250110151206 );
                z0qdk( writer , scriptItems );
                writer.z0fdk();
            }
            writer.z0ldk( z0ZzZzvmk.z0hyj , objectElement.z0qdk() );
            // A StyleIndex of -1 means no style and is not written.
            if ( mediaElement.StyleIndex != -1 )
            {
                writer.z0ldk( z0ZzZzvmk.z0agj , mediaElement.StyleIndex );
            }
            if ( mediaElement.z0sdk() != null )
            {
                writer.z0jdk( z0ZzZzvmk.z0anj );
                z0qdk( writer , mediaElement.z0sdk() );
                writer.z0hdk();
            }
            writer.z0ldk( z0ZzZzvmk.z0xsk , mediaElement.Text );
            writer.z0ldk( z0ZzZzvmk.z0xoj , objectElement.z0ldk() );
            if ( objectElement.z0rdk() != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0dvk , objectElement.z0rdk() );
            }
            // The int is cast to VerticalAlignStyle. The value 2 is skipped as the default.
            if ( (int)mediaElement.VAlign != 2 )
            {
                writer.z0ldk( z0ZzZzvmk.z0gnj_jiejie20250110151206 , z0ZzZzvmk.z0qdk(mediaElement.VAlign) , z0ZzZzvij.z0ylj.z0kdk );
            }
            writer.z0ldk( z0ZzZzvmk.z0kyj , objectElement.z0udk() );
            writer.z0ldk( z0ZzZzvmk.z0erj , hostElement.ValuePropertyName );
            if ( hostElement.z0adk() != null )
            {
                RenraNia.Writer.Data.XMLViewStateBag map = hostElement.z0adk();
                int count = map.Count;
                // An empty view-state bag writes nothing, the same as a null one.
                if ( count > 0 )
                {
                    writer.z0kdk( z0ZzZzvmk.z0otj );
                    writer.z0jdk();
                    for ( int i = 0 ; i < count ; i++ )
                    {
                        writer.z0ldk();
                        z0qdk( writer , map[i] );
                        writer.z0adk();
                    }
                    writer.z0ddk();
                    writer.z0fdk();
                }
            }
            if ( ! mediaElement.Visible )
            {
                writer.z0ldk( z0ZzZzvmk.z0nck , mediaElement.Visible );
            }
            writer.z0ldk( z0ZzZzvmk.z0pok , mediaElement.Width );
            // Zero is the default z-order and is skipped. Other values are written as their
            // ElementZOrderStyle name.
            if ( objectElement.ZOrderStyle != 0 )
            {
                writer.z0ldk( z0ZzZzvmk.z0mqk , z0ZzZzvmk.z0qdk(objectElement.ZOrderStyle) , z0ZzZzvij.z0ylj.z0kdk );
            }
        }

        /// <summary>
        /// 读取属性表达式列表
        /// </summary>
        /// <param name="reader">读取器</param>
        /// <param name="infos">属性表达式列表</param>
        /// <returns>属性表达式列表</returns>
        internal static RenraNia.Writer.Dom.PropertyExpressionInfoList z0qdk( z0ZzZznmk reader , RenraNia.Writer.Dom.PropertyExpressionInfoList infos )
        {
            // Starts after the array's opening token and reads until EndArray. Each object becomes
            // one entry, and other tokens are skipped.
            while ( reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndArray )
            {
                if (reader.z0idk() == z0ZzZzfsk.StartObject )
                {
                    infos.Add( z0qdk( reader , new RenraNia.Writer.Dom.PropertyExpressionInfo() ) );
                }
            }
            // Entries are appended to the list passed in, and that same list is returned.
            return infos;
        }
    }

    #endregion

}
