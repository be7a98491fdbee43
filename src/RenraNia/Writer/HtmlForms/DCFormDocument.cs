/*
 * Builds a form model from a rich-text document and pushes submitted values back into that
 * document. LoadFromDocument resets the per-load state and copies the document's header data. It
 * then fills ChildNodes in one of two ways, chosen by the z0kdk() flag: a recursive walk of the
 * element tree (LoadFormElements), or a by-type query of input fields and tables
 * (LoadContainerElements). Finally it runs RefreshRuntimeID to hand out names. z0jdk gathers input
 * values by name, and WriteValuesToDocument routes a name-to-value dictionary to each element's
 * ApplyFormValue, adding up the counts they return. WriteXml and ToJsonString serialize the tree;
 * WriteValuesToDocument needs a prior LoadFromDocument unless it is given a document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using zzz;

namespace RenraNia.Writer.HtmlForms
{
    /// <summary>
    /// Root of the form tree. Only childNodes, formMode and fileName are serialized; the registries
    /// used while loading are marked NonSerialized and are null outside a load.
    /// </summary>
    [Serializable]
    [ComVisible( false )]
    public sealed class DCFormDocument : DCFormElement
    {
        /// <summary>
        /// Backing list for ChildNodes. The getter creates it on first access, but WriteXml reads
        /// this field directly, so a form whose list was never touched writes no child block.
        /// </summary>
        private DCFormElementList childNodes;
        [NonSerialized]
        private Dictionary<string, DCFormGroupElement> groupElements;
        /// <summary>
        /// Reads the mode flag that LoadFromDocument uses to pick its load strategy; set it through
        /// z0kdk(bool) before loading.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public bool z0kdk()
        {
            return this.formMode; 
        }
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void z0kdk( bool value )
        {
            this.formMode = value; 
        }
        /// <summary>
        /// Defaults to false, so without a call to z0kdk(true) LoadFromDocument takes the
        /// LoadContainerElements path.
        /// </summary>
        private bool formMode;
        /// <summary>
        /// Walks children in order and recurses only into group elements. Each input with both a
        /// non-empty name and a non-empty FormValue is appended under that name. Inputs that share
        /// a name are joined with commas: two inputs named "a" holding "1" and "2" give "1,2".
        /// </summary>
        private void CollectFormValues( DCFormElement parent , Dictionary<string ,StringBuilder> values )
        {
            foreach( DCFormElement pcFormElement in parent.ChildNodes )
            {
                string rd = null;
                string flValue = null;
                // 输入控件
                if( pcFormElement is DCFormInputElement )
                {
                    rd = pcFormElement.GetName() ;
                    flValue = pcFormElement.FormValue;
                }
                var isGroup = pcFormElement is DCFormGroupElement;
                // An input with an empty or null value adds nothing, not even its key, so no stray
                // comma appears and the name may be missing from the result.
                if( ( rd != null ) && ( rd.Length > 0 ) && ( flValue != null ) 
                        && ( flValue.Length >0 ) )
                {
                    StringBuilder sbvfValue = null;
                    var newCreate = values.TryGetValue( rd , out sbvfValue ) == false;
                    if( newCreate )
                    {
                        sbvfValue = new StringBuilder();
                        values[ rd ] = sbvfValue;
                    }
                    // A comma goes only between values, so the first value for a name has no
                    // prefix.
                    if( sbvfValue.Length > 0 )
                    {
                        sbvfValue.Append( ',' );
                    }
                    sbvfValue.Append( flValue );
                }
                // 处理组控件
                if( isGroup )
                {
                    // Only groups are descended; children attached to an input by
                    // CreateElementsFor are not visited here.
                    CollectFormValues( pcFormElement , values );
                }
            }
        }
        /// <summary>
        /// Returns one string per input name, taken from CollectFormValues' comma-joined builders.
        /// A form with no named, non-empty inputs gives an empty dictionary.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public Dictionary<string , string> z0jdk()
        {
            Dictionary<string , StringBuilder> dic = new Dictionary<string, StringBuilder>();
            this.CollectFormValues( this , dic );
            Dictionary<string , string> fh = new Dictionary<string,string>();
            foreach( KeyValuePair<string ,StringBuilder> o in dic )
            {
                fh[ o.Key ] = o.Value.ToString();
            }
            return fh;
        }

        /// <summary>
        /// Copied from the source document in LoadFromDocument, and written by WriteXml and
        /// ToString.
        /// </summary>
        [DefaultValue( null )]
        [XmlElement]
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }
        private string fileName;
        
        /// <summary>
        /// The p0 argument is ignored; the document passes itself to the base class and to every
        /// child. The name registry z0qdk lives only for this call, and it replaces any registry
        /// made in LoadFromDocument. Names are therefore unique within this pass, and
        /// z0kdk(string,bool) cannot be used once the pass ends.
        /// </summary>
        internal override void RefreshRuntimeID( DCFormDocument p0 )
        {
            // 必须提前实例化这个列表，因为群集元素在进行解析的时候也会将节点加入这个列表
            this.z0qdk = new Dictionary<string, string>();
            base.RefreshRuntimeID( this );
            foreach( DCFormElement pcFormElement in this.ChildNodes )
            {
                pcFormElement.RefreshRuntimeID( this );
            }
            this.z0qdk = null;
        }
        /// <summary>
        /// Name registry read and filled by z0kdk(string,bool); it holds a value only during
        /// LoadFromDocument and RefreshRuntimeID.
        /// </summary>
        [NonSerialized]
        internal Dictionary<string , string> z0qdk = null;

        /// <summary>
        /// Returns null when the table is not marked for form output. It also returns null when the
        /// table expands horizontally and its z0hdk() is already in outputTableIds. This reads
        /// outputTableIds, so one of the load methods must have created that list first.
        /// </summary>
        private DCFormTableElement CreateTable( XTextTableElement tableElement )
        {
            DCFormTableElement p1 = new DCFormTableElement( tableElement );
            if( p1.DCFormOutput == false )
            {
                return null;
            }
            if( p1.HorizontalExpand && this.outputTableIds.Contains( p1.z0hdk() ) )
            {
                return null;
            }
            return p1;
        }

        /// <summary>
        /// Keys of tables already emitted in the current load; each load method starts it afresh.
        /// </summary>
        [NonSerialized]
        private List<string> outputTableIds = null;
        /// <summary>
        /// Flattens the tree in pre-order, descending only into groups: children [A, G{B, C}, D]
        /// give A, G, B, C, D.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public DCFormElementList z0hdk()
        {
            DCFormElementList p1 = new DCFormElementList();
            this.AddDescendants( this , p1 );
            return p1;
        }
        private void AddDescendants( DCFormElement parent , DCFormElementList list )
        {
            foreach( DCFormElement pcFormElement in parent.ChildNodes )
            {
                list.Add( pcFormElement );
                if( pcFormElement is DCFormGroupElement )
                {
                    AddDescendants( pcFormElement , list );
                }
            }
        }
        /// <summary>
        /// Writes the type name, ID, name, title, file name and custom attributes. Children follow
        /// only when the list is non-empty, and each child's output is framed by the same
        /// z0lw(null)/z0kw() pair that frames the document itself.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public override void WriteXml( z0ZzZzvij writer , bool outputElementXml = false )
        {
            writer.z0lw( null );
            writer.z0ldk( z0ZzZzelf.z0uak , this.GetType().Name );
            writer.z0ldk( z0ZzZzngf.z0gdk , base.GetID() );
            writer.z0ldk( z0ZzZzwjf.z0cak , base.GetName() );
            writer.z0ldk( z0ZzZzjgf.z0udk , base.GetTitle() );
            writer.z0ldk( z0ZzZzflf.z0nsk , FileName );
            this.WriteCustomAttributes( writer );
            // Reads the field rather than ChildNodes, so serializing does not create an empty
            // list.
            if( this.childNodes != null 
                && this.childNodes.Count > 0 )
            {
                writer.z0fw(z0ZzZzphf.z0ssk);
                writer.z0hw();
                // 循环输出子级列表
                foreach( DCFormElement pcFormElement in this.childNodes )
                {
                    writer.z0lw( null );
                    pcFormElement.WriteXml(writer , outputElementXml );
                    writer.z0kw();
                }
                writer.z0zq();
                writer.z0gw();
            }
            writer.z0kw();
        }
        /// <summary>
        /// Tree-walking load: resets the emitted-table list, then converts document.Elements
        /// recursively, keeping document order.
        /// </summary>
        private void LoadFormElements( RenraNia.Writer.Dom.XTextDocument document , DCFormElementList list )
        {
            this.outputTableIds = new List<string>();
            list.AddRange( this.CreateElements( document.Elements ));
        }
        /// <summary>
        /// Flat load: it collects input fields first and tables afterwards, so every input precedes
        /// every table in the list. Within the loop the type checks run in order and each ends its
        /// branch, so an element is added at most once, under the first type it matches.
        /// </summary>
        private void LoadContainerElements( XTextContainerElement container , DCFormElementList list )
        {
            XTextElementList pid = container.GetElementsByType( typeof( XTextInputFieldElement ) );
            XTextElementList ted = container.GetElementsByType( typeof( XTextTableElement ) );

            foreach( XTextElement abstractTrdElement in pid )
            {
                DCFormButtonElement button;
                DCFormCheckBoxElementBase p;
                if( abstractTrdElement is XTextButtonElement )
                {
                    button = CreateButton( ( XTextButtonElement )abstractTrdElement );
                    list.Add( button );
                    continue;
                }
                bool flag = abstractTrdElement is XTextLabelElement;
                if( flag )
                {
                    DCFormLabelElement label = CreateLabel( ( XTextLabelElement )abstractTrdElement );
                    list.Add( label );
                    continue;
                }
                XTextCheckBoxElementBase checkbox = abstractTrdElement as XTextCheckBoxElementBase;
                if( checkbox != null )
                {
                    // Null means the box joined an existing group through CreateCheckBox, so only
                    // the group's first member is added to the list.
                    p = this.CreateCheckBox( checkbox );
                    if( p != null )
                    {
                        list.Add( p );
                    }
                    continue;
                }
                if( abstractTrdElement is XTextImageElement )
                {
                    DCFormImageElement image = CreateImage( ( XTextImageElement )abstractTrdElement );
                    list.Add( image );
                }
                else if( abstractTrdElement is XTextInputFieldElement )
                {
                    DCFormInputElement input = this.CreateInput( ( XTextInputFieldElement )abstractTrdElement );
                    list.Add( input );
                }
            }
            // Tables are deduplicated here by z0hdk() as well as inside CreateTable, so a repeated
            // key is emitted once even when the table does not expand horizontally.
            this.outputTableIds = new List<string>();
            foreach( XTextElement element2 in ted )
            {
                if( element2 is XTextTableElement )
                {
                    DCFormTableElement t = this.CreateTable( ( XTextTableElement )element2 );
                    bool z = ( t != null ) && ( this.outputTableIds.Contains( t.z0hdk() ) == false );
                    if( z )
                    {
                        list.Add( t );
                        this.outputTableIds.Add( t.z0hdk() );
                    }
                }
            }
        }
        /// <summary>
        /// Looks up each element's value under a key that depends on its kind. Inputs use their ID,
        /// checkboxes their runtime name, tables z0hdk() and images their ID. Inputs and checkboxes
        /// inside a group item use "prefix.key", with the item name as prefix: item "row1" and
        /// input "age" give "row1.age". Returns the sum of the ApplyFormValue results.
        /// </summary>
        private int WriteValues( DCFormElementList elements , Dictionary<string ,string> values 
            , RenraNia.Writer.Dom.XTextDocument document , string namePrefix )
        {
            int num = 0;
            foreach( DCFormElement pcFormElement in elements )
            {
                // 处理各种控件
                if( pcFormElement is DCFormInputElement )
                {
                    string rd = pcFormElement.GetID();
                    if( ( rd != null ) && ( rd.Length > 0 ) )
                    {
                        string fieldName = rd;
                        if( ( namePrefix != null ) && ( namePrefix.Length > 0 ) )
                        {
                            fieldName = namePrefix + "." + rd;
                        }
                        string text2 = null;
                        if( values.TryGetValue( fieldName , out text2 ) )
                        {
                            num += pcFormElement.ApplyFormValue( text2 , document );
                        }
                    }
                }
                else if( pcFormElement is DCFormCheckBoxElementBase )
                {
                    string text3 = pcFormElement.GetRuntimeName();
                    if( ( text3 != null ) && ( text3.Length > 0 ) )
                    {
                        string fieldName = text3;
                        if( ( namePrefix != null ) && ( namePrefix.Length > 0 ) )
                        {
                            fieldName = namePrefix + "." + text3;
                        }
                        string text2 = null;
                        if( values.TryGetValue( fieldName , out text2 ) )
                        {
                            num += pcFormElement.ApplyFormValue( text2 , document );
                        }
                        else
                        {
                            // A checkbox whose key is missing still gets ApplyFormValue(null),
                            // while inputs, tables and images are left untouched when their key is
                            // absent.
                            num += pcFormElement.ApplyFormValue( null , document );
                        }
                    }
                }
                else if( pcFormElement is DCFormGroupElement )
                {
                    DCFormGroupElement g = ( DCFormGroupElement )pcFormElement;
                    DCFormGroupItemList r = g.GetItems();
                    bool div = ( r != null ) && ( r.Count > 0 );
                    if( div )
                    {
                        for( int index = 0 ; index < r.Count ; index++ )
                        {
                            string text5 = g.GetGroupItemName( index );
                            // The recursive call passes only this item's name, so a group nested
                            // in a group uses the inner prefix alone, not a chained one.
                            num += this.WriteValues( r[ index ].ChildNodes , values , document , text5 );
                        }
                    }
                }
                else if( pcFormElement is DCFormTableElement )
                {
                    string text5 = null;
                    // Tables and images are looked up without namePrefix, even inside a group
                    // item.
                    bool isForm = values.TryGetValue( ( ( DCFormTableElement )pcFormElement ).z0hdk() , out text5 );
                    if( isForm )
                    {
                        num += pcFormElement.ApplyFormValue( text5 , document );
                    }
                }
                else if( pcFormElement is DCFormImageElement )
                {
                    DCFormImageElement image = pcFormElement as DCFormImageElement;
                    if( ( image.GetID() != null ) && ( image.GetID().Length > 0 ) )
                    {
                        string text4 = null;
                        if( values.TryGetValue( image.GetID() , out text4 ) )
                        {
                            num += pcFormElement.ApplyFormValue( text4 , document );
                        }
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Counts null as length 0 so CreateCheckBox can compare titles that may be missing.
        /// </summary>
        private int GetLength( string text )
        {
            if( text == null )
            {
                return 0;
            }
            return text.Length;
        }

        /// <summary>
        /// Sets the writer's z0qdk flag to true, then reuses WriteXml and returns the writer's
        /// text.
        /// </summary>
        public string ToJsonString( bool outputelementxml = false )
        {
            z0ZzZzvij ojp = new z0ZzZzvij();
            ojp.z0qdk = true;
            this.WriteXml( ojp , outputelementxml );
            string qdkStr = ojp.ToString();
            return qdkStr;
        }

        /// <summary>
        /// Merges boxes that share a non-empty z0pdk() into one form element, each box adding its
        /// own item. The first box creates the element and returns it; later boxes return null so
        /// the caller adds the element once. Boxes with an empty z0pdk() are never shared. Any box
        /// that is not an XTextCheckBoxElement is cast to XTextRadioBoxElement.
        /// </summary>
        private DCFormCheckBoxElementBase CreateCheckBox( XTextCheckBoxElementBase element )
        {
            DCFormCheckBoxElementBase checkbox = null;
            bool flag = false;
            bool flag2 = false;
            if( ( element.z0pdk() != null ) && ( element.z0pdk().Length > 0 ) )
            {
                if( this.checkBoxGroups == null )
                {
                    this.checkBoxGroups = new Dictionary<string , DCFormCheckBoxElementBase>();
                }
                this.checkBoxGroups.TryGetValue( element.z0pdk() , out checkbox );
            }
            if( checkbox == null )
            {
                bool flag3 = element is XTextCheckBoxElement;
                if( flag3 )
                {
                    checkbox = new DCFormCheckBoxElement( ( XTextCheckBoxElement )element );
                }
                else
                {
                    checkbox = new DCFormRadioElement( ( XTextRadioBoxElement )element );
                }
                flag = true;
                checkbox.SetTitle( element.z0ldk() );
            }
            else
            {
                // The longer title wins and a tie keeps the current one: members titled "Sex" then
                // "Gender" end with "Gender".
                flag2 = ( this.GetLength( checkbox.GetTitle() ) < this.GetLength( element.z0ldk() ) );
            }
            if( flag2 )
            {
                checkbox.SetTitle( element.z0ldk() );
            }
            if( ( element.z0pdk() != null ) && ( element.z0pdk().Length > 0 ) )
            {
                this.checkBoxGroups[ element.z0pdk() ] = checkbox;
            }
            checkbox.GetItems().Add( new DCFormCheckBoxItem( element , this ) );
            if( flag )
            {
                return checkbox;
            }
            return null;
        }
        /// <summary>
        /// Group lookup for CreateCheckBox; created on demand and set to null before and after each
        /// LoadFromDocument, so grouping never crosses loads.
        /// </summary>
        [NonSerialized]
        private Dictionary<string , DCFormCheckBoxElementBase> checkBoxGroups = null;
        private DCFormButtonElement CreateButton( XTextButtonElement element )
        {
            return new DCFormButtonElement( element );
        }

        /// <summary>
        /// Concatenates the results of CreateElementsFor in document order; an element that maps to
        /// nothing adds nothing.
        /// </summary>
        private DCFormElementList CreateElements( XTextElementList elements )
        {
            DCFormElementList formElements = new DCFormElementList();
            foreach( XTextElement element in elements )
            {
                DCFormElementList p1 = this.CreateElementsFor( element );
                if( p1 != null )
                {
                    formElements.AddRange( p1 );
                }
            }
            return formElements;
        }

        /// <summary>
        /// Returns a list because a table or container can expand into many form elements. The
        /// specific types are tested before the generic container fallback, and an element matching
        /// none of them yields an empty list.
        /// </summary>
        private DCFormElementList CreateElementsFor( XTextElement element )
        {
            DCFormElementList p1 = new DCFormElementList();
            DCFormButtonElement p ;
            if( element is XTextButtonElement )
            {
                p=this.CreateButton((XTextButtonElement)element); 
                p1.Add(p );
                return p1;
            }
            bool isLabel = element is XTextLabelElement;
            if( isLabel)
            {
                DCFormLabelElement label = this.CreateLabel((XTextLabelElement)element);
                p1.Add( label);
            }
            else if( element is XTextCheckBoxElementBase )
            {
                XTextCheckBoxElementBase checkbox = (XTextCheckBoxElementBase)element;
                DCFormCheckBoxElementBase b = this.CreateCheckBox(checkbox);
                if( b != null)
                {
                    p1.Add( b);
                }
            }
            else if( element is XTextImageElement )
            {
                DCFormImageElement image= this.CreateImage((XTextImageElement)element);
                p1.Add( image );
            }
            else if( element is XTextTableElement )
            {
                XTextTableElement table = (XTextTableElement)element ;
                DCFormTableElement e = this.CreateTable(table);
                if (e!= null)
                {
                    p1.Add(e);
                    // Recording the key makes CreateTable skip a later horizontally expanded table
                    // with the same z0hdk().
                    this.outputTableIds.Add(e.z0hdk());
                }
                else
                {
                    // When the table itself is not output, the contents of each cell whose z0rdk()
                    // is false are converted, and the fields inside are added flat to the parent
                    // list.
                    foreach (XTextTableCellElement cell in table.Cells)
                    {
                        if (cell.z0rdk() == false)
                        {
                            DCFormElementList j = this.CreateElements(cell.Elements);
                            p1.AddRange(j);
                        }
                    }
                }
            }
            else if( element is XTextInputFieldElement )
            {
                XTextInputFieldElement field = (XTextInputFieldElement)element;
                DCFormInputElement input = this.CreateInput(field);
                if( input!= null)
                {
                    // Elements inside the field become the input's children; CollectFormValues
                    // does not descend into them.
                    input.ChildNodes = this.CreateElements( field.Elements );
                }
                p1.Add( input);
            }
            else if( element is XTextContainerElement )
            {
                XTextContainerElement container = (XTextContainerElement)element;
                DCFormElementList c = this.CreateElements( container.Elements );
                p1.AddRange( c );
            }
            return p1;
        }
        private DCFormImageElement CreateImage( XTextImageElement element )
        {
            return new DCFormImageElement( element );
        }

        private DCFormLabelElement CreateLabel( XTextLabelElement element )
        {
            return new DCFormLabelElement( element );
        }
        private DCFormInputElement CreateInput( XTextInputFieldElement element )
        {
            return new DCFormInputElement( element );
        }

        /// <summary>
        /// The element names map each listed subclass for XML serialization. The getter creates the
        /// list on first access, so ChildNodes is never null when read.
        /// </summary>
        [XmlArrayItem( "Checkbox" , typeof( DCFormCheckBoxElement ) )]
        [XmlArrayItem( "Button" , typeof( DCFormButtonElement ) )]
        [XmlArrayItem( "Label" , typeof( DCFormLabelElement ) )]
        [XmlArrayItem( "Radio" , typeof( DCFormRadioElement ) )]
        [XmlArrayItem( "Input" , typeof( DCFormInputElement ) )]
        [XmlArrayItem( "Group" , typeof( DCFormGroupElement ) )]
        [DefaultValue( null )]
        [XmlArrayItem( "Image" , typeof( DCFormImageElement ) )]
        [XmlArray]
        public override DCFormElementList ChildNodes
        {
            get
            {
                if( this.childNodes == null )
                {
                    this.childNodes = new DCFormElementList();
                }
                return this.childNodes;
            }
            set
            {
                this.childNodes = value;
            }
        }

        /// <summary>
        /// Throws ArgumentNullException on a null document. It keeps the document as the default
        /// target of WriteValuesToDocument and copies its ID, file name, title and attributes. The
        /// loaders add to the existing ChildNodes list, which this method does not clear.
        /// </summary>
        public void LoadFromDocument( RenraNia.Writer.Dom.XTextDocument document )
        {
            if( document == null )
            {
                throw new ArgumentNullException( "document" );
            }
            document.RefreshInnerView( false );
            this.sourceDocument = document;
            this.ID = document.ID;
            this.FileName = document.z0dqk_caldavel20250110151206();
            this.SetTitle( document.Info.z0gdk() );
            this.CustomAttributes = document.Attributes;
            // Reset before loading so checkbox grouping and names start empty for this document.
            checkBoxGroups = null;
            groupElements = null;
            z0qdk = new Dictionary<string, string>();
            if( this.z0kdk() )
            {
                this.LoadFormElements( document , this.ChildNodes );
            }
            else
            {
                this.LoadContainerElements(document, this.ChildNodes );
            }
            // Runs after the tree is built so every element is present when names are assigned.
            this.RefreshRuntimeID( this );
            // Cleared again because these lookups are only needed while loading.
            checkBoxGroups = null;
            groupElements = null;
        }

        /// <summary>
        /// Hands out a name not yet used in the current load pass. An empty name takes a default
        /// first. A taken name is tried with suffixes "_0" to "_99", so a second "ele" becomes
        /// "ele_0" and a third "ele_1". After that it returns the name followed by the current
        /// count of names, so "ele" with 105 names taken gives "ele105". This reads z0qdk, which
        /// exists only during LoadFromDocument and RefreshRuntimeID.
        /// </summary>
        internal string z0kdk( string name , bool useDefaultName )
        {
            if( ( name == null ) || ( name.Length == 0 ) )
            {
                if( useDefaultName == false )
                {
                    name = z0ZzZzklf.z0jak;
                }
                else
                {
                    name = "ele";
                }
            }
            if( this.z0qdk.ContainsKey( name ) )
            {
                for( int i = 0 ; i < 100 ; i++ )
                {
                    string str = name + "_" + i.ToString();
                    bool flag = this.z0qdk.ContainsKey( str ) == false;
                    if( flag )
                    {
                        this.z0qdk[ str ] = str;
                        return str;
                    }
                }
                return ( name + this.z0qdk.Count.ToString() );
            }
            this.z0qdk[ name ] = name;
            return name;
        }

        /// <summary>
        /// Default target for WriteValuesToDocument. Being NonSerialized, it is null after
        /// deserialization, so a caller must then pass a document.
        /// </summary>
        [NonSerialized]
        private RenraNia.Writer.Dom.XTextDocument sourceDocument;

        /// <summary>
        /// An explicit srcDocument overrides the stored one; with neither it throws
        /// ArgumentNullException. Returns the total that WriteValues adds up from ApplyFormValue.
        /// </summary>
        public int WriteValuesToDocument( Dictionary<string , string> formValues , RenraNia.Writer.Dom.XTextDocument srcDocument = null )
        {
            int rsum = 0;
            if( srcDocument == null )
            {
                srcDocument = this.sourceDocument;
            }
            if( srcDocument == null )
            {
                throw new ArgumentNullException( "srcDocument" );
            }
            rsum = this.WriteValues( this.ChildNodes , formValues , srcDocument , null );
            return rsum;
        }

        internal static void z0gdk()
        {
        }

        /// <summary>
        /// Gives "file:title"; a null FileName counts as an empty string in the concatenation, so
        /// the result starts with ":".
        /// </summary>
        public override string ToString()
        {
            return this.FileName + ":" + base.GetTitle();
        }
    }
}
