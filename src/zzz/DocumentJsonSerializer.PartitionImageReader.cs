using System;
using System.Collections.Generic;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using System.Drawing;

namespace zzz
{
    public static partial class DocumentJsonSerializer
    {

        #region Element

        /// <summary>
        /// Writes a pie element. Scalar members and strings are written unconditionally, while
        /// flags, numbers and nested parts are written only when they differ from the default
        /// tested beside them.
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk p0,  XTextPieElement p1)
        {
            XAttributeList Attributes = null;
            bool HasAttr = false;
            bool HasPies = false;
            DCPieDataItemList Pies = null ;
            int PieCount = 0 ;
            int PieIndex = 0;
            PropertyExpressionInfoList Expressions = null;
            RenraNia.Writer.Script.VBScriptItemList Scripts = null;

            p0.z0ldk( z0ZzZzvmk.z0cgj , p1.z0mdk() );
            // Zero is the default and is not written.
            if( ((XTextElement)p1).z0kdk() != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0ptk , ((XTextElement)p1).z0kdk() );
            }

            Attributes = p1.Attributes;
            // A null or empty attribute list writes no key at all.
            HasAttr = Attributes != null && Attributes.z0isk() > 0;
            if( HasAttr )
            {
                p0.z0kdk( z0ZzZzvmk.z0uuk );
                z0qdk( p0 , Attributes );
                p0.z0fdk();
            }

            if( p1 . ContentReadonly != ContentReadonlyState.Inherit)
            {
                p0.z0ldk( z0ZzZzvmk.z0rzk , z0ZzZzvmk.z0qdk( p1.ContentReadonly ) , z0ZzZzvij.z0ylj.z0kdk );
            }

            p0 . z0ldk ( z0ZzZzvmk . z0ywk , p1 . DataFieldNameForFillColorString  );
            p0 . z0ldk ( z0ZzZzvmk . z0uej , p1 . DataFieldNameForGroupName  );
            p0 . z0ldk ( z0ZzZzvmk . z0jdj , p1 . DataFieldNameForLink  );
            p0 . z0ldk ( z0ZzZzvmk . z0rej , p1 . DataFieldNameForSeriesName  );
            p0 . z0ldk ( z0ZzZzvmk . z0ekj , p1 . DataFieldNameForText  );
            p0 . z0ldk ( z0ZzZzvmk . z0fak , p1 . DataFieldNameForTipText  );
            p0 . z0ldk ( z0ZzZzvmk . z0exk , p1 . DataFieldNameForValue );

            if( p1 . z0ldk () != null )
            {
                Pies = p1 . z0ldk ();
                PieCount = Pies.Count ;
                HasPies = PieCount > 0;
                if( HasPies )
                {
                    // The array calls must stay paired in this order: key, array open, then one
                    // open and close per item, then array close and key close.
                    p0 . z0kdk ( z0ZzZzvmk . z0tmj );
                    p0 . z0jdk ();
                    for( PieIndex = 0 ; PieIndex < PieCount ; PieIndex ++ )
                    {
                        p0.z0ldk();
                        z0qdk( p0 , Pies[ PieIndex ] );
                        p0.z0adk();
                    }
                    p0.z0ddk();
                    p0.z0fdk();
                }
            }

            p0 . z0ldk ( z0ZzZzvmk . z0cqk , p1 . DataSourceName  );

            // This flag defaults to true, so it is written only when false.
            if( p1 . z0gdk () == false )
            {
                p0.z0ldk( z0ZzZzvmk.z0yuj , p1 . z0gdk ()  );
            }

            p0.z0ldk( z0ZzZzvmk.z0cik , p1.z0kdk() );

