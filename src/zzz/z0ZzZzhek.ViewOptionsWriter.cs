/*
 * Converts Writer option and data objects to and from a keyed binary form. Reading methods take a
 * z0ZzZzmij and check its state first, then either build a new object or apply matching entries to
 * an existing one. Writing methods take a z0ZzZznij, open a block with z0ldk, write one entry per
 * property under a fixed long key, and close the block with z0jdk. The byte-array helpers wrap a
 * fresh z0ZzZznij around a write and return its z0kdk result, and z0ldk wraps incoming bytes in a
 * z0ZzZzmij for z0qdk.
 */
using System;
using System.Web;
using RenraNia;
using RenraNia.Writer;
using RenraNia.Writer.Dom;

namespace zzz
{
    public partial class z0ZzZzhek
    {
        /// <summary>
        /// 反序列化试图选项对象
        /// </summary>
        public static RenraNia.Writer.DocumentViewOptions z0gdk ( z0ZzZzmij pInput )
        {
            // A null reader is rejected with an exception, whereas a reader that fails either
            // state check below yields null instead.
            if( pInput == null )
                throw new ArgumentNullException ( "pInput" ) ;
            // Both z0hdk and z0ydk must return true; because && short-circuits, z0ydk is only
            // consulted while z0hdk holds.
            if( pInput.z0hdk() && pInput.z0ydk() )
            {
                var result = new RenraNia.Writer.DocumentViewOptions ();
                // The new default-constructed object is passed to the z0zfk overload that takes a
                // z0ZzZzmij, and is returned after that call.
                z0zfk ( pInput , result ) ;
                return result ; 
            }
            return null ;
        }

        /// <summary>
        /// 反序列化文档选项对象
        /// </summary>
        /// <param name="dataBuffer"></param>
        public static RenraNia.Writer.DocumentOptions z0ldk ( byte[] dataBuffer )
        {
            // An empty array is treated like null and raises ArgumentNullException, so a
            // zero-length buffer never reaches z0qdk.
            if( dataBuffer == null || dataBuffer.Length == 0 )
                throw new ArgumentNullException ( "dataBuffer" ) ;
            // The buffer is wrapped in a z0ZzZzmij with a null second argument, and z0qdk's result
            // is returned unchanged.
            return z0qdk ( new z0ZzZzmij ( dataBuffer , null ) ) ;
        }

