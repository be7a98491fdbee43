/*
 * Converts a text paragraph element's settings and nested objects into a sequence of calls on a
 * z0ZzZzzmk object. It also reads a DCTimeLineImage back from the XmlReader exposed by a z0ZzZzxmk
 * object, and maps a line-spacing style and an emitted data-source field to their output form.
 * Each property is paired with a static name field of this partial class, so the writing and
 * reading code share one set of names. Nested objects are handled by overloads of z0qdk, which the
 * paragraph and image methods call recursively between an opening and a closing step.
 */
using System;
using System.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using System.Xml;
namespace zzz
{
    public static partial class z0ZzZzvmk
    {
        #region Static APIs

        /// <summary>
        /// Writes the paragraph in two phases: scalar properties first, then nested collections and
        /// objects, so every scalar goes out before any nested block opens. Many scalars are
        /// written only when they differ from a value treated as the default (0, false, -1,
        /// Inherit, All or 2), which keeps the output short. String-valued properties are passed
        /// unconditionally and left to p0 to handle.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk p0 , RenraNia.Writer.Dom.XTextParagraphElement p1 )
        {
            // Each flag is set right before the check that reads it and records whether an
            // optional part is present.
            bool bAcceptChild = false;
            bool bAutoFix = false;
            bool bReadonly = false;
            bool bFeedback = false;
            bool bUserFlags = false;
            // 输出属性
            {
                // STEP 1 , 先输出特征
                {
                    p0.z0ldk( z0cgj , p1.z0mdk() );
                    if ( p1.z0kdk() != 0 )
                    {
                        p0.z0ldk( z0ptk , p1.z0kdk() );
                    }
                    // Restricting child types to anything other than All counts as a setting worth
                    // writing.
                    bAcceptChild = p1.AcceptChildElementTypes2 != RenraNia.Writer.Dom.ElementType.All;
                } // END 先输出特征
                // STEP 2 , 输出其他属性
                {
                    if ( bAcceptChild )
                    {
                        // The enum value is turned into text by the generic z0ZzZzgpj helper
                        // rather than by the local z0qdk overloads.
                        p0.z0ldk( z0oik , z0ZzZzgpj<RenraNia.Writer.Dom.ElementType>.z0ldk( p1.AcceptChildElementTypes2 ) );
                    }
                    if ( p1.AcceptTab )
                    {
                        p0.z0kdk( z0dyk , p1.AcceptTab );
                    }
                    bAutoFix = p1.AutoFixTextMode != 0;
                    if ( bAutoFix )
                    {
                        p0.z0ldk( z0dxk , z0qdk( p1.AutoFixTextMode ) );
                    }
                    if ( p1.AutoHideMode != 0 )
                    {
                        p0.z0ldk( z0xvk , z0qdk( p1.AutoHideMode ) );
                    }
                    if ( p1.BringoutToSave )
                    {
                        p0.z0kdk( z0ayk , p1.BringoutToSave );
                    }
                    if ( p1.CanBeReferenced )
                    {
                        p0.z0kdk( z0txk , p1.CanBeReferenced );
                    }
                    // Here 2 is the skipped value, not 0; any other result, including 0, is cast
                    // back to ContentReadonlyState and written as text.
                    bReadonly = p1.z0tdk() != 2;
                    if ( bReadonly )
                    {
                        p0.z0ldk( z0rzk , z0qdk( ( RenraNia.Writer.ContentReadonlyState ) p1.z0tdk() ) );
                    }
                    p0.z0ldk( z0gfj , p1.ContentReadonlyExpression );
                    p0.z0ldk( z0dtk , p1.DataName );
                    p0.z0ldk( z0zpj , p1.DefaultValueForValueBinding );
                    // Deleteable and Visible are written only when false, the inverse of the other
                    // boolean properties, which are written only when true.
                    if ( p1.Deleteable == false )
                    {
                        p0.z0kdk( z0yuj , p1.Deleteable );
                    }
                    p0.z0ldk( z0uck , p1.ElementIDForEditableDependent );
                    p0.z0ldk( z0cik , p1.EmitDataFieldName );
                    if ( p1.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit )
                    {
                        p0.z0ldk( z0itj , z0qdk( p1.EnablePermission ) );
                    }
                    if ( p1.EnableValueValidate )
                    {
                        p0.z0kdk( z0rnj , p1.EnableValueValidate );
                    }
                    p0.z0ldk( z0gbk , p1.z0cdk() );
                    p0.z0ldk( z0qmk , p1.z0idk() );
                    if ( p1.HiddenPrintWhenEmpty )
                    {
                        p0.z0kdk( z0lwj , p1.HiddenPrintWhenEmpty );
                    }
                    p0.z0ldk( z0xfj , p1.JavaScriptForClick );
                    p0.z0ldk( z0tzk , p1.JavaScriptForDoubleClick );
                    p0.z0ldk( z0fkj , p1.LimitedInputChars );
                    if ( p1.MaxInputLength != 0 )
                    {
                        p0.z0ldk( z0czk , p1.MaxInputLength );
                    }
                    if ( p1.z0edk() != 0 )
                    {
                        p0.z0ldk( z0wrj , p1.z0edk() );
                    }
                    if ( p1.PrintVisibility != 0 )
                    {
                        p0.z0ldk( z0gbj_jiejie20250110151206 , z0qdk( p1.PrintVisibility ) );
                    }
                    p0.z0ldk( z0rbj , p1.PrintVisibilityExpression );
                    p0.z0ldk( z0ksj , p1.ReferencedDataName );
                    // StyleIndex uses -1 as the unset marker, so index 0 is still written.
                    if ( p1.StyleIndex != -1 )
                    {
                        p0.z0ldk( z0agj , p1.StyleIndex );
                    }
                    p0.z0ldk( z0xoj , p1.ToolTip );
                    if ( p1.TransparentEncryptMode != 0 )
                    {
                        p0.z0ldk( z0yqk , z0qdk( p1.TransparentEncryptMode ) );
                    }
                    bUserFlags = p1.UserFlags != 0;
                    if ( bUserFlags )
                    {
                        p0.z0ldk( z0dvk , p1.UserFlags );
                    }
                    p0.z0ldk( z0kyj , p1.ValueExpression );
                    if ( p1.Visible == false )
                    {
                        p0.z0kdk( z0nck , p1.Visible );
                    }
                    p0.z0ldk( z0unk , p1.VisibleExpression );
                } // END 输出其他属性
            } // END 输出属性
            // 输出内部元素
            {
                // Collections go out only when non-null and non-empty. Each one is written as an
                // opening call with its name, then the matching z0qdk overload for the contents,
                // then z0gdk to close. Without the closing call the block would stay open for
                // every later item.
                if ( p1.Elements != null && p1.Elements.z0isk() > 0 )
                {
                    p0.z0kdk( z0ysk );
                    z0qdk( p0 , p1.Elements );
                    p0.z0gdk();
                }
                if ( p1.Attributes != null && p1.Attributes.z0isk() > 0 )
                {
                    p0.z0kdk( z0uuk );
                    z0qdk( p0 , p1.Attributes );
                    p0.z0gdk();
                }
                // Single objects are paired differently from collections: z0ldk with just a name
                // opens them and z0hdk closes them.
                if ( p1.z0ksk() != null )
                {
                    p0.z0ldk( z0pgj );
                    z0qdk( p0 , p1.z0ksk() );
                    p0.z0hdk();
                }
                if ( p1.CopySource != null )
                {
                    p0.z0ldk( z0ptj );
                    z0qdk( p0 , p1.CopySource );
                    p0.z0hdk();
                }
                bFeedback = p1.DataFeedback != null;
                if ( bFeedback )
                {
                    p0.z0ldk( z0vwj );
                    z0qdk( p0 , p1.DataFeedback );
                    p0.z0hdk();
                }
                if ( p1.EmitDataSource != null )
                {
                    p0.z0ldk( z0ppk );
                    z0qdk( p0 , p1.EmitDataSource );
                    p0.z0hdk();
                }
                if ( p1.Expressions != null && p1.Expressions.Count > 0 )
                {
                    p0.z0kdk( z0dvj );
                    z0qdk( p0 , p1.Expressions );
                    p0.z0gdk();
                }
                if ( p1.PropertyExpressions != null && p1.PropertyExpressions.Count > 0 )
                {
                    p0.z0kdk( z0mnj );
                    z0qdk( p0 , p1.PropertyExpressions );
                    p0.z0gdk();
                }
                if ( p1.ScriptItems != null && p1.ScriptItems.Count > 0 )
                {
                    p0.z0kdk( z0nej_jiejie20250110151206 );
                    z0qdk( p0 , p1.ScriptItems );
                    p0.z0gdk();
                }
                if ( p1.ValidateStyle != null )
                {
                    p0.z0ldk( z0xyk );
                    z0qdk( p0 , p1.ValidateStyle );
                    p0.z0hdk();
                }
                if ( p1.ValueBinding != null )
                {
                    p0.z0ldk( z0luj );
                    z0qdk( p0 , p1.ValueBinding );
                    p0.z0hdk();
                }
            } // END 输出内部元素
        }


