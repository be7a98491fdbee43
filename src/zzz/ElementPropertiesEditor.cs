/*
 * Abstract base for element property editors, with a static registry that maps element types to
 * editor instances. GetEditor checks the type, returns a cached entry if there is one, and
 * otherwise reads an EditorAttribute, searching inherited attributes too. It loads the named type
 * case-insensitively, creates it with its parameterless constructor if it passes the type check,
 * and caches the result even when that result is null. SetEditor stores an editor directly or,
 * given null, removes the entry so the next GetEditor reads the attribute again.
 */
namespace zzz{[System.Runtime.InteropServices.ComVisible(false),System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public abstract class ElementPropertiesEditor
{/// <summary>
/// Show the editor
/// </summary>
/// <param name="method">Edit method</param>
public abstract bool Edit(RenraNia.Writer.ElementPropertiesEditMethod method);
/// <summary>
/// 显示编辑器
/// </summary>
/// <param name="e">编辑事件参数</param>
public abstract bool Edit(RenraNia.Writer.ElementPropertiesEditEventArgs e);
/// <summary>
/// Get editor attribute
/// </summary>
/// <param name="elementType">Element type</param>
/// <returns>Editor instance</returns>
public static ElementPropertiesEditor GetEditor(System.Type elementType)
{if(elementType==null)
{throw new System.ArgumentNullException(z0ZzZzjzg.z0nsk);
}
if(!z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj).IsAssignableFrom(elementType))
{throw new System.ArgumentOutOfRangeException(elementType.FullName);
}
if(m_Editors.ContainsKey(elementType))
{
// A cached null is returned here as well, so a failed lookup is not retried until SetEditor clears
// the entry.
return m_Editors[elementType];
}
ElementPropertiesEditor editor=null;
System.ComponentModel.EditorAttribute attribute=(System.ComponentModel.EditorAttribute)System.Attribute.GetCustomAttribute(elementType,z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wjj),true);
if(attribute!=null)
{System.Type editorType=System.Type.GetType(attribute.EditorTypeName,false,true);
// GetType was called with throwOnError false, so an unknown or unloadable name gives null and the
// element gets no editor.
if((object)editorType!=null)
{
bool isEditorType=z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fbj).IsAssignableFrom(editorType);
if(isEditorType)
{
editor=(ElementPropertiesEditor)System.Activator.CreateInstance(editorType);
}
}
}
// Stored even when null, so later calls skip the reflection work.
m_Editors[elementType]=editor;
return editor;
}
protected ElementPropertiesEditor()
{
}
/// <summary>
/// Set the editor of specific element type
/// </summary>
/// <param name="elementType">Element type</param>
/// <param name="editor">Editor to set</param>
public static void SetEditor(System.Type elementType,ElementPropertiesEditor editor)
{if(elementType==null)
{throw new System.ArgumentNullException(z0ZzZzjzg.z0nsk);
}
if(!z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0izj).IsAssignableFrom(elementType))
{
throw new System.ArgumentOutOfRangeException(elementType.FullName);
}
// An editor that fails the type check throws InvalidCastException and leaves the registry
// unchanged.
if(editor!=null)
{if(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fbj).IsInstanceOfType(editor))
{m_Editors[elementType]=editor;
}else
{throw new System.InvalidCastException(editor.GetType().FullName);}
}else
{
if(m_Editors.ContainsKey(elementType))
{m_Editors.Remove(elementType);
}}}
private static System.Collections.Generic.Dictionary<System.Type,ElementPropertiesEditor> m_Editors=new System.Collections.Generic.Dictionary<System.Type,ElementPropertiesEditor>();
}
}
