namespace zzz
{
   using System;
   using RenraNia.ShapeEditor.Dom;
   using RenraNia.Writer;
   using RenraNia.Writer.Dom;
   using RenraNia.Writer.Script;
   using RenraNia.Drawing;
   using RenraNia.TemperatureChart;

   public static partial class DocumentJsonSerializer
   {
      /// <summary>
      /// Writes only values that differ from their defaults: true for the flags, 100 for the two
      /// size values, 0 for the offsets and -1 for StyleIndex.
      /// </summary>
      internal static void z0qdk( z0ZzZzbmk writer , ShapeDocumentImagePage page )
      {
         if ( page.AutoSize == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0krk , page.z0ldk() ) ;
         }
         if ( page.z0gdk() != 100f )
         {
            writer.z0ldk( z0ZzZzvmk.z0zwj , page.z0gdk() ) ;
         }
         if ( page.z0ddk() != 0f )
         {
            writer.z0ldk( z0ZzZzvmk.z0xik , page.z0ddk() ) ;
         }
         // The cast selects the ShapeElement member z0fdk, which is compared with null here. The
         // page's own z0fdk returns a float and is written further down under z0aik. Without the
         // cast, this call would bind to the float member.
         if ( ( ( RenraNia.ShapeEditor.Dom.ShapeElement )page ).z0fdk() != null )
         {
            // z0jdk opens an object sub-block that z0hdk must close, and list sub-blocks pair
            // z0kdk with z0fdk. An unpaired call would leave the properties that follow inside the
            // block.
            writer.z0jdk( z0ZzZzvmk.z0ynj ) ;
            DocumentJsonSerializer.z0qdk( writer , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )page ).z0fdk() ) ;
            writer.z0hdk();
         }
         if ( page.StyleIndex != -1 )
         {
            writer.z0ldk( z0ZzZzvmk.z0agj , page.StyleIndex ) ;
         }
         if ( page.z0fdk() != 0f )
         {
            writer.z0ldk( z0ZzZzvmk.z0aik , page.z0fdk() ) ;
         }
         if ( page.z0sdk() != 100f )
         {
            writer.z0ldk( z0ZzZzvmk.z0pok , page.z0sdk() );
         }
         ShapeElementList list = page.Elements;
         // Null and empty are treated the same, so no element block is written in either case.
         bool flag = ( list != null ) && ( list.Count > 0 );
         if ( flag )
         {
            writer.z0kdk( z0ZzZzvmk.z0ysk ) ;
            DocumentJsonSerializer.z0qdk( writer , list ) ;
            writer.z0fdk();
         }
         // The cast picks the base member z0zfk, which is written even when it has no value. The
         // page's own z0zfk, tested next, is a separate member that is written as an object
         // sub-block.
         writer.z0ldk( z0ZzZzvmk.z0cgj , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )page ).z0zfk() ) ;
         bool flag2 = ( page.Image != null ) ;
         if ( flag2 )
         {
            writer.z0jdk( z0ZzZzvmk.z0rdk ) ;
            DocumentJsonSerializer.z0qdk( writer , page.Image ) ;
            writer.z0hdk();
         }
         writer.z0ldk( z0ZzZzvmk.z0xsk , page.z0hdk() ) ;
         if ( ( ( RenraNia.ShapeEditor.Dom.ShapeElement )page ).z0ddk() == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0nck , ( ( RenraNia.ShapeEditor.Dom.ShapeElement )page ).z0ddk() ) ;
         }
      }

      /// <summary>
      /// Most label values are skipped at their default. The calls without a condition are written
      /// every time, even when the value is empty or zero.
      /// </summary>
      internal static void z0qdk( z0ZzZzbmk writer , XTextLabelElement label )
      {
         writer.z0ldk( z0ZzZzvmk.z0cgj , label.z0mdk() ) ;
         if ( ( ( RenraNia.Writer.Dom.XTextElement )label ).z0kdk() != 0 )
         {
            writer.z0ldk( z0ZzZzvmk.z0ptk , ( ( RenraNia.Writer.Dom.XTextElement )label ).z0kdk() ) ;
         }
         PageLabelTextList list4 = label.PageTitleTexts ;
         if ( ( ( list4 != null ) && ( list4.Count > 0 ) ) )
         {
            writer.z0kdk( z0ZzZzvmk.z0cdk ) ;
            DocumentJsonSerializer.z0qdk( writer , list4 ) ;
            writer.z0fdk();
         }
         writer.z0ldk( z0ZzZzvmk.z0ock , label.z0pdk() ) ;
         if ( label.StyleIndex != -1 )
         {
            writer.z0ldk( z0ZzZzvmk.z0agj , label.StyleIndex ) ;
         }
         if ( label.Multiline == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0vej , label.Multiline ) ;
         }
         if ( (label.z0gdk() == false ) )
         {
            writer.z0ldk( z0ZzZzvmk.z0yuj , label.z0gdk() );
         }
         // MiddleCenter is the default and is omitted. Other alignments go through the generic
         // converter, with the same third argument used for the other enum values.
         if ( label.Alignment != RenraNia.Drawing.DCContentAlignment.MiddleCenter )
         {
            writer.z0ldk( z0ZzZzvmk.z0zej , z0ZzZzgpj<RenraNia.Drawing.DCContentAlignment>.z0ldk( label.Alignment ) , z0ZzZzvij.z0ylj.z0kdk );
         }
         writer.z0ldk( z0ZzZzvmk.z0qmk , label.z0odk() ) ;
         XAttributeList list = label.Attributes ;
         // Attributes are counted with z0isk rather than Count. A null list and an empty list both
         // skip the block.
         if ( ( list != null ) && ( list.z0isk() > 0 ) )
         {
            writer.z0kdk( z0ZzZzvmk.z0uuk ) ;
            DocumentJsonSerializer.z0qdk( writer , list ) ;
            writer.z0fdk();
         }
         if ( label.AutoSize == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0krk , label.AutoSize ) ;
         }
         if ( label.LinkInfo != null )
         {
            writer.z0jdk( z0ZzZzvmk.z0lqk ) ;
            DocumentJsonSerializer.z0qdk( writer , label.LinkInfo ) ;
            writer.z0hdk();
         }
         if ( label.TitleStyleIndex != -1 )
         {
            writer.z0ldk( z0ZzZzvmk.z0vuj , label.TitleStyleIndex );
         }
         writer.z0ldk( z0ZzZzvmk.z0nak , label.AttributeNameForContactAction );
         writer.z0ldk( z0ZzZzvmk.z0ntk , label.LinkTextForContactAction );
         if ( label.ContactAction != RenraNia.Writer.Dom.LabelTextContactActionMode.Disable )
         {
            writer.z0ldk( z0ZzZzvmk.z0lek , z0ZzZzvmk.z0qdk( label.ContactAction ) , z0ZzZzvij.z0ylj.z0kdk ) ;
         }
         // Unlike the other flags, this one is written only when true, so its default is false.
         // EnabledTransprentEncrypt and the base z0ldk flag follow the same rule.
         bool flag4 = label.AllowUserEditCurrentPageLabelText ;
         if ( flag4 == true )
         {
            writer.z0ldk( z0ZzZzvmk.z0mej , label.AllowUserEditCurrentPageLabelText ) ;
         }
         if ( label.ContentReadonly != ContentReadonlyState.Inherit )
         {
            writer.z0ldk( z0ZzZzvmk.z0rzk , z0ZzZzvmk.z0qdk( label.ContentReadonly ) , z0ZzZzvij.z0ylj.z0kdk ) ;
         }
         writer.z0ldk( z0ZzZzvmk.z0cik , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0kdk() ) ;
         if ( label.z0wdk() != null )
         {
            writer.z0jdk( z0ZzZzvmk.z0ppk ) ;
            DocumentJsonSerializer.z0qdk( writer , label.z0wdk() ) ;
            writer.z0hdk();
         }
         if (label.z0ydk() == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0unj , label.z0adk() ) ;
         }
         if ( label.EnabledTransprentEncrypt == true )
         {
            writer.z0ldk( z0ZzZzvmk.z0jfj , label.EnabledTransprentEncrypt );
         }
         writer.z0ldk( z0ZzZzvmk.z0gbk , ( ( RenraNia.Writer.Dom.XTextObjectElement)label ).z0ddk() );
         // Height and Width are always written, even when they are zero.
         writer.z0ldk( z0ZzZzvmk.z0zwj , label.Height ) ;
         writer.z0ldk( z0ZzZzvmk.z0xfj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0sdk() ) ;
         writer.z0ldk( z0ZzZzvmk.z0tzk , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0fdk() ) ;
         if ( ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0zfk() != 0f )
         {
            writer.z0ldk( z0ZzZzvmk.z0sdj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0zfk() ) ;
         }
         if ( label.OffsetY != 0f )
         {
            writer.z0ldk( z0ZzZzvmk.z0iak , label.OffsetY ) ;
         }
         if ( label.PrintVisibility != 0 )
         {
            writer.z0ldk( z0ZzZzvmk.z0gbj_jiejie20250110151206 , z0ZzZzvmk.z0qdk( label.PrintVisibility ) , z0ZzZzvij.z0ylj.z0kdk ) ;
         }
         PropertyExpressionInfoList list2 = label.z0edk();
         if ( ( ( list2 != null ) && ( list2.Count > 0 ) ) )
         {
            writer.z0kdk( z0ZzZzvmk.z0mnj ) ;
            DocumentJsonSerializer.z0qdk( writer , list2 ) ;
            writer.z0fdk();
         }
         VBScriptItemList list3 = label.ScriptItems;
         if ( ( list3 != null ) && ( list3.Count > 0 ) )
         {
            writer.z0kdk( z0ZzZzvmk.z0nej_jiejie20250110151206 ) ;
            DocumentJsonSerializer.z0qdk( writer , list3 ) ;
            writer.z0fdk();
         }
         if ( ( ( RenraNia.Writer.Dom.XTextLabelElementBase )label ).z0ldk() )
         {
            writer.z0ldk( z0ZzZzvmk.z0fbj , ( ( RenraNia.Writer.Dom.XTextLabelElementBase )label ).z0ldk() ) ;
         }
         writer.z0ldk( z0ZzZzvmk.z0hyj , label.z0qdk() ) ;
         writer.z0ldk( z0ZzZzvmk.z0xsk , label.Text ) ;
         writer.z0ldk( z0ZzZzvmk.z0xoj , ( ( RenraNia.Writer.Dom.XTextObjectElement )label ).z0ldk() );
         if ( label.z0rdk() != 0 )
         {
            writer.z0ldk( z0ZzZzvmk.z0dvk , label.z0rdk() );
         }
         // ReferenceEquals tests the reference itself, so no == overload on the binding type is
         // involved.
         bool flag3 = Object.ReferenceEquals( label.ValueBinding , null ) ;
         if ( flag3 == false )
         {
            writer.z0jdk( z0ZzZzvmk.z0luj ) ;
            DocumentJsonSerializer.z0qdk( writer , label.ValueBinding ) ;
            writer.z0hdk();
         }
         writer.z0ldk( z0ZzZzvmk.z0kyj , label.z0udk() ) ;
         if ( label.Visible == false )
         {
            writer.z0ldk( z0ZzZzvmk.z0nck , label.Visible ) ;
         }
         writer.z0ldk( z0ZzZzvmk.z0pok , label.Width ) ;
         if ( label.ZOrderStyle != 0 )
         {
            writer.z0ldk( z0ZzZzvmk.z0mqk , z0ZzZzvmk.z0qdk( label.ZOrderStyle ) , z0ZzZzvij.z0ylj.z0kdk );
         }
      }

      /// <summary>
      /// The list must not be null, because Count is read without a check. An empty list writes
      /// nothing, not even the enclosing block. Each item is wrapped in z0ldk/z0adk, and z0ddk
      /// closes the block after the last item.
      /// </summary>
      internal static void z0qdk( z0ZzZzbmk writer , YAxisScaleInfoList list )
      {
         if ( list.Count > 0 )
         {
            writer.z0jdk();
            // The count is read once, so the list must not change while it is being written.
            int count = list.Count;
            int index = 0;
            do
            {
               bool flag = index >= count ;
               if ( flag )
               {
                  writer.z0ddk();
                  return ;
               }
               writer.z0ldk();
               DocumentJsonSerializer.z0qdk( writer , list[ index ] ) ;
               writer.z0adk();
               index++;
            }
            while (true);
         }
      }
   }
}