        /// <summary>
        /// Despite the parameter names, this writes a DocumentViewOptions into the writer: pInput
        /// is the destination and pResult the source.
        /// </summary>
        public static void z0zfk ( z0ZzZznij pInput , RenraNia.Writer.DocumentViewOptions pResult )
        {
            if( pResult == null )
                throw new ArgumentNullException ( "sour" ) ;
            if( pInput == null )
                throw new ArgumentNullException ( "dest" ) ;
            // z0ldk opens the block with its own long key and z0jdk at the end closes it, so every
            // property write has to sit between these two calls.
            pInput.z0ldk ( - 6075290416166494075 ) ;
            // Each call pairs a fixed long key with one property value, so each key must stay
            // unique within this block. Where a third argument is given, it has the value's type,
            // e.g. 10.0f for CommentFontSize and true for EnableEncryptView.
            pInput.z0zfk ( - 9088154926645097169 , ( byte ) pResult.z0jdk() , ( byte ) 0 ) ;
            pInput.z0zfk ( - 7914006684938177162 , pResult.AutoZoomDropdownListFontSize , true ) ;
            pInput.z0zfk ( 5437865321291191157 , pResult.z0idk() , false ) ;
            pInput.z0zfk ( - 8561169972096492495 , pResult.z0ldk() ) ;
            pInput.z0zfk ( - 5347412969749393054 , pResult.z0ddk() ) ;
            pInput.z0zfk ( - 8037351476594526432 , pResult.CommentFontSize , 10.0f ) ;
            // Enum properties are cast to byte before writing, as is their third argument, so each
            // enum travels as its numeric value narrowed to one byte.
            pInput.z0zfk ( 5083431040032040625 , ( byte ) pResult.z0udk() , ( byte ) DefaultInputFieldValueAlignment.Center ) ;
            pInput.z0zfk ( 3919801156275026280 , ( byte ) pResult.DefaultInputFieldHighlight , ( byte ) NewTextHighlightMode.Line ) ;
            pInput.z0zfk ( - 4102303421152568925 , pResult.DropdownListFontName ) ;
            pInput.z0zfk ( 943556717871275965 , pResult.DropdownListFontSize , 0.0f ) ;
            pInput.z0zfk ( 5438808285762440887 , pResult.z0qdk() , 10 ) ;
            pInput.z0zfk ( - 6249131173283354981 , pResult.EnableEncryptView , true ) ;
            pInput.z0zfk ( 4858907223990386307 , pResult.EnableFieldTextColor , false ) ;
            pInput.z0zfk ( 2257385770320692014 , pResult.EnableRightToLeft , true ) ;
            pInput.z0zfk ( - 256863279008310006 , pResult.ExtInfoPixelWidth , 600 ) ;
            pInput.z0zfk ( - 785857127178751580 , pResult.z0adk() , 1.0f ) ;
            pInput.z0zfk ( 623856982990029579 , ( byte ) pResult.FieldBorderPrintVisibility , ( byte ) 0 ) ;
            pInput.z0zfk ( - 7625711606473548789 , ( byte ) pResult.GraphicsSmoothingMode , ( byte ) 3 ) ;
            pInput.z0zfk ( - 7419930519599195152 , pResult.z0odk() , 1.0f ) ;
            pInput.z0zfk ( 1689397311390171789 , pResult.HiddenFieldBorderWhenLostFocus , true ) ;
            pInput.z0zfk ( 9083765588259221822 , pResult.HiddenTableBorderJumpPrintPage , false ) ;
            pInput.z0zfk ( 8192010639320619923 , pResult.HighlightProtectedContent , false ) ;
            pInput.z0zfk ( - 5246233082598956877 , pResult.z0tdk() , true ) ;
            pInput.z0zfk ( 3556927714459276716 , ( byte ) pResult.ImageInterpolationMode , ( byte ) 2 ) ;
            pInput.z0zfk ( 4352258444401269198 , ( byte ) pResult.LayoutDirection , ( byte ) 1 ) ;
            pInput.z0zfk ( - 1160670157478310006 , pResult.z0zfk() , 50.0f ) ;
            // The underline colour is written twice: once as NewInputContentUnderlineColor with an
            // extra int argument, and once as NewInputContentUnderlineColorValue under a separate
            // key.
            pInput.z0zfk ( 6010844644677884136 , pResult.NewInputContentUnderlineColor , 16777215 ) ;
            pInput.z0zfk ( 5308243783243817307 , pResult.NewInputContentUnderlineColorValue ) ;
            pInput.z0zfk ( - 2105379165958798877 , pResult.OldWhitespaceWidth , false ) ;
            pInput.z0zfk ( 7062304595848296017 , pResult.z0edk() , 30 ) ;
            pInput.z0zfk ( 4568993118052857492 , pResult.z0hdk() , false ) ;
            pInput.z0zfk ( - 7608177133807874467 , pResult.z0gdk() , false ) ;
            pInput.z0zfk ( - 5823011974922795644 , pResult.PrintImageAltText , false ) ;
            pInput.z0zfk ( - 87109860921817989 , pResult.RichTextBoxCompatibility , false ) ;
            pInput.z0zfk ( - 2321488290692131281 , ( byte ) pResult.SectionBorderVisibility , ( byte ) 7 ) ;
            pInput.z0zfk ( 6653871015719252013 , ( byte ) pResult.SelectionHighlight , ( byte ) DocumentSelectionHighlight.HighlightFillRect ) ;
            pInput.z0zfk ( 3388924998565230894 , pResult.ShowBackgroundCellID , false ) ;
            pInput.z0zfk ( 1460140501554346887 , pResult.z0pdk() , true ) ;
            pInput.z0zfk ( 8500575334244271988 , pResult.ShowExpressionFlag , true ) ;
            pInput.z0zfk ( 3118682811126785965 , pResult.z0sdk() , true ) ;
            pInput.z0zfk ( - 8800709054643751458 , pResult.ShowFieldBorderTextInTheMiddle , false ) ;
            pInput.z0zfk ( - 6303732608891989314 , pResult.z0kdk() , false ) ;
            pInput.z0zfk ( 2998546341571908006 , pResult.ShowGlobalGridLineInTableAndSection , true ) ;
            pInput.z0zfk ( - 6533898113070428312 , pResult.ShowGrayMaskOverDisableContentParty , true ) ;
            pInput.z0zfk ( - 770583858725648831 , pResult.z0ndk() , true ) ;
            pInput.z0zfk ( 8978678861631118563 , pResult.z0fdk() , false ) ;
            pInput.z0zfk ( 4563258001519266846 , pResult.ShowLineNumber , false ) ;
            pInput.z0zfk ( 5368328219677988215 , pResult.ShowPageBreak , false ) ;
            pInput.z0zfk ( - 7147169037388787620 , pResult.ShowPageLine , true ) ;
            pInput.z0zfk ( - 6075706431000145128 , pResult.ShowParagraphFlag , true ) ;
            pInput.z0zfk ( 299149777354639807 , pResult.ShowRedErrorMessageForPaint , true ) ;
            pInput.z0zfk ( - 7065359021972748866 , pResult.SpecifyExtenGridLineStep , 0.0f ) ;
            pInput.z0zfk ( 1459866106979890400 , pResult.SupportUG , false ) ;
            pInput.z0zfk ( - 5815801539662239326 , ( byte ) pResult.TableCellBorderVisibility , ( byte ) 7 ) ;
            pInput.z0zfk ( 9177422422357847049 , ( byte ) pResult.TextRenderStyle , ( byte ) 5 ) ;
            pInput.z0zfk ( - 8807486197695464643 , pResult.UseLanguage2 , false ) ;
            // From here to the end of the block, the ...Value colour properties are written with
            // no third argument, unlike most earlier entries.
            pInput.z0zfk ( - 4329746181468681575 , pResult.AdornTextBackColorValue ) ;
            pInput.z0zfk ( 2154919571866657694 , pResult.BackgroundTextColorValue ) ;
            pInput.z0zfk ( 1276607809110777189 , pResult.DefaultInputFieldTextColorValue ) ;
            pInput.z0zfk ( 758379957953548877 , pResult.DefaultLineColorForImageEditorValue ) ;
            pInput.z0zfk ( 4677885929276364047 , pResult.FieldBackColorValue ) ;
            pInput.z0zfk ( 6286836433464742449 , pResult.FieldBorderColorValue ) ;
            pInput.z0zfk ( 7922170308168683530 , pResult.FieldFocusedBackColorValue ) ;
            pInput.z0zfk ( 3238121843780863348 , pResult.FieldHoverBackColorValue ) ;
            pInput.z0zfk ( 2517516689369153879 , pResult.FieldInvalidateValueBackColorValue ) ;
            pInput.z0zfk ( 8046579914267570570 , pResult.FieldInvalidateValueForeColorValue ) ;
            pInput.z0zfk ( - 1385716023656121099 , pResult.FieldTextColorValue ) ;
            pInput.z0zfk ( 5567727664885983710 , pResult.FieldTextPrintColorValue ) ;
            pInput.z0zfk ( 6542403214244039197 , pResult.MaskColorForJumpPrintValue ) ;
            pInput.z0zfk ( - 988300109070629363 , pResult.NoneBorderColorValue ) ;
            pInput.z0zfk ( - 1425939956175779677 , pResult.NormalFieldBorderColorValue ) ;
            pInput.z0zfk ( 8697873100393298472 , pResult.ProtectedContentBackColorValue ) ;
            pInput.z0zfk ( - 6675004454162812365 , pResult.ReadonlyFieldBackColorValue ) ;
            pInput.z0zfk ( - 7565140063551263410 , pResult.ReadonlyFieldBorderColorValue ) ;
            pInput.z0zfk ( 5822875903776824369 , pResult.SelectionHightlightMaskColorValue ) ;
            pInput.z0zfk ( - 2858677437813271438 , pResult.TagColorForModifiedFieldValue ) ;
            pInput.z0zfk ( 3942520466913820163 , pResult.TagColorForNormalFieldValue ) ;
            pInput.z0zfk ( 708641721299186039 , pResult.TagColorForReadonlyFieldValue ) ;
            pInput.z0zfk ( - 2580567235935803549 , pResult.TagColorForValueInvalidateFieldValue ) ;
            pInput.z0zfk ( 2713985153919658766 , pResult.UnEditableFieldBorderColorValue ) ;
            pInput.z0jdk () ;
        }