            if( p1 . z0wdk () != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0ppk );
                z0qdk( p0 , p1 . z0wdk () );
                p0.z0hdk();
            }

            if(p1.z0ydk() == false )
            {
                p0.z0ldk( z0ZzZzvmk.z0unj , p1.z0adk() );
            }
            p0 . z0ldk ( z0ZzZzvmk . z0gbk , p1 . z0ddk () );
            p0 . z0ldk ( z0ZzZzvmk . z0qmk , p1 . z0odk () );
            p0 . z0ldk ( z0ZzZzvmk . z0zwj , p1 . Height );
            p0 . z0ldk ( z0ZzZzvmk . z0xfj , p1 . z0sdk () );

            p0 . z0ldk ( z0ZzZzvmk . z0tzk , p1 . z0fdk () );
            if( p1 . LinkInfo != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0lqk );
                z0qdk( p0 , p1 . LinkInfo );
                p0.z0hdk();
            }
            p0 . z0ldk ( z0ZzZzvmk . z0ock , p1 . Name );

            // Zero-valued sizes are omitted.
            if(p1.z0zfk() != 0f )
            {
                p0.z0ldk( z0ZzZzvmk.z0sdj , p1.z0zfk() );
            }

            if( p1.OffsetY != 0f )
            {
                p0.z0ldk( z0ZzZzvmk.z0iak , p1.OffsetY );
            }

            if( p1 . z0kdk () != null )
            {
                p0.z0jdk( z0ZzZzvmk.z0uhj );
                z0qdk( p0 , p1 . PieDocumentStyle );
                p0.z0hdk();
            }

            if( p1 . PrintVisibility!=ElementVisibility.Visible)
            {
                // PrintVisibility is written as text, and only when it is not Visible.
                p0.z0ldk( z0ZzZzvmk.z0gbj_jiejie20250110151206 , z0ZzZzvmk.z0qdk( p1.PrintVisibility ) , z0ZzZzvij.z0ylj.z0kdk );
            }

            Expressions = p1 . z0edk ();
            // Null and empty expression lists are treated alike and write nothing.
            if( Expressions != null && Expressions.Count > 0 )
            {
                p0.z0kdk( z0ZzZzvmk.z0mnj );
                z0qdk( p0 , Expressions );
                p0.z0fdk();
            }

            Scripts = p1 . ScriptItems;
            if( Scripts != null && Scripts . Count  > 0 )
            {
                p0 . z0kdk ( z0ZzZzvmk . z0nej_jiejie20250110151206 );
                z0qdk ( p0 , Scripts );
                p0 . z0fdk ();
            }

            p0 . z0ldk ( z0ZzZzvmk . z0hyj , p1 . z0qdk () );

            // -1 is the default style index and is not written.
            if( p1.StyleIndex != -1 )
            {
                p0.z0ldk( z0ZzZzvmk.z0agj , p1 . StyleIndex  );
            }
            p0.z0ldk( z0ZzZzvmk.z0xoj , ((XTextObjectElement)p1).z0ldk() );

            if( p1 . z0rdk () != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0dvk , p1 . z0rdk ()  );
            }
            p0 . z0ldk ( z0ZzZzvmk . z0kyj , p1 . z0udk () );

            // Visible is written only when false.
            if( p1 . Visible == false )
            {
                p0 . z0ldk ( z0ZzZzvmk . z0nck , p1 . Visible );
            }
            p0 . z0ldk ( z0ZzZzvmk . z0pok , p1 . Width );

            // The stored integer is cast to ElementZOrderStyle and written as text. Zero is not
            // written.
            if( p1 .ZOrderStyle != 0 )
            {
                p0.z0ldk( z0ZzZzvmk.z0mqk , z0ZzZzvmk.z0qdk(p1.ZOrderStyle) , z0ZzZzvij.z0ylj.z0kdk );
            }
        }

#endregion