        /// <summary>
        /// Fills p1 in place from the current element and returns the same instance. The reader
        /// must be positioned on the element's start tag; on a self-closing element it ends up past
        /// that element.
        /// </summary>
        internal static RenraNia.TemperatureChart.DCTimeLineImage z0qdk( z0ZzZzxmk p0 , RenraNia.TemperatureChart.DCTimeLineImage p1 )
        {
            // 读取属性
            {
                System.Xml.XmlReader r = p0.z0jdk();
                // Attributes with other names are ignored. Left and Top are parsed by
                // z0ZzZzcmk.z0ldk, while Name is passed through p0.z0zfk.
                while ( r.MoveToNextAttribute() )
                {
                    string a = r.LocalName;
                    if ( a == z0xik )
                    {
                        p1.Left = z0ZzZzcmk.z0ldk( r.Value );
                    }
                    else if ( a == z0ock )
                    {
                        p1.Name = p0.z0zfk( r.Value );
                    }
                    else if ( a == z0aik )
                    {
                        p1.Top = z0ZzZzcmk.z0ldk( r.Value );
                    }
                }
                // Moving back from the last attribute to the element is needed before
                // IsEmptyElement and ReadStartElement apply to it.
                r.MoveToElement();
                // A self-closing element has no end tag, so it is skipped and returned here; the
                // ReadEndElement at the end would not find an end tag belonging to this element.
                if ( r.IsEmptyElement )
                {
                    r.Skip();
                    return p1;
                }
                else
                {
                    r.ReadStartElement();
                    r.MoveToContent();
                }
            }
            // 读取子节点
            {
                System.Xml.XmlReader r = p0.z0jdk();
                // Walks the children until an end tag or the end of input, calling MoveToContent
                // after each step so whitespace and comments are passed over.
                while ( r.NodeType != System.Xml.XmlNodeType.EndElement
                    && r.NodeType != System.Xml.XmlNodeType.None )
                {
                    if ( r.NodeType == System.Xml.XmlNodeType.Element && r.LocalName == z0rdk )
                    {
                        // An empty child that carries attributes is not treated as empty and still
                        // goes to the image reader.
                        bool isEmpty = r.IsEmptyElement && r.AttributeCount == 0;
                        if ( isEmpty )
                        {
                            r.Skip();
                        }
                        else
                        {
                            // The XImageValue overload parses the child, and the loop stops after
                            // the first image it reads.
                            p1.Image = z0qdk( p0 , new RenraNia.Drawing.XImageValue() );
                            break;
                        }
                    }
                    else
                    {
                        r.Skip();
                    }
                    r.MoveToContent();
                } // END WHILE
            }
            // 结束读取
            {
                // Expects the reader to be on this element's end tag and consumes it.
                p0.z0jdk().ReadEndElement();
            }
            return p1;
        }
        #endregion

        /// <summary>
        /// Styles 0 to 5 are looked up in the z0elj table, so that table must hold at least six
        /// entries. For example, style 3 returns z0elj[3], while -1 or 6 goes to z0ZzZzkbj.z0hdk
        /// with the raw integer.
        /// </summary>
        internal static string z0qdk( RenraNia.Drawing.LineSpacingStyle p0 )
        {
            if ( (int)p0 >= 0 && (int)p0 < 6 )
            {
                return z0elj[(int)p0];
            }
            return z0ZzZzkbj.z0hdk( ( int )p0 );
        }

        /// <summary>
        /// Name is always written; the value type is written only when it is not String, so String
        /// acts as the default.
        /// </summary>
        internal static void z0qdk( z0ZzZzzmk p0 , DCEmitDataSourceFieldInfo p1 )
        {
            p0.z0ldk( z0ock , p1.Name );
            if ( p1.ValueType != DCEmitDataSourceFieldInfoValueType.String )
            {
                p0.z0ldk( z0opk , z0ZzZzgpj<DCEmitDataSourceFieldInfoValueType>.z0ldk( p1.ValueType ) );
            }
        }
    }
}