        public static byte [ ] z0zfk ( RenraNia.Writer.Dom.XAttributeList pValue )
        {
            // A null list yields null and no writer is created.
            if( pValue == null )
                return null ;
            // A fresh writer is built with a null argument and filled by the z0zfk overload for
            // XAttributeList; its z0kdk result is then returned as the byte array.
            var ms = new z0ZzZznij ( null ) ;
            z0zfk ( ms , pValue ) ;
            return ms.z0kdk () ;
        }

        public static void z0zfk ( z0ZzZzmij pInput , RenraNia.Writer.TrackVisibleConfig pResult )
        {
            if( pInput == null )
                throw new ArgumentNullException ( "pInput" ) ;
            if( pResult == null )
                throw new ArgumentNullException ( "pResult" ) ;
            // If z0ydk reports false, the method returns at once and pResult keeps all its current
            // values.
            if( pInput.z0ydk() == false )
                return ;
            // Entries are read until z0hdk turns false or z0ndk signals a stop. Entries for which
            // z0lsk is false are skipped without touching pResult.
            while( pInput.z0hdk() )
            {
                if( pInput.z0ndk() )
                    break ;
                if( ! pInput.z0lsk() )
                    continue ;
                // z0vdk yields the entry's long key, and keys with no case here are ignored. Each
                // case reads with a different accessor: z0cdk for the ...ColorString properties,
                // z0tdk for UnderLineColorNum and for the value passed to pResult.z0zfk, and z0zdk
                // for Enabled.
                switch( pInput.z0vdk() )
                {
                    case - 5269637643852924231 :
                        pResult.DeleteLineColorString = pInput.z0cdk() ;
                        break ;
                    case - 3147103753356545759 :
                        // This key's value is not assigned to a property directly but handed to
                        // pResult's z0zfk method.
                        pResult.z0zfk ( pInput.z0tdk() ) ;
                        break ;
                    case - 2718419472649367040 :
                        pResult.Enabled = pInput.z0zdk() ;
                        break ;
                    case - 968183764934819987 :
                        pResult.BackgroundColorString = pInput.z0cdk() ;
                        break ;
                    case - 353247288361449052 :
                        pResult.UnderLineColorNum = pInput.z0tdk() ;
                        break ;
                    case 8779326833664884310 :
                        pResult.UnderLineColorString = pInput.z0cdk() ;
                        break ;
                }
            }
        }