#region Interface

        internal static XTextPartitionImageElement z0qdk( z0ZzZznmk p0,  XTextPartitionImageElement p1)
        {
            string DataName ;
            XImagePartitionList Partitions = null ;
            // The caller must have positioned the reader inside the object, as at the partition
            // loop below. Reads until this object's EndObject. Properties may come in any order,
            // and a name that never appears leaves its property untouched.
            while( p0 . z0cfk () && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if(p0.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                DataName=( string ) p0 . z0cdk () ;
                // Advance from the name to its value. If that fails, the name is dropped and
                // control returns to the loop test.
                if( p0 . z0cfk () == false )
                {
                    continue;
                }
                if( DataName == z0ZzZzvmk.z0cgj )
                {
                    ((XTextElement)p1).ID = p0 . z0wdk ();
                }
                else if( DataName == z0ZzZzvmk.z0ptk )
                {
                    p1.z0kdk( p0 . z0gdk () );
                }
                else if( DataName == z0ZzZzvmk.z0uuk )
                {
                    // Any other token kind for this key is ignored, and Attributes keeps its
                    // current value.
                    if(p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        // The list is built fresh, so attributes already on the element are
                        // replaced, not merged.
                        p1.Attributes = z0qdk( p0 , new XAttributeList() );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0rzk )
                {
                    p1 . ContentReadonly  = ( ContentReadonlyState ) p0 . z0kdk( z0ZzZzvmk.z0gpj );
                }
                else if( DataName == z0ZzZzvmk.z0yuj )
                {
                    p1 . z0zfk ( p0 . z0edk () );
                }
                else if( DataName == z0ZzZzvmk.z0aek )
                {
                    p1.DivCharForMultiMode = p0.z0wdk();
                }
                else if( DataName == z0ZzZzvmk.z0sqj )
                {
                    p1.ElementIDForExporting = p0.z0wdk();
                }
                else if( DataName == z0ZzZzvmk.z0cik )
                {
                    p1 . z0gdk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0ppk )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        p1.z0zfk( z0qdk( p0 , new RenraNia.Writer.Data.DCEmitDataSource() ) );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0unj )
                {
                    p1 . z0ldk ( p0 . z0edk () );
                }
                else if( DataName == z0ZzZzvmk.z0gbk )
                {
                    p1 . z0hdk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0qmk )
                {
                    p1 . z0zfk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0zwj )
                {
                    p1 . Height = p0 . z0qdk ();
                }
                else if( DataName == z0ZzZzvmk.z0wlj )
                {
                    p1 . IdentyColorARGBValue = p0.z0gdk();
                }
                else if( DataName == z0ZzZzvmk.z0jtk )
                {
                    p1.IsIdentyPartition = p0.z0edk();
                }
                else if( DataName == z0ZzZzvmk.z0lyj )
                {
                    p1 . IsMultiSelect  = p0.z0edk();
                }
                else if( DataName == z0ZzZzvmk.z0xfj )
                {
                    p1 . z0fdk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0tzk )
                {
                    p1 . z0ldk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0lqk )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        p1.LinkInfo = z0qdk( p0 , new RenraNia.Common.HyperlinkInfo() );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0ock )
                {
                    p1 . Name  = p0.z0wdk();
                }
                else if( DataName == z0ZzZzvmk.z0sdj )
                {
                    p1 . z0ldk ( p0 . z0qdk () );
                }
                else if( DataName == z0ZzZzvmk.z0iak )
                {
                    p1.OffsetY = p0.z0qdk();
                }
                else if( DataName == z0ZzZzvmk.z0rvj )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        Partitions = new XImagePartitionList();
                        // Items that are not objects are skipped. Each partition read stops at its
                        // own EndObject, so this loop resumes at the next array item.
                        while( p0 . z0cfk () && p0.z0idk() != z0ZzZzfsk.EndArray )
                        {
                            if(p0.z0idk() == z0ZzZzfsk.StartObject )
                            {
                                Partitions.Add( z0qdk( p0 , new XImagePartition() ) );
                            }
                        }
                        if( Partitions.Count > 0 )
                        {
                            // An empty array leaves PartitionList as it was rather than replacing
                            // it with an empty list.
                            p1.PartitionList = Partitions;
                        }
                    }
                }
                else if( DataName == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
                {
                    // The value is converted through the name table passed here before the cast to
                    // ElementVisibility.
                    p1.PrintVisibility = ( ElementVisibility ) p0.z0kdk( z0ZzZzvmk.z0fej );
                }
                else if( DataName == z0ZzZzvmk.z0mnj )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        p1.z0zfk( z0qdk( p0 , new PropertyExpressionInfoList() ) );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0nej_jiejie20250110151206 )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartArray )
                    {
                        p1.ScriptItems = z0qdk( p0 , new RenraNia.Writer.Script.VBScriptItemList() );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0hyj )
                {
                    p1 . z0kdk ( p0 . z0wdk () );
                }
                else if( DataName == z0ZzZzvmk.z0agj )
                {
                    p1 . StyleIndex  = p0.z0gdk();
                }
                else if( DataName == z0ZzZzvmk.z0xoj )
                {
                    p1.z0jdk(p0.z0wdk());
                }
                else if( DataName == z0ZzZzvmk.z0hmj )
                {
                    p1 . Url  = p0.z0wdk();
                }
                else if( DataName == z0ZzZzvmk.z0dvk )
                {
                    p1.z0zfk( p0.z0gdk() );
                }
                else if( DataName == z0ZzZzvmk.z0kyj )
                {
                    p1 . ValueExpression  = p0.z0wdk();
                }
                else if( DataName == z0ZzZzvmk.z0nck )
                {
                    p1 . Visible = p0 . z0edk ();
                }
                else if( DataName == z0ZzZzvmk.z0pok )
                {
                    p1 . Width = p0 . z0qdk ();
                }
                else if( DataName == z0ZzZzvmk.z0puk )
                {
                    if(p0.z0idk() == z0ZzZzfsk.StartObject )
                    {
                        p1.XImage = z0qdk( p0 , new RenraNia.Drawing.XImageValue() );
                    }
                }
                else if( DataName == z0ZzZzvmk.z0mqk )
                {
                    p1.ZOrderStyle = (RenraNia.Writer.Dom.ElementZOrderStyle)p0 . z0kdk ( z0ZzZzvmk.z0vek );
                }
                else
                {
                    // Names not matched above go to the reader's fallback together with the target
                    // object, so new keys need a branch here to be set directly.
                    p0.z0kdk(p1, DataName );
                }
            }
            // Returns the same instance that was passed in, filled in place.
            return p1;
        }

        /// <summary>
        /// Reads a fixed page number pair. Both values are plain integers, with no range check
        /// here.
        /// </summary>
        internal static SpecifyPageIndexInfo z0qdk( z0ZzZznmk p0,  SpecifyPageIndexInfo p1)
        {
            string DataName ;
            while( p0 . z0cfk () && p0.z0idk() != z0ZzZzfsk.EndObject )
            {
                if(p0.z0idk() != z0ZzZzfsk.PropertyName )
                {
                    continue;
                }
                DataName=( string ) p0 . z0cdk () ;
                if( p0 . z0cfk () == false )
                {
                    continue;
                }
                if( DataName == z0ZzZzvmk.z0oak )
                {
                    p1.RawPageIndex = p0.z0gdk();
                }
                else if( DataName == z0ZzZzvmk.z0pwk )
                {
                    p1.SpecifyPageIndex = p0.z0gdk();
                }
                else
                {
                    p0.z0kdk(p1, DataName );
                }
            }
            return p1;
        }

