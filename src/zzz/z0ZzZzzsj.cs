/*
 * Manages the property expressions and event expressions of one Writer document. The item list is
 * built by walking the document tree, and is then run in one of two ways. The batch overloads of
 * z0ldk run every item; the element overload runs only the items related to a changed element. In
 * both cases ExecuteItem evaluates an item, converts the result to the target property's type,
 * sets it through reflection and refreshes the view to the extent of the property's effect level.
 * Per-run caches for IDs, names and parsed variable strings, the runState flag and the
 * executingItems stack are shared by these calls and reset in finally blocks. Event expressions
 * and the rewriting of variable names and level numbers inside expression strings reuse the same
 * document and parsing helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// 属性表达式和事件表达式管理类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzzsj
    {
        /// <summary>
        /// 元素ID索引（扩展搜索）
        /// </summary>
        [System.NonSerialized]
        private Dictionary<string, RenraNia.Writer.Dom.XTextElement> elementsByIdExt;

        /// <summary>
        /// Only the z0ldk(z0wbk) batch run sets this to Executing, and its finally block restores
        /// Normal. While it is Executing, ExecuteItem skips the effect-level attribute lookup, the
        /// after-change event and the per-level view refresh.
        /// </summary>
        private RunState runState = RunState.Normal;

        /// <summary>
        /// Two states: Normal for single-item and event-driven execution, and Executing for the
        /// full batch run, which relies on the document-wide calls made at the end of that run
        /// instead of per-item refreshing.
        /// </summary>
        private enum RunState
        {
            /* 正常运行状态  */
            Normal,
            /// <summary>
            /// 运行期间
            /// </summary>
            Executing
        }
        /// <summary>
        /// 文档对象
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocument document = null;

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="document">文档对象</param>
        internal z0ZzZzzsj(RenraNia.Writer.Dom.XTextDocument document)
        {
            // The document is kept for the object's whole lifetime and every lookup, option check
            // and refresh goes through it; nothing is collected until EnsureInitialized first
            // runs.
            this.document = document;
        }

        /// <summary>
        /// EnsureInitialized sets this before it collects expressions, so the item list is built
        /// once per instance unless z0ddk or an overload of z0ldk rebuilds it explicitly.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// 等待重绘的元素列表
        /// </summary>
        private List<RenraNia.Writer.Dom.XTextElement> pendingInvalidateElements = null;

        /// <summary>
        /// 是否自动刷新文档，用于优化性能
        /// </summary>
        private bool autoRefresh;

        /// <summary>
        /// 元素名称索引
        /// </summary>
        private Dictionary<string, RenraNia.Writer.Dom.XTextElementList> elementsByName;

        /// <summary>
        /// 元素ID索引
        /// </summary>
        [System.NonSerialized]
        private Dictionary<string, RenraNia.Writer.Dom.XTextElement> elementsById;

        /// <summary>
        /// 变量字符串分析结果缓存
        /// </summary>
        private Dictionary<string, string[]> variableStringCache;

        /// <summary>
        /// Scans the items in list order and returns z0adk() of the first item whose z0jdk() is
        /// this element and whose z0adk() is not empty. It returns null when no item qualifies,
        /// including when the list is empty.
        /// </summary>
        public string z0ldk(RenraNia.Writer.Dom.XTextElement element)
        {
            foreach (z0ZzZzkaj item in z0hdk())
            { 
                // z0adk() is read twice, once for the emptiness test and once for the return
                // value; an item with an empty value lets the scan go on to later items of the
                // same element.
                if (item.z0jdk() == element
                    && string.IsNullOrEmpty(item.z0adk()) == false)
                {
                    return item.z0adk();
                }
            }
            return null;
        } 

        /// <summary>
        /// Only for internals.
        /// 通过ID获取元素对象
        /// </summary>
        /// <param name="id">元素ID</param>
        /// <returns>搜索到的元素对象</returns>
        internal RenraNia.Writer.Dom.XTextElement z0ldk(string id)
        {
            // Null or empty IDs return null at once and never reach the document search or the
            // cache.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            // elementsByIdExt exists only during a z0ldk(z0wbk) batch run. Outside that run, every
            // call searches the document directly with the second GetElementByIdExt argument set
            // to true.
            if (elementsByIdExt == null)
            {
                return document.GetElementByIdExt(id, true);
            }
            else
            {
                RenraNia.Writer.Dom.XTextElement element = null;
                if (elementsByIdExt.TryGetValue(id, out element))
                {
                    return element;
                }
                else
                {
                    // A miss is stored too, even when the search returns null, so repeated lookups
                    // of an absent ID within the same run don't search the document again.
                    element = document.GetElementByIdExt(id, true);
                    elementsByIdExt[id] = element;
                    return element;
                }
            }
        }

        /// <summary>
        /// 收集节点及其子节点的属性表达式
        /// </summary>
        private void CollectExpressions(z0ZzZzfaj.z0nvk node, bool allProperties, bool sizeProperties, bool deep)
        {
            // Works on the z0nvk node tree: node.z0fdk is the element whose PropertyExpressions
            // are read, and node.z0gdk holds its child nodes. Each accepted info is appended to
            // items as a new item, so callers must reset items first, as z0ddk does; otherwise the
            // same expressions are added twice.
            RenraNia.Writer.Dom.PropertyExpressionInfoList list = node.z0fdk.PropertyExpressions;
            if (list != null && list.Count > 0)
            {
                foreach (RenraNia.Writer.Dom.PropertyExpressionInfo info in list)
                {
                    // Without allProperties, only infos whose z0kdk() passes one of the two
                    // z0ZzZzkaj name checks are kept. The sizeProperties test below can still drop
                    // those that pass the first check.
                    if (allProperties == false)
                    {
                        if (z0ZzZzkaj.z0zfk(info.z0kdk()) == false
                            && z0ZzZzkaj.z0jdk(info.z0kdk()) == false)
                        {
                            continue;
                        }
                    }
                    if (sizeProperties == false
                        && z0ZzZzkaj.z0zfk(info.z0kdk()) == true)
                    {
                        continue;// 不执行大小相关表达式
                    }
                    bool isPropertyExpression = info.z0ldk() != null && info.z0ldk().Length > 0;// 是否是属性表达式

                    if (isPropertyExpression)
                    {
                        // The new item gets a reference back to this manager through its
                        // constructor, then the element and the three values of the info in this
                        // order.
                        z0ZzZzkaj item = new z0ZzZzkaj(this);
                        item.z0kdk(node.z0fdk);
                        item.z0kdk(info.z0kdk());
                        item.z0ddk(info.z0ldk());
                        item.z0ldk(info.z0jdk());
                        items.Add(item);
                    }
                }
            }
            // With deep set, object-element children are collected without descending further and
            // every other child node is walked recursively. With deep false, only this node's own
            // expressions are read.
            if (deep && node.z0gdk != null)
            {
                foreach (z0ZzZzfaj.z0nvk child in node.z0gdk)
                {
                    if (child.z0fdk is RenraNia.Writer.Dom.XTextObjectElement)
                    {
                        CollectExpressions(child, allProperties, sizeProperties, false);
                    }
                    else
                    {
                        CollectExpressions(child, allProperties, sizeProperties, true);
                    }
                }
            }
        }

        /// <summary>
        /// 属性信息缓存
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<Type, Dictionary<string, System.Reflection.PropertyInfo>>
            propertyCache
            =
            new Dictionary<Type, Dictionary<string, System.Reflection.PropertyInfo>>();

        /// <summary>
        /// 计算元素的表达式
        /// </summary>
        private object EvaluateExpression(RenraNia.Writer.Dom.XTextElement element, string expression)
        {
            // Returns null for an empty expression, but the boolean false, not null, when behavior
            // option z0hdk() is off or the document's z0tdk rejects the element. A caller
            // converting the result therefore sees false in those two cases.
            if (string.IsNullOrEmpty(expression))
            {
                return null;
            }
            RenraNia.Writer.DocumentBehaviorOptions options = GetDocument().BehaviorOptions;
            if (options.z0hdk() == false)
            {
                return false;
            }
            if (GetDocument().z0tdk(element) == false)
            {
                return false;
            }
            object result = null;
            string debugInfo = null;
            // The element's event templates are read before the expression is run, because they
            // decide which of the two evaluation paths below is taken.
            RenraNia.Writer.ElementEventTemplateList events = element.Events;
            // When the element's event templates handle expressions and z0gdk() allows it, the
            // template result is used. The script engine runs only when that result is null and
            // the handler left it unhandled, and on this path the token replacements below are not
            // applied.
            bool hasExpressionEvent = options.z0gdk() && events != null && events.HasExpression;
            if (hasExpressionEvent)
            {
                // 由事件模板计算表达式
                RenraNia.Writer.ElementExpressionEventArgs args = new RenraNia.Writer.ElementExpressionEventArgs(element, expression);
                // The template handlers receive this manager as sender and can set Result or mark
                // the arguments handled.
                events.OnExpression(this, args);
                result = args.Result;
                if (result == null && args.GetHandled() == false)
                {
                    result = EvaluateScript(expression, element, ref debugInfo);
                }
            }
            else
            {
                // Two token constants are both mapped to z0ZzZzoxg.z0dsk, in this order, before
                // the text reaches the script engine with the element as context.
                string script = expression.Replace(z0ZzZzchf.z0csk, z0ZzZzoxg.z0dsk);
                script = script.Replace(z0ZzZzagf.z0jdk, z0ZzZzoxg.z0dsk);
                result = EvaluateScript(script, element, ref debugInfo);
            }
            // When option z0sdk() is on, the element, the expression and the result are written
            // through z0ZzZzbij.z0wdk(), followed by any script text the engine reported in
            // debugInfo. A null element is shown by a fixed text instead of ToDebugString().
            if (options.z0sdk())
            {
                string message = string.Format(z0ZzZzzxg.z0esk,
                    element == null ? z0ZzZzxxg.z0nak : element.ToDebugString(),
                    expression,
                    result);
                z0ZzZzbij.z0wdk().z0ldk(message);
                if (string.IsNullOrEmpty(debugInfo) == false)
                {
                    z0ZzZzbij.z0wdk().z0ldk(debugInfo);
                }
            }
            return result;
        }

        /// <summary>
        /// 替换元素属性表达式中的变量名称
        /// </summary>
        /// <returns>修改的表达式数量</returns>
        public int z0zfk(RenraNia.Writer.Dom.XTextElementList elements
            ,System.Collections.Generic.Dictionary<string, string> names
            )
        {
            // Renames variables inside the property expressions of the given elements and of what
            // the DomTreeNodeEnumerable yields from them. names maps a new name (key) to an old
            // name (value), and each delimited variable equal to a value is rewritten with its
            // key. Null inputs, an element list whose z0isk() is 0, or an empty map return 0
            // before any enumeration.
            if (elements == null || elements.z0isk() == 0 || names == null || names.Count == 0)
            {
                return 0;
            }
            int count = 0;
            RenraNia.Writer.Dom.DomTreeNodeEnumerable enumerable = new RenraNia.Writer.Dom.DomTreeNodeEnumerable(elements);
            enumerable.z0ldk(true);
            enumerable.z0zfk(true);
            System.Collections.IEnumerator enumerator = enumerable.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    RenraNia.Writer.Dom.XTextElement element = (RenraNia.Writer.Dom.XTextElement)enumerator.Current;
                    // Only elements implementing IMemberPropertyExpressions carry expressions; all
                    // others are passed over.
                    if (element is RenraNia.Writer.Dom.IMemberPropertyExpressions == false)
                    {
                        continue;
                    }
                    RenraNia.Writer.Dom.PropertyExpressionInfoList expressions = ((RenraNia.Writer.Dom.IMemberPropertyExpressions)element).PropertyExpressions;
                    if (expressions == null || expressions.Count == 0)
                    {
                        continue;
                    }
                    foreach (RenraNia.Writer.Dom.PropertyExpressionInfo info in expressions)
                    {
                        // The loop treats even indexes of the split result as plain text and odd
                        // indexes as variable names without their delimiters. For example, a
                        // three-part result has text at 0 and 2 and one variable at 1.
                        string[] parts = RenraNia.Common.VariableString.AnalyseVariableString(info.z0ldk(), z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak);
                        System.Text.StringBuilder builder = new System.Text.StringBuilder();
                        bool changed = false;
                        for (int i = 0; i < parts.Length; i++)
                        {

                            string part = parts[i];
                            bool isText = ((i % 2) == 0);
                            bool matched = false;
                            if (isText)
                            {
                                builder.Append(part);
                            }
                            else
                            {
                                // Keys are scanned in dictionary order and the first whose value
                                // equals the variable wins, so with two keys sharing a value the
                                // order decides. Example: a map from key B to value A turns
                                // variable A into B, while a variable C is re-wrapped unchanged.
                                foreach (string key in names.Keys)
                                {
                                    string value = names[key];
                                    if (part == value)
                                    {
                                        matched = true;
                                        changed = true;
                                        builder.Append(z0ZzZzoxg.z0eqk + key + z0ZzZzpjf.z0cak);
                                        break;
                                    }
                                }
                                if (matched == false)
                                {
                                    // Unmatched variables are written back with the same delimiter
                                    // constants, so the rebuilt text keeps them, but it is stored
                                    // only when some other part changed.
                                    builder.Append(z0ZzZzoxg.z0eqk + part + z0ZzZzpjf.z0cak);
                                }
                            }
                        }
                        // Only changed expressions are written and counted, one per expression, so
                        // an element with two renamed expressions adds 2. Each change also reloads
                        // that element's items through z0ldk(element, null), so the item list
                        // picks up the new text.
                        if (changed)
                        {
                            info.Expression = builder.ToString();
                            count++;
                            z0ldk(element, null);
                        }
                    }
                }
            }
            finally
            {
                // The non-generic IEnumerator is disposed by hand when it implements IDisposable,
                // since no foreach does that here; the finally block runs it even when a rename
                // throws.
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            return count;
        }

        /// <summary>
        /// Works like z0ldk(string), but it passes false as the second GetElementByIdExt argument
        /// and uses the elementsById cache. That cache exists during the batch run or after
        /// z0kdk(true), and misses are cached as null there as well.
        /// </summary>
        internal RenraNia.Writer.Dom.XTextElement z0kdk(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            if (elementsById == null)
            {
                return document.GetElementByIdExt(id, false);
            }
            else
            {
                RenraNia.Writer.Dom.XTextElement element = null;
                if (elementsById.TryGetValue(id, out element))
                {
                    return element;
                }
                else
                {
                    element = document.GetElementByIdExt(id, false);
                    elementsById[id] = element;
                    return element;
                }
            }
        }
         
        #region 属性表达式执行过程

        /// <summary>
        /// 执行所有属性表达式元素
        /// </summary>
        /// <returns>执行成功的表达式数量</returns>
        public int z0ldk()
        {
            // Runs every collected item once and returns how many actually changed a property;
            // nothing runs, and 0 is returned, when behavior option z0hdk() is off. Unlike
            // z0ldk(z0wbk), it keeps runState Normal, so each change fires the after-change event
            // and its own effect-level refresh.
            if (GetDocument().BehaviorOptions.z0hdk() == false)
            {
                return 0;
            }
            // expressionsEnabled is refreshed from the option on every call and later passed to
            // each item evaluation through z0kdk().
            expressionsEnabled = GetDocument().BehaviorOptions.z0sdk();
            int count = 0;
            EnsureInitialized();
            if (z0hdk().Count > 0)
            {
                // Screen updates are batched only outside document loading and when a control
                // exists; the same test in the finally block pairs EndUpdate with this
                // BeginUpdate.
                if (GetDocument().IsLoadingDocument() == false
                    && GetDocument().WriterControl != null)
                {
                    GetDocument().WriterControl.BeginUpdate();
                }
                try
                { 
                    // Each item's state is reset with z0zfk(false) and the items are copied to a
                    // separate list. The loop then doesn't enumerate the shared items collection
                    // while ExecuteItem runs code that works on it.
                    List<z0ZzZzkaj> list = new List<z0ZzZzkaj>();
                    foreach (z0ZzZzkaj item in this.z0hdk())
                    {
                        item.z0zfk(false);
                        list.Add(item);
                    }
                    z0wbk state = new z0wbk();

                    // elementsByName caches name lookups for this run only; the ID caches are left
                    // as they are.
                    elementsByName = new Dictionary<string, RenraNia.Writer.Dom.XTextElementList>();

                    foreach (z0ZzZzkaj item in list)
                    {
                        // Only items for which ExecuteItem reports an actual property change are
                        // counted.
                        if (ExecuteItem(item, null, 0, state))
                        {
                            count++;
                        }
                    }
                }
                finally
                {
                    // The name cache is dropped and the document cache invalidated even when an
                    // item throws; the inner view is rebuilt once here instead of after every
                    // change.
                    if (elementsByName != null)
                    {
                        elementsByName.Clear();
                        elementsByName = null;
                    }
                    if (GetDocument().IsLoadingDocument() == false
                        && GetDocument().WriterControl != null)
                    {
                        GetDocument().WriterControl.EndUpdate();
                        GetDocument().RefreshInnerView(true);
                    }
                    GetDocument().InvalidateCache();
                }
            }
            return count;
        }

        /// <summary>
        /// 执行单个属性表达式项目
        /// </summary>
        /// <returns>是否修改了元素属性</returns>
        private bool ExecuteItem(z0ZzZzkaj item
            ,RenraNia.Writer.Dom.XTextElement sourceElement
            ,int depth
            ,z0wbk state
            )
        {
            // Returns false before any evaluation when item.z0gdk() is true or the item has no
            // property name. It also does so when there is no target, or when the target's type
            // has no public instance property of that name, matched ignoring case.
            if (item.z0gdk())
            {
                return false;
            }
            if (string.IsNullOrEmpty(item.z0ldk()))
            {
                return false;
            }

            EnsureInitialized();
            RenraNia.Writer.Dom.XTextElement target = item.z0jdk();
            if (target == null)
            {
                return false;
            }
            System.Reflection.PropertyInfo property = GetPropertyInfo(target.GetType(), item.z0ldk());
            if (property == null)
            {
                return false;
            }
            // 初始化影响等级
            RenraNia.Writer.MemberEffectLevel level = RenraNia.Writer.MemberEffectLevel.DOM;

            // A radio box whose expression targets the property named by z0ZzZzulf.z0bsk is
            // redirected to the property named by z0ZzZzzhf.z0zdk. Its starting effect level
            // becomes ElementView instead of DOM.
            bool isRadioChecked = target is RenraNia.Writer.Dom.XTextRadioBoxElement && property.Name == z0ZzZzulf.z0bsk;
            if (isRadioChecked)
            {
                property = GetPropertyInfo(target.GetType(), z0ZzZzzhf.z0zdk);
                level = RenraNia.Writer.MemberEffectLevel.ElementView;
            }

            // 计算表达式结果
            object value = null;
            try
            {
                // The item evaluates with the source element, the nesting depth and the current
                // expressionsEnabled flag. A thrown exception goes to the control's error reporter
                // when a control exists and is logged, and the item counts as not executed.
                value = item.z0zfk(sourceElement, depth, z0kdk());
            }
            catch (System.Exception ex)
            {
                GetDocument().WriterControl?.GetErrorReporter().Report(ex);
                z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                return false;
            }
            // The target is checked again after evaluation, so a target that is no longer part of
            // this document's DOM is left untouched.
            if (target.BelongToDocumentDom(GetDocument(), false) == false)
            {
                return false;
            }

            // In the batch run the attribute is not read, so the level stays DOM, or ElementView
            // for the redirected radio property. The level then matters only for the state record,
            // since refreshing is skipped as well.
            bool normalState = this.runState == RunState.Normal;
            // 获取属性的影响等级
            if (normalState)
            {
                RenraNia.Writer.MemberExpressionableAttribute attr = (RenraNia.Writer.MemberExpressionableAttribute)
                    System.Attribute.GetCustomAttribute(property, typeof(RenraNia.Writer.MemberExpressionableAttribute), false);
                if (attr != null)
                {
                    level = attr.EffectLevel;
                }
            }

            object newValue = null;
            // 目标属性类型
            Type propertyType = property.PropertyType;
            // 判断表达式执行结果是否是要求的类型
            if (propertyType.Equals(typeof(RenraNia.Writer.DCBooleanValue)) && value is bool)
            {
                if ((bool)value)
                {
                    newValue = RenraNia.Writer.DCBooleanValue.True;
                }
                else
                {
                    newValue = RenraNia.Writer.DCBooleanValue.False;
                }
            }
            else if (propertyType == typeof(RenraNia.Writer.ElementVisibility)
                && value is bool)
            {
                if ((bool)value)
                {
                    newValue = RenraNia.Writer.ElementVisibility.Visible;
                }
                else
                {
                    newValue = RenraNia.Writer.ElementVisibility.None;
                }
            }
            else if (propertyType == typeof(bool) && value is string)
            {
                // A string result for a bool property goes through z0ZzZzlsj.z0hdk, with the
                // property's current value as the second argument.
                newValue = z0ZzZzlsj.z0hdk((string)value, (bool)property.GetValue(target, null));
            }
            else
            {
                try
                {
                    // Every other combination goes through z0ZzZzibj.z0zfk to the property type; a
                    // failing conversion ends the item with false and leaves the property
                    // unchanged.
                    newValue = z0ZzZzibj.z0zfk(value, property.PropertyType);
                }
                catch
                {
                    return false;
                }
            }
            // When the converted value equals the current one (object.Equals, so boxed values
            // compare by value), nothing is set, recorded or refreshed, and the item reports
            // false.
            object oldValue = property.GetValue(target, null);
            if (object.Equals(oldValue, newValue))
            {
                return false;
            }
            property.SetValue(target, newValue, null);
            // Changes are recorded with their old and new values only when the state's z0jdk flag
            // is true. The states this class creates itself use the default constructor, so
            // recording depends on a state passed into z0ldk(z0wbk).
            if (state.z0jdk)
            {
                state.z0zfk(level, target, property, oldValue, newValue);
            }
            // 清空文档的序列化缓冲
            document.z0xsk();

            bool visibilityChanged = false;
            // When z0ZzZzkaj.z0jdk accepts the property name, the change is handled as a
            // visibility change. Containers first get z0sdk(true), then the ancestors are checked.
            if (z0ZzZzkaj.z0jdk(property.Name))
            {
                if (target is RenraNia.Writer.Dom.XTextContainerElement)
                {
                    ( (RenraNia.Writer.Dom.XTextContainerElement)target ).z0sdk(true );
                }
                // 父容器不可见时不再处理
                RenraNia.Writer.Dom.XTextContainerElement parent = target.Parent;
                // Walks up to the document content element. If any ancestor on the way is
                // invisible, the method returns true at once and skips the runtime visibility
                // update, the after-change event, the view refresh and the re-run of dependent
                // items. Example: under a hidden parent the new value is stored, but nothing is
                // redrawn.
                while (parent != null)
                {
                    if (parent.Visible == false)
                    {
                        return true;
                    }
                    if (parent is RenraNia.Writer.Dom.XTextDocumentContentElement)
                    {
                        break;
                    }
                    parent = parent.Parent;
                }
                if (target is RenraNia.Writer.Dom.XTextContainerElement)
                {
                    // RuntimeVisible is recomputed only for containers, from z0hu with a z0bbk
                    // built on the target.
                    target.RuntimeVisible = ((RenraNia.Writer.Dom.XTextContainerElement)target).z0hu(
                        new RenraNia.Writer.Dom.XTextContainerElement.z0bbk(target, true));
                }
                visibilityChanged = true;
            }
            // Outside the batch run, the WriterControl hears about each change through z0kdk with
            // the source element, the target and the property name. The view is then refreshed to
            // the extent the effect level asks.
            if (runState == RunState.Normal)
            {
                // 更改后事件
                if (document.WriterControl != null)
                {
                    RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs args = new RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs(
                        document.WriterControl
                        , document
                        , sourceElement
                        , target
                        , property.Name
                        );
                    document.WriterControl.z0kdk(args);
                }
                // 根据影响等级重绘元素或者整个文档
                switch (level)
                {
                    // DocumentLayout is the widest case: the owner document's inner view is
                    // rebuilt and, when the target has a control, pages are recomputed.
                    case RenraNia.Writer.MemberEffectLevel.DocumentLayout:
                        target.OwnerDocument.RefreshInnerView(true);
                        if (target.WriterControl != null)
                        {
                            target.WriterControl.UpdatePages();
                        }
                        break;
                    // ParentElementLayout refreshes only the parent container, and nothing happens
                    // for a target without a parent.
                    case RenraNia.Writer.MemberEffectLevel.ParentElementLayout:
                        if (target.Parent != null)
                        {
                            target.Parent.EditorRefreshView();
                        }
                        break;
                    case RenraNia.Writer.MemberEffectLevel.ContentElementLayout:
                        RenraNia.Writer.Dom.XTextContentElement content = target.ContentElement;
                        if (content != null)
                        {
                            content.EditorRefreshView();
                        }
                        break;
                    // ElementView invalidation is deferred while z0ldk(element, bool) holds a
                    // pending list, which that method flushes once the control has left update
                    // mode; otherwise the view is invalidated at once. z0qt() runs in both cases.
                    case RenraNia.Writer.MemberEffectLevel.ElementView:
                        if( pendingInvalidateElements == null )
                        {
                            target.InvalidateView();
                        }
                        else
                        {
                            pendingInvalidateElements.Add(target);
                        }
                        target.z0qt();
                        break;
                    case RenraNia.Writer.MemberEffectLevel.ElementLayout:
                        target.EditorRefreshView();
                        break;
                    // At DOM level, the element's view object from z0rdk() runs z0zfk() when the
                    // element has one.
                    case RenraNia.Writer.MemberEffectLevel.DOM:
                        z0ZzZzarj view = target.z0rdk();
                        if (view != null)
                        {
                            view.z0zfk();
                        }
                        break;
                }
            }
            // After a visibility change, every other item runs z0zfk(). The items related to the
            // target are then executed again with reset, so expressions that depend on this
            // element see its new visibility. The nesting limit in z0ldk(element, bool) bounds
            // this recursion.
            if (visibilityChanged)
            {
                // 可见性改变后重新执行依赖该元素的表达式
                foreach (z0ZzZzkaj other in z0hdk())
                {
                    if (other != item)
                    {
                        other.z0zfk();
                    }
                }
                z0ldk(target, true);
            }
            // True means the property value changed, even when the view work was skipped for the
            // batch run.
            return true;
        }

        /// <summary>
        /// 获取或者设置是否自动刷新文档
        /// </summary>
        public bool z0gdk()
        {
            return this.autoRefresh;
        }
        /// <summary>
        /// 获取或者设置是否自动刷新文档
        /// </summary>
        public void z0ldk(bool value)
        {
            this.autoRefresh = value;
        }

        /// <summary>
        /// 重新收集所有属性表达式
        /// </summary>
        public void z0ddk()
        {
            // Replaces the item list with a fresh one and fills it from the whole document, always
            // deep. It starts at the root of the z0tbk node tree when the document has one,
            // otherwise at the document element itself. The two flags come from z0ZzZzzaj.z0zfk
            // with fixed arguments and decide which infos are kept.
            items = new z0ZzZzlaj();
            bool allProperties = z0ZzZzzaj.z0zfk(127);
            bool sizeProperties = z0ZzZzzaj.z0zfk(126);
            if (GetDocument().z0tbk != null)
            {
                CollectExpressions(GetDocument().z0tbk.z0ldk(), allProperties, sizeProperties, true);
            }
            else
            {
                CollectExpressions(GetDocument(), allProperties, sizeProperties, true);
            }
        }
        #endregion

        /// <summary>
        /// 属性集合
        /// </summary>
        private z0ZzZzlaj items = null;

        /// <summary>
        /// 是否需要执行属性表达式
        /// </summary>
        private bool expressionsEnabled = true;

        /// <summary>
        /// 执行单个元素的属性表达式
        /// </summary>
        /// <param name="element">目标元素对象</param>
        /// <returns>是否修改了元素属性</returns>
        public bool z0kdk(RenraNia.Writer.Dom.XTextElement element)
        {
            // Runs only the item that the list's z0zfk(element) returns, with no source element,
            // depth 0 and a fresh state that records nothing. It returns false when there is no
            // such item or nothing changed.
            z0ZzZzkaj item = z0hdk().z0zfk(element);
            if (item == null)
            {
                return false;
            }
            return ExecuteItem(item, null, 0, new z0wbk());
        }

        /// <summary>
        /// Same lazy creation as z0hdk(): a null list is replaced by an empty one before it is
        /// returned, so callers never get null.
        /// </summary>
        internal z0ZzZzlaj z0sdk()
        {
            if (this.items == null )
            {
                this.items = new z0ZzZzlaj();
            }
            return this.items;
        }

        /// <summary>
        /// 执行文档内所有元素的属性表达式
        /// </summary>
        /// <returns>执行的表达式数量</returns>
        public int z0ldk(z0wbk state)
        {
            // Batch run over all items. Unlike z0ldk(), it reads the enable flag from Options
            // rather than BehaviorOptions, doesn't check BehaviorOptions.z0hdk(), and counts every
            // item it attempts, not only those that changed something.
            int count = 0;
            expressionsEnabled = GetDocument().Options.z0gdk().z0sdk();
            EnsureInitialized();
            if (z0hdk().Count > 0)
            {
                try
                {
                    // The four caches created here live only for this run, so repeated ID, name
                    // and variable-string lookups across items are answered from memory. The
                    // finally block clears and nulls each of them, so later calls go back to
                    // direct document searches.
                    variableStringCache = new Dictionary<string, string[]>();
                    elementsById = new Dictionary<string, RenraNia.Writer.Dom.XTextElement>();
                    elementsByIdExt = new Dictionary<string, RenraNia.Writer.Dom.XTextElement>();

                    elementsByName = new Dictionary<string, RenraNia.Writer.Dom.XTextElementList>();
                    // Executing makes ExecuteItem skip the attribute lookup, events and refreshes
                    // for every item of this run.
                    runState = RunState.Executing;
                    List<z0ZzZzkaj> list = new List<z0ZzZzkaj>();
                    foreach (z0ZzZzkaj item in z0hdk())
                    {
                        // Each item is reset, then gets z0qdk(), and runs only if its z0ydk flag
                        // is true afterwards.
                        item.z0zfk(false);
                        item.z0qdk();
                        if (item.z0ydk)
                        {
                            list.Add(item);
                        }
                    }
                    // A null state is replaced by a default one, which records nothing.
                    if (state == null)
                    {
                        state = new z0wbk();
                    }
                    foreach (z0ZzZzkaj item in list)
                    {
                        count++;
                        // The return value of ExecuteItem is ignored here; count has already been
                        // increased for the attempt.
                        ExecuteItem(item, null, 0, state);
                    }
                }
                finally
                {
                    if (variableStringCache != null)                       
                    {
                        variableStringCache.Clear();
                        variableStringCache = null;
                    }
                    if (elementsByIdExt != null)
                    {
                        elementsByIdExt.Clear();
                        elementsByIdExt = null;
                    }
                    if (elementsById != null)
                    {
                        elementsById.Clear();
                        elementsById = null;
                    }
                    if (elementsByName != null)
                    {
                        elementsByName.Clear();
                        elementsByName = null;
                    }
                    // runState goes back to Normal even when an item throws, so later single-item
                    // runs refresh as usual.
                    runState = RunState.Normal;
                    GetDocument().InvalidateCache();
                }
            }
            // document.z0ddk(false) runs only when at least one item was attempted; with an empty
            // item list neither the caches nor this call are touched.
            if (count > 0)
            {
                GetDocument().z0ddk(false);
            }
            return count;
        }

        /// <summary>
        /// 执行与指定元素相关的属性表达式
        /// </summary>
        /// <param name="element">目标元素</param>
        /// <param name="resetState">是否重置表达式状态</param>
        /// <returns>总是返回0</returns>
        public int z0ldk(RenraNia.Writer.Dom.XTextElement element, bool resetState)
        {
            // Runs the items that relate to the changed element (item.z0ldk(element) is true) and
            // always returns 0. The method is re-entrant: ExecuteItem calls it again after
            // visibility changes, and executingItems tracks the items currently running across
            // those nested calls.
            if (GetDocument().BehaviorOptions.z0hdk() == false)
            {
                return 0;
            }
            if (element == null)
            {
                return 0;
            }
            // A further z0ZzZzzaj.z0zfk check with a fixed argument must pass as well; the event
            // expression method uses the same guard.
            if (z0ZzZzzaj.z0zfk(126) == false)
            {
                return 0;
            }
            EnsureInitialized();
            if (executingItems == null)
            {
                executingItems = new Stack<z0ZzZzkaj>();
            }
            // With more than 5 items already on the stack, the call does nothing, so at most six
            // items can be executing at once. Example: changes made by the sixth nested item are
            // not propagated further.
            if (executingItems.Count > 5)
            {
                return 0;
            }
            bool outermost = false;
            // Only the outermost call invalidates the document cache and resets every item's
            // state; nested calls keep the states set by earlier executions.
            if (executingItems.Count == 0)
            {
                // 最外层调用
                GetDocument().InvalidateCache();
                outermost = true;
                foreach (z0ZzZzkaj item in z0hdk())
                {
                    item.z0zfk(false);
                }
            }
            // A nested call goes on only when the item currently running reports z0fdk() true;
            // otherwise its changes trigger nothing.
            if (executingItems.Count > 0 && executingItems.Peek().z0fdk() == false)
            {
                return 0;
            }
            // One state object is shared by all items of this call; it is created with the default
            // constructor, so nothing is recorded.
            z0wbk state = new z0wbk();
            z0ZzZzlaj list = z0hdk().z0zfk();
            int executedCount = 0;
            try
            {
                // checkedParents remembers parents whose child was already proven to be in the
                // document. For later items with the same parent, a membership test in
                // parent.Elements replaces the full BelongToDocumentDom walk.
                List<RenraNia.Writer.Dom.XTextElement> checkedParents = new List<RenraNia.Writer.Dom.XTextElement>();
                for (int index = 0; index < list.Count; index++)
                {
                    z0ZzZzkaj item = list[index];
                    if (item.z0ldk(element) == false)
                    {
                        continue;
                    }
                    if (resetState)
                    {
                        item.z0zfk(false);
                    }
                    // 判断表达式的目标元素是否仍然有效
                    bool remove = false;
                    // Items without a target element count as invalid and are removed from the
                    // list below.
                    if (item.z0jdk() == null)
                    {
                        remove = true;
                    }
                    else
                    {
                        RenraNia.Writer.Dom.XTextContainerElement parent = item.z0jdk().Parent;
                        if (checkedParents.Contains(parent) == false)
                        {
                            if (item.z0jdk().BelongToDocumentDom(GetDocument(), false) == false)
                            {
                                remove = true;
                            }
                            else
                            {
                                checkedParents.Add(parent);
                            }
                        }
                        else if (parent.Elements.Contains(item.z0jdk()) == false)
                        {
                            remove = true;
                        }
                    }
                    // Invalid items are removed from the list and the index steps back, so the
                    // item that moved into this slot is not skipped. Example: removing index 3 of
                    // 10 items makes the old index 4 the new 3, which the loop visits next.
                    if (remove)
                    {
                        if (index < list.Count)
                        {
                            list.RemoveAt(index);
                        }
                        index--;
                        continue;
                    }
                    bool execute = true;
                    // An item already on the stack, which means a cycle, runs again only when
                    // z0ZzZzkaj.z0zfk rejects its z0ldk() value.
                    if (executingItems.Contains(item))
                    {
                        execute = z0ZzZzkaj.z0zfk(item.z0ldk()) == false;
                    }
                    if (execute)
                    {
                        executingItems.Push(item);
                        try
                        {
                            // The first executed item starts a control update and creates the
                            // pending-invalidation list, which ExecuteItem fills for ElementView
                            // changes. A nested call reuses the list an outer call created.
                            if (executedCount == 0 && GetDocument().WriterControl != null)
                            { 
                                GetDocument().WriterControl.BeginUpdate();
                                if (pendingInvalidateElements == null )
                                {
                                    pendingInvalidateElements = new List<RenraNia.Writer.Dom.XTextElement>();
                                }
                            }
                            executedCount++;
                            // depth is the item's position in the stack, 0 for the outermost call.
                            ExecuteItem(item, element, executingItems.Count - 1, state);
                        }
                        finally
                        {
                            // The item is marked with z0zfk(true) and popped even when ExecuteItem
                            // throws, which keeps the stack balanced for the nesting limit.
                            item.z0zfk(true);
                            executingItems.Pop();
                        }
                    }
                }
            }
            finally
            {
                // EndUpdate pairs the BeginUpdate of the first executed item. Pending
                // invalidations are flushed, and the list dropped, only when the control no longer
                // reports IsUpdating afterwards; otherwise the list is kept as it is.
                if (executedCount > 0)
                {
                    if (GetDocument().WriterControl != null)
                    {
                        GetDocument().WriterControl.EndUpdate();
                        if (GetDocument().WriterControl.IsUpdating == false)
                        {
                            if (pendingInvalidateElements != null && pendingInvalidateElements.Count > 0)
                            {
                                foreach (RenraNia.Writer.Dom.XTextElement pending in pendingInvalidateElements)
                                {
                                    pending.InvalidateView();
                                }
                                pendingInvalidateElements.Clear();
                            }
                            pendingInvalidateElements = null;
                        }
                    }
                }
            }
            // The outermost call invalidates the document cache a second time, after all nested
            // work has finished.
            if (outermost)
            {
                GetDocument().InvalidateCache();
            }
            return 0;
        } 

        /// <summary>
        /// 正在执行的表达式项目
        /// </summary>
        private Stack<z0ZzZzkaj> executingItems = null;

        /// <summary>
        /// Holds the changes made during one run; each recorded entry keeps the effect level, the
        /// target, the property and the old and new values. z0ldk() writes each entry's old value
        /// back to its property, in the order the entries were recorded.
        /// </summary>
        internal class z0wbk
        {
            /// <summary>
            /// True once at least one change has been recorded.
            /// </summary>
            public bool z0zfk()
            {
                return this.entries.Count > 0;
            }

            public void z0zfk(RenraNia.Writer.MemberEffectLevel level, object target, System.Reflection.PropertyInfo property, object oldValue, object newValue)
            {
                z0ebk entry = new z0ebk();
                entry.z0kdk = level;
                entry.z0jdk = property;
                entry.z0hdk = target;
                entry.z0ldk = oldValue;
                entry.z0zfk = newValue;
                entries.Add(entry);                  
            }

            public void z0ldk()
            {
                foreach (z0ebk entry in this.entries)
                {
                    entry.z0jdk.SetValue(entry.z0hdk, entry.z0ldk, null);
                }
            }

            private List<z0ebk> entries = new List<z0ebk>();

            /// <summary>
            /// Recording flag read by ExecuteItem; it stays false unless the state is built with
            /// the bool constructor.
            /// </summary>
            public bool z0jdk = false;

            public z0wbk(bool recordChanges)
                :this()
            {
                this.z0jdk = recordChanges;
            }
            public z0wbk()
            {
            }

            /// <summary>
            /// One recorded change, filled in by z0zfk(level, ...): z0kdk holds the level, z0jdk
            /// the property, z0hdk the target, z0ldk the old value and z0zfk the new value.
            /// </summary>
            internal class z0ebk
            {
                public object z0zfk = null;
                public object z0ldk = null;
                public RenraNia.Writer.MemberEffectLevel z0kdk = RenraNia.Writer.MemberEffectLevel.DOM;
                public System.Reflection.PropertyInfo z0jdk = null;
                public object z0hdk = null;
            }
        }

        /// <summary>
        /// 获取事件表达式的目标元素
        /// </summary>
        /// <param name="element">触发事件的元素</param>
        /// <param name="info">事件表达式信息</param>
        /// <returns>目标元素</returns>
        private RenraNia.Writer.Dom.XTextElement FindTargetElement(RenraNia.Writer.Dom.XTextElement element, RenraNia.Writer.Expression.EventExpressionInfo info)
        {
            // Throws for a null info. An element inside a sub-document first looks up info.z0kdk()
            // as an ID there, and only when that fails does info.z0hdk() choose the search. A
            // value of 0 takes the next element after the source, of the type from
            // z0ZzZzsxg.z0zfk. A value of 1 searches the enclosing content elements from the
            // nearest outward and then the whole document; any other value returns null.
            if (info == null)
            {
                throw new ArgumentNullException(z0ZzZzixg.z0hsk);
            }
            RenraNia.Writer.Dom.XTextDocument ownerDocument = element.OwnerDocument;
            RenraNia.Writer.Dom.XTextElement result = null;
            RenraNia.Writer.Dom.XTextSubDocumentElement subDocument = element.GetOwnerParent(typeof(RenraNia.Writer.Dom.XTextSubDocumentElement), true) as RenraNia.Writer.Dom.XTextSubDocumentElement;
            if (subDocument != null)
            {
                result = subDocument.GetElementById(info.z0kdk());
                if (result != null)
                {
                    return result;
                }
            }
            if (info.z0hdk() == 0)
            {
                return ownerDocument.GetNextElement(element, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ufh), true);
            }
            if (info.z0hdk() == 1)
            {
                RenraNia.Writer.Dom.XTextElement container = element.Parent;
                while (container != null)
                {
                    if (container is RenraNia.Writer.Dom.XTextContentElement)
                    {
                        RenraNia.Writer.Dom.XTextContentElement content = (RenraNia.Writer.Dom.XTextContentElement)container;
                        result = content.GetElementById(info.z0kdk());
                        if (result != null)
                        {
                            break;
                        }
                    }

                    container = container.Parent;
                }
                if (result == null)
                {
                    result = ownerDocument.GetElementById(info.z0kdk());
                }
            }
            return result;
        }  

        /// <summary>
        /// 收集元素及其子元素的属性表达式
        /// </summary>
        private void CollectExpressions(RenraNia.Writer.Dom.XTextElement element, bool allProperties, bool sizeProperties, bool deep)
        {
            // Same filtering and item creation as the z0nvk overload, but it reads the element
            // directly. Children are visited only for containers with deep set: container children
            // recursively, object-element children for their own expressions only, and other
            // children not at all.
            RenraNia.Writer.Dom.PropertyExpressionInfoList list = element.PropertyExpressions;
            if (list != null && list.Count > 0)
            {
                foreach (RenraNia.Writer.Dom.PropertyExpressionInfo info in list)
                {
                    if (allProperties == false)
                    {
                        if (z0ZzZzkaj.z0zfk(info.z0kdk()) == false
                            && z0ZzZzkaj.z0jdk(info.z0kdk()) == false)
                        {
                            continue;
                        }
                    }
                    if (sizeProperties == false
                        && z0ZzZzkaj.z0zfk(info.z0kdk()) == true)
                    {
                        continue;// 不执行大小相关表达式
                    }
                    bool isPropertyExpression = info.z0ldk() != null && info.z0ldk().Length > 0;// 是否是属性表达式

                    if (isPropertyExpression)
                    {
                        z0ZzZzkaj item = new z0ZzZzkaj(this);
                        item.z0kdk(element);
                        item.z0kdk(info.z0kdk());
                        item.z0ddk(info.z0ldk());
                        item.z0ldk(info.z0jdk());
                        items.Add(item);
                    }
                }
            }
            if (deep && element is RenraNia.Writer.Dom.XTextContainerElement)
            {
                RenraNia.Writer.Dom.XTextElementList children = element.Elements;
                if (children != null && children.z0isk() > 0)
                {
                    RenraNia.Writer.Dom.XTextElement child;
                    int count = children.z0isk();
                    for (int index = 0; index < count; index++)
                    {
                        child = children[index];
                        if (child is RenraNia.Writer.Dom.XTextContainerElement)
                        {
                            CollectExpressions(child, allProperties, sizeProperties, true);
                        }
                        else if (child is RenraNia.Writer.Dom.XTextObjectElement)
                        {
                            CollectExpressions(child, allProperties, sizeProperties, false);
                        }
                    }
                }
            }
        }
         
        /// <summary>
        /// 获取指定名称的元素列表
        /// </summary>
        /// <param name="name">目标元素名称</param>
        /// <returns>搜索到的元素列表</returns>
        internal RenraNia.Writer.Dom.XTextElementList z0jdk(string name)
        {
            // Name lookups are cached only while elementsByName exists: during z0ldk(),
            // z0ldk(z0wbk), or after z0kdk(true). The cached list is the one the document returned
            // first, so later lookups of the same name in that period get that list.
            RenraNia.Writer.Dom.XTextElementList list;
            if (elementsByName == null)
            {
                return GetDocument().GetElementsByName(name);
            }
            else
            {
                if (elementsByName.TryGetValue(name, out list) == false)
                {
                    list = GetDocument().GetElementsByName(name);
                    this.elementsByName[name] = list;
                }
                return list;
            }
        }

        /// <summary>
        /// 创建或者释放元素索引缓存
        /// </summary>
        internal void z0kdk(bool enable)
        {
            // Switches only the ID and name caches; the extended-ID and variable-string caches are
            // left alone. Enabling keeps existing caches, and disabling clears and drops them, so
            // later lookups search the document.
            if (enable)
            {
                if (elementsById == null)
                {
                    elementsById = new Dictionary<string, RenraNia.Writer.Dom.XTextElement>();
                }
                if (elementsByName == null)
                {
                    elementsByName = new Dictionary<string, RenraNia.Writer.Dom.XTextElementList>();
                }
            }
            else
            {
                if (elementsById != null)
                {
                    elementsById.Clear();
                    elementsById = null;
                }
                if (elementsByName != null)
                {
                    elementsByName.Clear();
                    elementsByName = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds the item list from just the given elements, each read without descending into
        /// children; either list may be null or empty. ToArray takes a snapshot, so the loops don't
        /// enumerate the element lists themselves.
        /// </summary>
        internal void z0ldk(RenraNia.Writer.Dom.XTextElementList list1, RenraNia.Writer.Dom.XTextElementList list2)
        {
            // 清空已经重新初始化属性表达式列表
            this.items = new z0ZzZzlaj(); 

            bool allProperties =  z0ZzZzzaj.z0zfk(127);
            bool sizeProperties = z0ZzZzzaj.z0zfk(126);
            if (list1 != null && list1.z0isk() > 0)
            {
                foreach (RenraNia.Writer.Dom.XTextElement element in list1.ToArray())
                {
                    CollectExpressions(element, allProperties, sizeProperties, false);
                }
            }
            if (list2 != null && list2.z0isk() > 0)
            {
                foreach (RenraNia.Writer.Dom.XTextElement element in list2.ToArray())
                {
                    CollectExpressions(element, allProperties, sizeProperties, false);
                }
            }
        }

        /// <summary>
        /// 属性表达式集合
        /// </summary>
        internal z0ZzZzlaj z0hdk()
        {
            // Creates the list on first use, so callers never get null; z0ldk(z0ZzZzlaj) can
            // replace it, even with null, which the next call turns back into an empty list.
            if (items == null)
            {
                items = new z0ZzZzlaj();
            }
            return items;
        }
        internal void z0ldk(z0ZzZzlaj list)
        {
            this.items = list;
        }

        /// <summary>
        /// 是否需要执行属性表达式
        /// </summary>
        public bool z0kdk()
        {
            // The value is copied from the options at the start of z0ldk(), z0ldk(z0wbk) and the
            // event method, and ExecuteItem passes it to every item evaluation.
            return this.expressionsEnabled;
        }

        /// <summary>
        /// 是否需要执行属性表达式
        /// </summary>
        public void z0jdk(bool value)
        {
            this.expressionsEnabled = value;
        }

        /// <summary>
        /// All option checks and refreshes in this class go through here; it returns the document
        /// given to the constructor.
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocument GetDocument()
        {
            return this.document;
        }

        private RenraNia.Writer.Dom.XTextDocument CurrentDocument()
        {
            return this.document;
        }

        /// <summary>
        /// Runs once per instance. The flag is set before z0ddk collects the expressions, so calls
        /// reached while collecting return at once. It then sets autoRefresh through z0ldk(bool),
        /// first to true and then to false.
        /// </summary>
        private void EnsureInitialized()
        {
            if (this.initialized)
            {
                return;
            }
            this.initialized = true;
            z0ddk();

            z0ldk(true);
            z0ldk(false);
        }

        /// <summary>
        /// 获取属性信息，名称不区分大小写
        /// </summary>
        private static System.Reflection.PropertyInfo GetPropertyInfo(Type type, string name)
        {
            // Properties are cached per type in the static propertyCache, shared by all instances
            // and keyed by the lower-cased name. A type without the property caches null too, so
            // the reflection search runs once per type and name. Example: Visible and visible
            // share one key and one lookup.
            name = name.ToLower();
            Dictionary<string, System.Reflection.PropertyInfo> properties = null;
            if (propertyCache.TryGetValue(type, out properties) == false)
            {
                properties = new Dictionary<string, System.Reflection.PropertyInfo>();
                propertyCache[type] = properties;
            }
            System.Reflection.PropertyInfo result = null;
            if (properties.TryGetValue(name.ToLower(), out result))
            {
                return result;
            }
            result = type.GetProperty(
                name,
                System.Reflection.BindingFlags.Instance
                | System.Reflection.BindingFlags.Public
                | System.Reflection.BindingFlags.IgnoreCase);
            properties[name.ToLower()] = result;
            return result;
        }

        /// <summary>
        /// 使用表达式引擎计算表达式
        /// </summary>
        private object EvaluateScript(string expression, RenraNia.Writer.Dom.XTextElement element, ref string debugInfo)
        {
            // A new engine is created for every call, with the element as context and this manager
            // passed in. After evaluation, debugInfo receives the engine's last scripts for the
            // debug log in EvaluateExpression.
            RenraNia.Writer.Expression.NewDCExpressionExt engine = new RenraNia.Writer.Expression.NewDCExpressionExt(expression, element, null, this);
            object result = engine.Evaluate();
            debugInfo = engine.GetLastScripts();
            return result;
        }

        /// <summary>
        /// 分析变量字符串，支持缓存
        /// </summary>
        internal string[] z0hdk(string text)
        {
            // Outside the batch run this parses every time. Inside it, results are cached per
            // exact text, so identical expressions in many cells or elements are parsed once, and
            // the same array is returned to every caller with that text.
            string[] result;
            if (variableStringCache == null)
            {
                return RenraNia.Common.VariableString.AnalyseVariableString(text, z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak);
            }
            if (variableStringCache.TryGetValue(text, out result) == false)
            {
                result = RenraNia.Common.VariableString.AnalyseVariableString(text, z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak);
                variableStringCache[text] = result;
            }
            return result;
        }

        /// <summary>
        /// 重新加载指定元素的属性表达式
        /// </summary>
        public void z0ldk(RenraNia.Writer.Dom.XTextElement element, RenraNia.Writer.ElementLoadEventArgs args = null)
        {
            // Drops every item that targets the element and collects its expressions again,
            // without descending into children. New items are appended at the end of the list, so
            // the element's items can change position.
            z0ZzZzlaj current = z0hdk();
            for (int index = current.Count - 1; index >= 0; index--)
            {
                // The loop walks backwards by index, so every item of the element is removed
                // without enumerating over a changed collection.
                if (current[index].z0jdk() == element)
                {
                    current.RemoveAt(index);
                }
            }
            if (items == null)
            {
                items = new z0ZzZzlaj();
            }
            // Without args, the two flags come from z0ZzZzeaj.z0ldk with fixed arguments; with
            // args, they come from its z0zfk and z0kdk fields.
            bool allProperties = args == null ? z0ZzZzeaj.z0ldk(127) : args.z0zfk;
            bool sizeProperties = args == null ? z0ZzZzeaj.z0ldk(126) : args.z0kdk;
            CollectExpressions(element, allProperties, sizeProperties, false);
        }

        /// <summary>
        /// 执行元素的事件表达式
        /// </summary>
        /// <param name="element">触发事件的元素</param>
        /// <param name="expressions">事件表达式列表</param>
        /// <param name="eventName">事件名称</param>
        /// <param name="loading">是否处于加载状态</param>
        /// <returns>总是返回false</returns>
        public bool z0ldk(RenraNia.Writer.Dom.XTextElement element, RenraNia.Writer.Expression.EventExpressionInfoList expressions, string eventName, bool loading)
        {
            // Runs the element's event expressions whose EventName matches eventName ignoring
            // case, and always returns false. A null element throws. Null or empty expressions
            // return before the eventName null check, so a null eventName throws only when there
            // is something to run.
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzgzg.z0rak);
            }
            if (expressions == null || expressions.Count == 0)
            {
                return false;
            }
            if (eventName == null)
            {
                throw new ArgumentNullException(z0ZzZzngf.z0nsk);
            }
            RenraNia.Writer.DocumentBehaviorOptions options = GetDocument().BehaviorOptions;
            if (options.z0hdk() == false)
            {
                return false;
            }
            if (z0ZzZzzaj.z0zfk(126) == false)
            {
                return false;
            }
            // expressionsEnabled is refreshed from the options before any expression runs.
            expressionsEnabled = options.z0sdk();
            bool needRefreshPages = false;
            RenraNia.Writer.Dom.XTextDocumentContentElement content = element.DocumentContentElement;
            RenraNia.Writer.Dom.XTextElement currentElement = null;
            int currentIndex = -1;
            // The current element and its index in the content are recorded here, so its position
            // can be restored if running the expressions moves it.
            if (content != null)
            {
                currentElement = content.CurrentElement;
                if (currentElement != null)
                {
                    currentIndex = content.Content.IndexOf(currentElement);
                }
            }
            foreach (RenraNia.Writer.Expression.EventExpressionInfo info in expressions)
            {
                if (string.Compare(info.EventName, eventName, true) != 0)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(info.z0zfk()))
                {
                    continue;
                }
                // A target that can't be found is skipped, with a debug message when option
                // z0sdk() is on; for search mode 1 the message names the ID that was searched for.
                RenraNia.Writer.Dom.XTextElement target = FindTargetElement(element, info);
                if (target == null)
                {
                    if (options.z0sdk())
                    {
                        string message = string.Format(z0ZzZzyxg.z0rdk,
                            element.ToDebugString(),
                            info.z0hdk() == 1 ? info.z0kdk() : z0ZzZzmff.z0ssk);
                        z0ZzZzbij.z0wdk().z0ldk(message);
                    }
                    continue;
                }
                // A target for which z0qi(element) is true is skipped, again with a debug message
                // when option z0sdk() is on.
                if (target.z0qi(element))
                {
                    if (options.z0sdk())
                    {
                        string message = string.Format(z0ZzZznlf.z0ddk,
                            element.ToDebugString(),
                            info.z0hdk() == 1 ? info.z0kdk() : z0ZzZzmff.z0ssk);
                        z0ZzZzbij.z0wdk().z0ldk(message);
                    }
                    continue;
                }
                // An empty target property falls back to the constant z0ZzZzwxg.z0ksk. The name is
                // trimmed and upper-cased before it is compared with the two property constants
                // handled below, and any other name evaluates the expression but changes nothing.
                string propertyName = info.TargetPropertyName;
                if (string.IsNullOrEmpty(propertyName))
                {
                    propertyName = z0ZzZzwxg.z0ksk;
                }
                propertyName = propertyName.Trim().ToUpper();
                object value = null;
                // A failing evaluation is logged. For the visibility property the value becomes
                // true, so the target ends up visible, while any other property skips this info.
                try
                {
                    value = EvaluateExpression(element, info.z0zfk());
                }
                catch (System.Exception ex)
                {
                    if (options.z0sdk())
                    {
                        string message = string.Format(z0ZzZzozg.z0hak,
                            element == null ? z0ZzZzxxg.z0nak : element.ToDebugString(),
                            info.z0zfk(),
                            ex.Message);
                        z0ZzZzbij.z0wdk().z0ldk(message);
                    }
                    if (propertyName == z0ZzZzhgf.z0lsk)
                    {
                        value = true;
                    }
                    else
                    {
                        continue;
                    }
                }
                if (propertyName == z0ZzZzhgf.z0lsk)
                {
                    // The result is converted to bool, with the current visibility as the fallback
                    // argument. While loading, Visible is set directly; otherwise
                    // EditorSetVisibleExt is used, the control is told through z0kdk, and a page
                    // refresh is requested when the target's content element has z0zsk set.
                    bool visible = (bool)z0ZzZzibj.z0zfk(value, typeof(bool), target.Visible);
                    if (loading)
                    {
                        target.Visible = visible;
                    }
                    else
                    {
                        target.EditorSetVisibleExt(visible, false, false);
                        if (document.WriterControl != null)
                        {
                            RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs args = new RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs(
                                document.WriterControl, document, element, target, propertyName);
                            document.WriterControl.z0kdk(args);
                        }
                        if (target.ContentElement.z0zsk)
                        {
                            needRefreshPages = true;
                        }
                    }
                }
                else if (propertyName == z0ZzZzjgf.z0kdk)
                {
                    // The text property applies only to containers. The value becomes text through
                    // Convert.ToString, so a null result gives an empty string.
                    if (target is RenraNia.Writer.Dom.XTextContainerElement)
                    {
                        string text = System.Convert.ToString(value);
                        RenraNia.Writer.Dom.XTextContainerElement container = (RenraNia.Writer.Dom.XTextContainerElement)target;
                        // Loading uses the fast setter without notifying the control; otherwise
                        // the editor setter is used and the control is notified. FixDomState runs
                        // in both cases.
                        if (loading)
                        {
                            container.SetInnerTextFast(text);
                            container.FixDomState();
                        }
                        else
                        {
                            container.SetEditorTextExt(text, RenraNia.Writer.Dom.DomAccessFlags.None, false, true);
                            container.FixDomState();
                            if (document.WriterControl != null)
                            {
                                RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs args = new RenraNia.Writer.WriterAfterExecuteEventExpressionEventArgs(
                                    document.WriterControl, document, element, target, propertyName);
                                document.WriterControl.z0kdk(args);
                            }
                        }
                    }
                }
            }
            // During loading nothing else happens: no position restore and no page or caret
            // refresh.
            if (loading)
            {
                return false;
            }
            // The recorded element is looked up again. When its index changed and it is still in
            // the content, content.Content.z0kdk receives the new index and 0. Example: an element
            // at index 10 that moved to 12 gives z0kdk(12, 0), while an element no longer found
            // (index -1) is left alone.
            if (currentElement != null)
            {
                // 恢复当前元素位置
                int index = content.Content.IndexOf(currentElement);
                if (index != currentIndex && index >= 0)
                {
                    content.Content.z0kdk(index, 0);
                }
            }
            // After a visibility change on a relevant content element, pages are recomputed, and
            // when the control is available its pages, caret and the document view are updated.
            // Without one, only the caret is updated when the control exists.
            if (needRefreshPages)
            {
                GetDocument().RefreshPages();
                if (GetDocument().z0srk_jiejie20250110151206() != null)
                {
                    GetDocument().z0srk_jiejie20250110151206().UpdatePages();
                    GetDocument().z0srk_jiejie20250110151206().UpdateTextCaret();
                    ((RenraNia.Writer.Dom.XTextElement)GetDocument()).z0rdk().Invalidate();
                }
            }
            else
            {
                if (GetDocument().z0srk_jiejie20250110151206() != null)
                {
                    GetDocument().z0srk_jiejie20250110151206().UpdateTextCaret();
                }
            }
            return false;
        }

        /// <summary>
        /// 调整字符串中变量引用的层级编号
        /// </summary>
        /// <param name="text">输入字符串</param>
        /// <param name="startLevel">起始层级</param>
        /// <param name="offset">层级偏移量</param>
        /// <param name="scopeName">替换范围名称，为空则不限制</param>
        /// <returns>输出字符串</returns>
        internal string z0ldk(string text, int startLevel, int offset, string scopeName)
        {
            // Shifts the level numbers of variable references in an expression by offset, for
            // references that reach startLevel. With scopeName set, only references whose z0hdk()
            // matches it ignoring case are touched. It parses without the cache and returns the
            // original string when nothing changed, which callers detect with string equality.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            bool changed = false;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string[] parts = RenraNia.Common.VariableString.AnalyseVariableString(text, z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak);
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == 0)
                {
                    builder.Append(parts[i]);
                    continue;
                }
                string part = parts[i];
                // Parts that z0ZzZzdoj.z0hdk doesn't accept are re-wrapped in the delimiter
                // constants unchanged.
                if (z0ZzZzdoj.z0hdk(part) == false)
                {
                    builder.Append(z0ZzZzoxg.z0eqk + part + z0ZzZzpjf.z0cak);
                    continue;
                }
                z0ZzZzdoj reference = new z0ZzZzdoj(part);
                if (string.IsNullOrEmpty(scopeName) == false)
                {
                    if (string.Compare(reference.z0hdk(), scopeName, true) != 0)
                    {
                        builder.Append(z0ZzZzoxg.z0eqk + part + z0ZzZzpjf.z0cak);
                        continue;
                    }
                }
                // z0jdk()+z0fdk()-1 must reach startLevel. Example with offset 1 and startLevel 2:
                // z0jdk() 3 and z0fdk() 2 give 4 >= 2, and 3-1 = 2 >= 2, so z0jdk() becomes 4.
                // With z0jdk() 2, 2-1 = 1 < 2, so z0ldk() grows by 1 instead.
                if (reference.z0jdk() + reference.z0fdk() - 1 >= startLevel)
                {
                    if (offset > 0)
                    {
                        if (reference.z0jdk() - 1 >= startLevel)
                        {
                            reference.z0hdk(reference.z0jdk() + offset);
                        }
                        else
                        {
                            reference.z0zfk(reference.z0ldk() + offset);
                        }
                        changed = true;
                    }
                    else
                    {
                        // For a zero or negative offset, the first value shifts only when
                        // z0jdk()-1 is strictly greater than startLevel; otherwise a positive
                        // z0ldk() shifts. Example with offset -1 and startLevel 2: z0jdk() 4
                        // becomes 3, while z0jdk() 3 stays and a positive z0ldk() drops by 1.
                        if (reference.z0jdk() - 1 > startLevel)
                        {
                            reference.z0hdk(reference.z0jdk() + offset);
                            changed = true;
                        }
                        else if (reference.z0ldk() > 0)
                        {
                            reference.z0zfk(reference.z0ldk() + offset);
                            changed = true;
                        }
                    }
                }
                // Every accepted reference is rebuilt from z0ZzZzdoj's string form, changed or
                // not, but the rebuilt text is returned only when something changed.
                builder.Append(z0ZzZzoxg.z0eqk + reference.z0gdk_jiejie20250110151206() + z0ZzZzpjf.z0cak);
            }
            if (changed)
            {
                return builder.ToString();
            }
            return text;
        }
        /// <summary>
        /// 调整字符串中变量引用的层级编号
        /// </summary>
        /// <param name="text">输入字符串</param>
        /// <param name="startLevel">起始层级</param>
        /// <param name="offset">层级偏移量</param>
        /// <param name="scopeName">替换范围名称，为空则不限制</param>
        /// <returns>输出字符串</returns>
        internal string z0kdk (string text, int startLevel, int offset, string scopeName)
        {
            // Same rewrite as z0ldk(string, int, int, string), except that EnsureInitialized runs
            // first and parsing goes through the z0hdk(text) cache. The reference is also read
            // through z0zfk() and z0fdk(), with z0ldk and z0kdk as the setters.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            EnsureInitialized();
            bool changed = false;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            string[] parts = z0hdk(text);
            bool hasScope = string.IsNullOrEmpty(scopeName) == false;
            for (int i = 0; i < parts.Length; i++)
            {
                if (i % 2 == 0)
                {
                    builder.Append(parts[i]);
                    continue;
                }
                else
                {
                    string part = parts[i];
                    if (z0ZzZzdoj.z0hdk(part) == false)
                    {
                        builder.Append(z0ZzZzoxg.z0eqk + part + z0ZzZzpjf.z0cak);
                        continue;
                    }
                    z0ZzZzdoj reference = new z0ZzZzdoj(part);
                    if (hasScope)
                    {
                        if (string.Compare(reference.z0hdk(), scopeName, true) != 0)
                        {
                            builder.Append(z0ZzZzoxg.z0eqk + part + z0ZzZzpjf.z0cak);
                            continue;
                        }
                    }
                    // Example with offset 2 and startLevel 1: z0zfk() 1 and z0fdk() 3 give 3 >= 1;
                    // 1-1 = 0 < 1, so z0fdk() becomes 5 through z0kdk.
                    if (reference.z0zfk() + reference.z0fdk() - 1 >= startLevel)
                    {
                        if (offset > 0)
                        {
                            if (reference.z0zfk() - 1 >= startLevel)
                            {
                                reference.z0ldk(reference.z0zfk() + offset);
                            }
                            else
                            {
                                reference.z0kdk(reference.z0fdk() + offset);
                            }
                            changed = true;
                        }
                        else
                        {
                            // For a zero or negative offset, z0zfk() shifts only when z0zfk()-1 is
                            // greater than startLevel; otherwise z0fdk() shifts while it is above
                            // 0.
                            if (reference.z0zfk() - 1 > startLevel)
                            {
                                reference.z0ldk(reference.z0zfk() + offset);
                                changed = true;
                            }
                            else if (reference.z0fdk() > 0)
                            {
                                reference.z0kdk(reference.z0fdk() + offset);
                                changed = true;
                            }
                        }
                    }
                    builder.Append(z0ZzZzoxg.z0eqk + reference.z0gdk_jiejie20250110151206() + z0ZzZzpjf.z0cak);
                }
            }
            if (changed)
            {
                return builder.ToString();
            }
            return text;
        }

        /// <summary>
        /// Adjusts the cell expressions in the whole document without the parse cache, with undo
        /// logging requested.
        /// </summary>
        public int z0ldk(RenraNia.Writer.Dom.XTextDocument doc, RenraNia.Writer.Dom.XTextTableElement table, int startLevel, int offset)
        {
            return UpdateTableCellExpressions(doc, table, startLevel, offset, false, true);
        }

        /// <summary>
        /// Same adjustment using the cached parser, which caches only during a z0ldk(z0wbk) run and
        /// parses directly otherwise.
        /// </summary>
        public int z0kdk(RenraNia.Writer.Dom.XTextDocument doc, RenraNia.Writer.Dom.XTextTableElement table, int startLevel, int offset)
        {
            return UpdateTableCellExpressions(doc, table, startLevel, offset, true, true);
        }

        #region VariableString
        /// <summary>
        /// 调整文档中所有表格单元格值表达式中的变量引用
        /// </summary>
        /// <returns>修改的单元格数量</returns>
        private int UpdateTableCellExpressions(RenraNia.Writer.Dom.XTextDocument doc, RenraNia.Writer.Dom.XTextTableElement table, int startLevel, int offset, bool useCache, bool logUndo)
        {
            // Walks every table in doc, not just the given one, and rewrites the ValueExpression
            // of each visible cell. In the given table, every reference is shifted with no scope
            // filter. In any other table, only references whose scope matches that table's own
            // description text are shifted.
            EnsureInitialized();
            int count = 0;
            RenraNia.Writer.Dom.XTextElementList tables = doc.GetElementsByType(typeof(RenraNia.Writer.Dom.XTextTableElement));
            string newExpression = null;
            string 外层元素描述 = null;
            foreach (RenraNia.Writer.Dom.XTextElement element in tables)
            {
                RenraNia.Writer.Dom.XTextTableElement t = (RenraNia.Writer.Dom.XTextTableElement)element;
                外层元素描述 = null;
                if (t != table)
                {
                    外层元素描述 = ((RenraNia.Writer.Dom.XTextElement)t).z0mdk();
                    if (string.IsNullOrEmpty(外层元素描述))
                    {
                        // A table without a description gets the z0ZzZzigf.z0qak prefix followed
                        // by its 1-based position in tables; for example, the third table found
                        // gets the prefix followed by 3.
                        外层元素描述 = z0ZzZzigf.z0qak + System.Convert.ToString(tables.IndexOf(t) + 1);
                    }
                }
                foreach (RenraNia.Writer.Dom.XTextElement cellElement in t.VisibleCells)
                {
                    RenraNia.Writer.Dom.XTextTableCellElement c = (RenraNia.Writer.Dom.XTextTableCellElement)cellElement;
                    if (string.IsNullOrEmpty(c.ValueExpression ))
                    {
                        continue;
                    }
                    newExpression = null;
                    if (useCache)
                    {
                        newExpression = z0kdk(c.ValueExpression , startLevel, offset, 外层元素描述);
                    }
                    else
                    {
                        newExpression = z0ldk(c.ValueExpression , startLevel, offset, 外层元素描述);
                    }
                    // String equality detects an unchanged expression, because both rewrite
                    // methods return the input text when nothing changed.
                    if (newExpression == c.ValueExpression)
                    {
                        continue;
                    }
                    // Undo entries are added only for cells outside the given table, and only when
                    // the document can log undo; cells of the given table change without an undo
                    // entry.
                    if (object.ReferenceEquals(t, table) == false)
                    {
                        if (logUndo && doc.CanLogUndo)
                        {
                            doc.z0kek().AddProperty(z0ZzZzyhf.z0wsk, c.ValueExpression, newExpression, c);
                        }
                    }
                    c.ValueExpression = newExpression;
                    // The count is per changed cell, so a cell with several shifted references
                    // still adds 1.
                    count++;
                }
            }
            return count;
        }

        #endregion
    }
}