        public static byte [ ] z0zfk ( RenraNia.Writer.Data.ListItemCollection pValue )
        {
            // This follows the XAttributeList overload: null in, null out; otherwise a new writer
            // is filled by the ListItemCollection overload and its z0kdk bytes are returned.
            if( pValue == null )
                return null ;
            var ms = new z0ZzZznij ( null ) ;
            z0zfk ( ms , pValue ) ;
            return ms.z0kdk () ;
        }

        /// <summary>
        /// Writes a UserHistoryInfo in the same framed form as the view options: z0ldk with this
        /// block's key, then ten keyed values taken from pResult's accessor methods, then z0jdk.
        /// </summary>
        public static void z0zfk ( z0ZzZznij pInput , RenraNia.Writer.Security.UserHistoryInfo pResult )
        {
            if( pResult == null )
                throw new ArgumentNullException ( "sour" ) ;
            if( pInput == null )
                throw new ArgumentNullException ( "dest" ) ;
            pInput.z0ldk ( - 7964899578028460617 ) ;
            // Only three entries here carry a third argument (false, 0 and 0); the rest pass the
            // bare value.
            pInput.z0zfk ( - 372428351469162341 , pResult.z0sdk () , false ) ;
            pInput.z0zfk ( - 3839493984275752035 , pResult.z0ddk () ) ;
            pInput.z0zfk ( 9063763745837000629 , pResult.z0fdk () ) ;
            pInput.z0zfk ( - 2068031340373272393 , pResult.z0hdk () ) ;
            pInput.z0zfk ( - 1306078359310959992 , pResult.z0adk() , 0 ) ;
            pInput.z0zfk ( 4939760722552876617 , pResult.z0zfk () ) ;
            pInput.z0zfk ( - 4792455471028499808 , pResult.z0ldk () ) ;
            pInput.z0zfk ( 1989196307393345144 , pResult.z0qdk () , 0 ) ;
            pInput.z0zfk ( 5799897915959679064 , pResult.z0kdk () ) ;
            pInput.z0zfk ( - 4964195499813568063 , pResult.z0jdk () ) ;
            pInput.z0jdk () ;
        }

        public static RenraNia.Writer.Dom.XAttributeList z0fdk ( z0ZzZzmij pInput )
        {
            if( pInput == null )
                throw new ArgumentNullException ( "pInput" ) ;
            // This is the same gate as z0gdk, except that the second check is z0xdk rather than
            // z0ydk; if either check fails, null is returned.
            if( pInput.z0hdk() && pInput.z0xdk() )
            {
                var result = new RenraNia.Writer.Dom.XAttributeList () ;
                // The empty list is passed to the z0zfk overload taking a z0ZzZzmij and an
                // XAttributeList, and is returned after that call.
                z0zfk ( pInput , result ) ;
                return result ;
            }
            return null ;
        }

    }
}