#endregion

#region KnowledgeBase
        /// <summary>
        /// Writes a knowledge-base library. The string members are passed through as they are,
        /// while each child list is written only when it is non-null and has at least one item.
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk p0,  RenraNia.Writer.Data.KBLibrary p1)
        {
            bool HasChilds ;
            RenraNia.Writer.Data.KBEntryList Childs = null ;
            int ChildCount = 0 ;
            System.Collections.Generic.List<RenraNia.Writer.Data.KBTemplateDocument> Childs2 = null ;
            int ChildCount2 = 0 ;
            bool HasChilds2 ;
            int ChildIndex ;

p0.z0ldk( z0ZzZzvmk.z0joj , p1 . BaseURL );
if( p1 . KBEntries != null)
{
Childs = p1 . KBEntries;
ChildCount = Childs.Count;
HasChilds = ChildCount > 0;

if( HasChilds )
{
p0.z0kdk( z0ZzZzvmk.z0dzk);
p0.z0jdk();
// Each entry is wrapped in its own per-item calls. The order must match the array open and close
// around the loop.
for( int i = 0 ; i < ChildCount ; i ++ )
{
p0.z0ldk();
z0qdk( p0 , Childs[i] );
p0.z0adk();
}
p0.z0ddk();
p0.z0fdk() ;
}
}

p0.z0ldk( z0ZzZzvmk.z0osk , p1 . ListItemsSourceFormatString );
if( p1 . TemplateDocuments != null)
{
Childs2 = p1 . TemplateDocuments;
ChildCount2 = Childs2.Count;
HasChilds2 = ChildCount2 > 0;

if( HasChilds2 )
{
p0.z0kdk( z0ZzZzvmk.z0qpk);
p0.z0jdk();
// Template documents follow the same per-item pairing as the entries above.
for( ChildIndex = 0 ; ChildIndex < ChildCount2 ; ChildIndex ++ )
{
p0.z0ldk();
z0qdk( p0 , Childs2[ ChildIndex ] );
p0.z0adk();
}
p0.z0ddk();
p0.z0fdk() ;
}
}

p0.z0ldk( z0ZzZzvmk.z0tqj , p1 . TemplateFileFormat );

p0.z0ldk( z0ZzZzvmk.z0arj , p1 . TemplateFileSystemName );

p0.z0ldk( z0ZzZzvmk.z0crj , p1 . TemplateSourceFormatString );

p0.z0ldk( z0ZzZzvmk.z0tbj , p1 . Title );

p0.z0ldk( z0ZzZzvmk.z0zmj , p1 . Version );
        }

#endregion

#region ElementStyle
        /// <summary>
        /// Writes a chart label style, skipping colors equal to their tested defaults.
        /// </summary>
        internal static void z0qdk( z0ZzZzbmk p0,  RenraNia.Chart.ChartLabelStyle p1)
        {
            System.Drawing.Color tempColor ;
            bool UseFont ;
tempColor = p1.BackColor;

// Only when this first color's ARGB differs from -31 are it and the second color written, and only
// then is tempColor reloaded from z0ldk() before the test below.
if( tempColor.ToArgb() != -31 )
{
p0.z0ldk( z0ZzZzvmk.z0bwj , p1 . BackColor );
tempColor = p1.BorderColor;

// Black is the default for this color.
if( tempColor.ToArgb() != Color.Black.ToArgb())
{
p0.z0ldk( z0ZzZzvmk.z0vyj , p1 . BorderColor );
}
tempColor = p1.Color;
}

if( tempColor.ToArgb() != Color.Black.ToArgb())
{
p0.z0ldk( z0ZzZzvmk.z0rck , p1 . Color );
}
UseFont = p1 . Font != null;

// No font key is written when the font is null.
if( UseFont )
{
p0.z0jdk( z0ZzZzvmk.z0rxk);
z0qdk ( p0 , p1 . Font );
p0.z0hdk();
}

// This flag is written only when true, the reverse of the Visible handling on elements.
if( p1 . Visible == true )
{
p0.z0ldk( z0ZzZzvmk.z0nck , p1 . Visible );
}
        }
#endregion

    }
}
