using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.Script;
using RenraNia.Common;
namespace zzz
{
    public static partial class DocumentJsonSerializer
    {
        /// <summary>
        /// Fills the given element in place from the token stream and returns the same instance.
        /// The loop ends at a z0dfk token or when the reader can no longer advance.
        /// </summary>
        internal static RenraNia.Writer.Dom.XTextBeanFieldElement z0qdk ( z0ZzZznmk reader , RenraNia.Writer.Dom.XTextBeanFieldElement element )
		{
// The reader is viewed as z0ZzZzcdk only to query the current token type.
z0ZzZzcdk tokens = reader ;
while ( reader . z0cfk (  ) && tokens . z0idk (  ) != z0ZzZzfsk.z0dfk )
{
// Tokens other than property names are skipped. The loop condition then advances past them.
if ( tokens . z0idk (  ) != z0ZzZzfsk.PropertyName )
{
continue ;
}
string name = ( string ) reader . z0cdk (  )  ;
// Moves from the property name to its value. If the move fails, the loop returns to its condition,
// which tries to advance again.
if ( ! reader . z0cfk (  ) )
{
continue ;
}
if ( name == z0ZzZzvmk.z0ysk )
{
// A nested list is read only when the value starts with z0gsk. Any other value leaves Elements
// unchanged, and its token is skipped by the outer loop because it is not a PropertyName.
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
element . Elements = z0qdk ( reader  , new RenraNia.Writer.Dom.XTextElementList  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0cgj )
{
element . ID = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0ptk )
{
                    element. z0kdk ( reader . z0gdk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0oik )
{
element . AcceptChildElementTypes2 = z0ZzZzgpj<RenraNia.Writer.Dom.ElementType> . z0zfk ( reader . z0adk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0dyk )
{
element . AcceptTab = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0uuk )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
element . Attributes = z0qdk ( reader  , new RenraNia.Writer.Dom.XAttributeList  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0dxk )
{
element . AutoFixTextMode = ( RenraNia.Writer.Dom.DCAutoFixTextMode ) reader . z0kdk (  z0ZzZzvmk.z0wbk  )  ;
}
else if ( name == z0ZzZzvmk.z0xvk )
{
element . AutoHideMode = ( RenraNia.Writer.Dom.ContainerAutoHideMode ) reader . z0kdk (  z0ZzZzvmk.z0ghj  )  ;
}
else if ( name == z0ZzZzvmk.z0kvk )
{
element.BackgroundTextColor = reader . z0kdk (  z0tdk );
}
else if ( name == z0ZzZzvmk.z0eok )
{
element . z0ldk ( reader . z0kdk (  z0ZzZzvmk.z0wuj ) )  ;
}
else if ( name == z0ZzZzvmk.z0tmk_jiejie20250110151206 )
{
element.BorderColor = reader . z0kdk (  z0lsk );
}
else if ( name == z0ZzZzvmk.z0ayk )
{
element . BringoutToSave = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0txk )
{
element . CanBeReferenced = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0pgj )
{
// The same rule applies to object-valued properties: only a z0tsk token is read into a new
// instance, and otherwise the property keeps its current value.
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . z0ddk ( z0qdk ( reader  , new RenraNia.Writer.Dom.DCContentLockInfo  ( ) )  )  ;
}
}
else if ( name == z0ZzZzvmk.z0rzk )
{
element . z0ddk ( reader . z0kdk (  z0ZzZzvmk.z0gpj ) )  ;
}
else if ( name == z0ZzZzvmk.z0gfj )
{
element . ContentReadonlyExpression = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0ptj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . CopySource = z0qdk ( reader  , new RenraNia.Writer.Dom.CopySourceInfo  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0vwj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . DataFeedback = z0qdk ( reader  , new RenraNia.Writer.Data.DataFeedbackInfo  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0dtk )
{
element . DataName = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0zpj )
{
element . DefaultValueForValueBinding = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0yuj )
{
element . Deleteable = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0uck )
{
element . ElementIDForEditableDependent = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0cik )
{
element . EmitDataFieldName = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0ppk )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . EmitDataSource = z0qdk ( reader  , new RenraNia.Writer.Data.DCEmitDataSource  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0itj )
{
element . EnablePermission = ( RenraNia.Writer.DCBooleanValue ) reader . z0kdk (  z0ZzZzvmk.z0ook  )  ;
}
else if ( name == z0ZzZzvmk.z0rnj )
{
element . EnableValueValidate = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0gbk )
{
element .z0cdk(reader.z0edk())  ;
}
else if ( name == z0ZzZzvmk.z0rtj )
{
element . z0zfk ( reader . z0wdk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0rsj )
{
// This is the same setter name as the string branch above, but the bool argument selects a
// different overload.
element . z0zfk ( reader . z0edk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0qmk )
{
element .z0idk( reader . z0wdk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0dvj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
element . Expressions = z0qdk ( reader  , new RenraNia.Writer.Script.DomExpressionList  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0lwj )
{
element . HiddenPrintWhenEmpty = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0xfj )
{
element . JavaScriptForClick = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0tzk )
{
element . JavaScriptForDoubleClick = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0bvk )
{
element . z0zfk ( reader . z0kdk (  z0ZzZzvmk.z0wuj ) )  ;
}
else if ( name == z0ZzZzvmk.z0fkj )
{
element . LimitedInputChars = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0czk )
{
element . MaxInputLength = reader . z0gdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0wrj )
{
element .z0edk( reader . z0gdk (  )  )  ;
}
else if ( name == z0ZzZzvmk.z0gbj_jiejie20250110151206 )
{
element . PrintVisibility = ( RenraNia.Writer.ElementVisibility ) reader . z0kdk (  z0ZzZzvmk.z0fej  )  ;
}
else if ( name == z0ZzZzvmk.z0rbj )
{
element . PrintVisibilityExpression = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0mnj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
element . PropertyExpressions = z0qdk ( reader  , new RenraNia.Writer.Dom.PropertyExpressionInfoList  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0ksj )
{
element . ReferencedDataName = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0nej_jiejie20250110151206 )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
element . z0ddk ( z0qdk ( reader  , new RenraNia.Writer.Script.VBScriptItemList  ( ) )  )  ;
}
}
else if ( name == z0ZzZzvmk.z0thj )
{
                    element.z0ldk(reader . z0wdk (  ));
}
else if ( name == z0ZzZzvmk.z0agj )
{
element . StyleIndex = reader . z0gdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0waj )
{
element . TextColor = reader . z0kdk (  z0tdk )  ;
}
else if ( name == z0ZzZzvmk.z0xoj )
{
element . ToolTip = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0yqk )
{
element . TransparentEncryptMode = ( RenraNia.Writer.Dom.DCEncryptMode ) reader . z0kdk (  z0ZzZzvmk.z0eij  )  ;
}
else if ( name == z0ZzZzvmk.z0dvk )
{
element . UserFlags = reader . z0gdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0xyk )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . ValidateStyle = z0qdk ( reader  , new RenraNia.Common.ValueValidateStyle  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0luj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
element . ValueBinding = z0qdk ( reader  , new RenraNia.Writer.Data.XDataBinding  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0kyj )
{
element . ValueExpression = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0nck )
{
element . Visible = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0unk )
{
element . VisibleExpression = reader . z0wdk (  )  ;
}
else
{
// Names not matched above are handed to the reader with the target object, so unknown properties
// are passed on rather than dropped.
reader . z0kdk (element, name )  ;
}
}
return element ;
}
        /// <summary>
        /// Fills the binding info in place with the same loop rules as the element reader.
        /// </summary>
        internal static RenraNia.Writer.Data.LinkListBindingInfo z0qdk ( z0ZzZznmk reader , RenraNia.Writer.Data.LinkListBindingInfo info )
		{
z0ZzZzcdk tokens = reader ;
while ( reader . z0cfk (  ) && tokens . z0idk (  ) != z0ZzZzfsk.z0dfk )
{
if ( tokens . z0idk (  ) != z0ZzZzfsk.PropertyName )
{
continue ;
}
string name = ( string ) reader . z0cdk (  )  ;
if ( ! reader . z0cfk (  ) )
{
continue ;
}
if ( name == z0ZzZzvmk.z0btk )
{
info . AutoSetFirstItems = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0mij )
{
info . AutoUpdateTargetElement = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0lak )
{
info . IsRoot = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0eqk )
{
info . NextTarget = ( RenraNia.Writer.Expression.EventExpressionTarget ) reader . z0kdk (  z0ZzZzvmk.z0wbj  )  ;
}
else if ( name == z0ZzZzvmk.z0pij )
{
info . NextTargetID = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0yzk_jiejie20250110151206 )
{
info . ProviderName = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0iaj )
{
info . UserFlag = reader . z0wdk (  )  ;
}
else
{
// As in the element reader, unmatched names go to the reader's generic handler.
reader . z0kdk (info, name )  ;
}
}
return info ;
}
        /// <summary>
        /// Fills the settings in place. ListItems is read as an array of objects, while the other
        /// object values are read only when they start with z0tsk.
        /// </summary>
        internal static RenraNia.Writer.Dom.InputFieldSettings z0qdk ( z0ZzZznmk reader , RenraNia.Writer.Dom.InputFieldSettings settings )
		{
z0ZzZzcdk tokens = reader ;
while ( reader . z0cfk (  ) && tokens . z0idk (  ) != z0ZzZzfsk.z0dfk )
{
if ( tokens . z0idk (  ) != z0ZzZzfsk.PropertyName )
{
continue ;
}
string name = ( string ) reader . z0cdk (  )  ;
if ( ! reader . z0cfk (  ) )
{
continue ;
}
if ( name == z0ZzZzvmk.z0nrj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
settings . ListSource = z0qdk ( reader  , new RenraNia.Writer.Data.ListSourceInfo  ( ) )  ;
}
}
else if ( name == z0ZzZzvmk.z0enj )
{
settings . z0zfk ( reader . z0kdk (  z0ZzZzvmk.z0fnj ) )  ;
}
else if ( name == z0ZzZzvmk.z0abk_jiejie20250110151206 )
{
settings . ListValueFormatString = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0wyj )
{
settings.MultiSelect = reader.z0edk();
}
else if ( name == z0ZzZzvmk.z0sak )
{
settings . ListValueSeparatorChar = reader . z0wdk (  )  ;
}
else if ( name == z0ZzZzvmk.z0hik )
{
settings . DynamicListItems = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0euj )
{
settings . GetValueOrderByTime = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0skj )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0gsk )
{
RenraNia.Writer.Dom.InputFieldListItemList items = new RenraNia.Writer.Dom.InputFieldListItemList  ( ) ;
// This inner loop reads array entries until EndArray or until the reader stops advancing. Only
// z0tsk tokens become items; any other token in the array is passed over.
while ( reader . z0cfk (  ) && tokens . z0idk (  ) != z0ZzZzfsk.EndArray )
{
if ( tokens . z0idk (  ) == z0ZzZzfsk.z0tsk )
{
items . Add ( z0qdk ( reader  , new RenraNia.Writer.Dom.InputFieldListItem  ( ) )  )  ;
}
}
// An empty or all-skipped array leaves ListItems as it was rather than replacing it with an empty
// list.
if ( items . Count > 0 )
{
settings . ListItems = items ;
}
}
}
else if ( name == z0ZzZzvmk.z0yrk )
{
settings . MultiColumn = reader . z0edk (  )  ;
}
else if ( name == z0ZzZzvmk.z0rmj )
{
settings . RepulsionForGroup = reader . z0edk (  )  ;
}
else
{
// Unmatched names are passed on with the settings object.
reader . z0kdk (settings, name )  ;
}
}
return settings ;
}
        internal static void z0qdk ( z0ZzZzbmk writer , RenraNia.Writer.Dom.PropertyExpressionInfo info )
		{
// The two values are always written in this order before the optional flag.
writer . z0ldk ( z0ZzZzvmk.z0vbk , info . z0ldk (  )  )  ;
writer . z0ldk ( z0ZzZzvmk.z0ock , info . z0kdk (  )  )  ;
// The flag is written only when z0jdk() is false, so an entry whose flag is true carries no such
// property. Inside this branch the written value is therefore always false.
if ( ! info . z0jdk (  )  )
{
writer . z0ldk ( z0ZzZzvmk.z0iek , info . z0jdk (  )  )  ;
}
}
    }
}
