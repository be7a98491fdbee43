/*
 * Finds which input fields form a linked drop-down chain with a given field, and fills a field's
 * runtime list items. UpdateLinkTargets and UpdateLinkListItems are the entry points. Depending on
 * disableJavaScriptLink, they work either on the field alone or on the chain built by
 * GetLinkElements and its next member. CoreHandleGetLinkListItems first raises the document's
 * event, then, when needed, asks the enabled link list provider, and finally stores the items and
 * may select the first one. One GetLinkListItemsEventArgs instance carries the parent, the current
 * element and the items through every stage.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// 处理数据绑定联动下拉列表的内部类型
    /// </summary>
    internal class LinkListHelper
    {
        /// <summary>
        /// Builds the ordered chain that contains element. Candidates are all input fields whose
        /// LinkListBinding gives the same z0ldk() value, taken in the order GetElementsByType
        /// returns them. The method returns null when element has no binding, when that value is
        /// null or empty, or when element is not among the candidates.
        /// </summary>
        private RenraNia.Writer.Dom.XTextElementList GetLinkElements(RenraNia.Writer.Dom.XTextInputFieldElement element)
        {
            if (element == null || element.LinkListBinding == null || string.IsNullOrEmpty(element.LinkListBinding.z0ldk()))
            {
                return null;
            }
            RenraNia.Writer.Dom.XTextElementList effectElements = new RenraNia.Writer.Dom.XTextElementList();
            RenraNia.Writer.Dom.XTextDocumentContentElement doc = element.DocumentContentElement;
            RenraNia.Writer.Dom.XTextElementList bindingElements = new RenraNia.Writer.Dom.XTextElementList();
            RenraNia.Writer.Dom.XTextElementList elements = doc.GetElementsByType(typeof(RenraNia.Writer.Dom.XTextInputFieldElement));
            foreach (RenraNia.Writer.Dom.XTextInputFieldElement item in elements)
            {
                if (item.LinkListBinding != null && item.LinkListBinding.z0ldk() == element.LinkListBinding.z0ldk())
                {
                    bindingElements.Add(item);
                }
            }
            if (!bindingElements.Contains(element))
            {
                return null;
            }
            XTextInputFieldElement current = element;
            // 向前查找联动序列的起始元素
            while (current.LinkListBinding.z0kdk() == false)
            {
                bool found = false;
                foreach (XTextInputFieldElement item in bindingElements)
                {
                    if (item.LinkListBinding.z0zfk() == 1
                        && item.LinkListBinding.NextTargetID == ((RenraNia.Writer.Dom.XTextElement)current).z0mdk())
                    {
                        // Each predecessor is put at the front of the chain and removed from the
                        // candidates, so it cannot be picked twice.
                        effectElements.Insert(0, item);
                        current = item;
                        found = true;
                        bindingElements.Remove(item);
                        // The break restarts the search from the new current element after the
                        // removal.
                        break;
                    }
                    if (item.LinkListBinding.z0zfk() == 0
                        && bindingElements.IndexOf(item) == bindingElements.IndexOf(current) - 1)
                    {
                        effectElements.Insert(0, item);
                        current = item;
                        found = true;
                        bindingElements.Remove(item);
                        break;
                    }
                }
                // When no predecessor matches, the chain starts at the last one found.
                if (found == false)
                {
                    break;
                }
            }
            // element goes after all its predecessors. The forward walk then adds successors until
            // it reaches a field whose z0zfk() is 2.
            effectElements.Add(element);
            current = element;
            // 向后查找联动目标元素
            while (current.LinkListBinding.z0zfk() != 2)
            {
                // With z0zfk() equal to 0, the next field is taken in candidate order. With 1, the
                // walk jumps to the candidate whose z0mdk() equals NextTargetID.
                if (current.LinkListBinding.z0zfk() == 0)
                {
                    XTextInputFieldElement next = (XTextInputFieldElement)bindingElements.GetNextElement(current);
                    if (next == null)
                    {
                        // When there is no successor, the chain found so far is returned.
                        break;
                    }
                    current = next;
                    effectElements.Add(current);
                }
                else if (current.LinkListBinding.z0zfk() == 1)
                {
                    bool found = false;
                    foreach (XTextInputFieldElement item in bindingElements)
                    {
                        if (((RenraNia.Writer.Dom.XTextElement)item).z0mdk() == current.LinkListBinding.NextTargetID)
                        {
                            current = item;
                            effectElements.Add(current);
                            found = true;
                            bindingElements.Remove(item);
                            break;
                        }
                    }
                    if (found == false)
                    {
                        break;
                    }
                }
            }
            return effectElements;
        }
        private void CoreHandleGetLinkListItems(RenraNia.Writer.Dom.XTextInputFieldElement sourceElement, RenraNia.Writer.Dom.XTextInputFieldElement target, RenraNia.Writer.Data.GetLinkListItemsEventArgs args)
        {
            XTextDocument doc = sourceElement.OwnerDocument;
            #region 触发XTextDocument.ServerGetLinkListItems
            // The document's event object gets the first chance at the args. If it sets Cancel,
            // the target is left untouched.
            if (doc.z0srk_jiejie20250110151206() != null)
            {
                doc.z0srk_jiejie20250110151206().OnEventGetLinkListItems(args);
                if (args.Cancel)
                {
                    return;
                }
            }
            #endregion 触发XTextDocument.ServerGetLinkListItems

            #region 使用链接列表提供者获取候选项
            // The provider is asked only when the args are not Handled and z0isk() on Items
            // returns 0. It is chosen by the parent binding's z0ldk() value.
            if (args.Handled == false && args.Items.z0isk() == 0)
            {
                RenraNia.Writer.Data.LinkListProvider provider = doc.AppHost.LinkListProviders.GetEnabledProvider(args.ParentBinding.z0ldk());
                if (provider != null)
                {
                    provider.GetListItems(args);
                }
            }
            #endregion 使用链接列表提供者获取候选项

            #region 设置候选项
            // A provider can also cancel, which again skips every change to the target.
            if (args.Cancel)
            {
                return;
            }
            // FieldSettings and ListSource are created on demand, so the items always have a place
            // to go. Existing settings are kept, and only RuntimeItems is replaced.
            if (target.FieldSettings == null)
            {
                target.FieldSettings = new RenraNia.Writer.Dom.InputFieldSettings();
            }
            bool isNewField = target.FieldSettings.ListSource == null;
            if (isNewField)
            {
                target.FieldSettings.ListSource = new RenraNia.Writer.Data.ListSourceInfo();
            }
            target.FieldSettings.ListSource.RuntimeItems = args.Items;
            // When the current binding's AutoSetFirstItems is false, the list is replaced but the
            // field keeps its present value.
            if (args.CurrentBinding.AutoSetFirstItems == false)
            {
                return;
            }
            // Otherwise the first item becomes the value: z0rdk() if it is non-empty, else
            // z0wdk(). z0wdk() is also passed to z0ddk. An empty list clears InnerValue and passes
            // an empty string instead.
            if (args.Items.z0isk() > 0)
            {
                RenraNia.Writer.Data.ListItem item = args.Items[0];
                string tempValue = item.z0rdk();
                if (string.IsNullOrEmpty(tempValue))
                {
                    tempValue = item.z0wdk();
                }
                target.InnerValue = tempValue;
                ((RenraNia.Writer.Dom.XTextContainerElement)target).z0ddk(item.z0wdk());
            }
            else
            {
                target.InnerValue = null;
                ((RenraNia.Writer.Dom.XTextContainerElement)target).z0ddk(string.Empty);
            }
            #endregion 设置候选项
        }

        public LinkListHelper()
        { }
        /// <summary>
        /// 更新联动目标下拉框列表项
        /// </summary>
        /// <param name="element">数据源控件</param>
        /// <param name="disableJavaScriptLink">是否禁止使用JavaScript联动</param>
        public void UpdateLinkListItems(
              RenraNia.Writer.Dom.XTextInputFieldElement element,
              bool disableJavaScriptLink)
        {
            // Returns at once when z0ZzZzzaj.z0zfk(186) is false, before any argument is checked.
            if (z0ZzZzzaj.z0zfk(186) == false)
            {
                return;
            }
            if (element == null)
            {
                return;
            }
            if (element.LinkListBinding == null)
            {
                return;
            }
            // 获取链接目标控件序列
            // 如果元素与其他数据绑定元素构成联动，则获得联动序列
            // 否则序列中只包含一个元素

            RenraNia.Writer.Dom.XTextElementList effectElements;
            // In server mode the chain is element alone. Otherwise GetLinkElements may return
            // null, for example when element's binding value is empty, and the method then stops.
            if ( disableJavaScriptLink )
            {
                effectElements = new RenraNia.Writer.Dom.XTextElementList(element);
            }
            else
            {
                effectElements = this.GetLinkElements(element);
            }
            if (effectElements == null || effectElements.z0isk() == 0)
            {
                return;
            }
            // Here element is both parent and current, so the items go into element's own list
            // source.
            if (disableJavaScriptLink)
            {
                // 有服务器端触发XTextDocument.ServerGetLinkListItems事件获取候选项
                RenraNia.Writer.Data.GetLinkListItemsEventArgs args = new RenraNia.Writer.Data.GetLinkListItemsEventArgs();
                args.EffectElements = effectElements;
                args.ParentBinding = element.LinkListBinding;
                args.ParentElement = element;
                args.ParentValue = ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).InnerValue;
                args.CurrentElement = element;
                args.CurrentBinding = element.LinkListBinding;
                CoreHandleGetLinkListItems(element, element, args);
                return;
            }
            // Only the chain member that GetNextElement returns after element is updated, with
            // element's InnerValue as the parent value. When it returns null, nothing changes.
            XTextInputFieldElement target = (XTextInputFieldElement)effectElements.GetNextElement(element); 
            if (target != null)
            {
                // 更新链接目标内容控件
                RenraNia.Writer.Data.GetLinkListItemsEventArgs args2 = new RenraNia.Writer.Data.GetLinkListItemsEventArgs();
                args2.EffectElements = effectElements;
                args2.ParentBinding = element.LinkListBinding;
                args2.ParentElement = element;
                args2.ParentValue = ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).InnerValue;
                args2.CurrentElement = target;
                args2.CurrentBinding = target.LinkListBinding;
                CoreHandleGetLinkListItems(element, target, args2);
            }
        }
        /// <summary>
        /// 更新联动目标下拉框列表项
        /// 检查指定元素是否具有联动目标控件，如果有则更新联动目标控件内容。
        /// </summary>
        /// <param name="element">数据源控件</param>
        public void UpdateLinkTargets(RenraNia.Writer.Dom.XTextInputFieldElement element)
        {
            if (element == null)
            {
                return;
            }
            if (element.LinkListBinding == null)
            {
                return;
            }
            // Only fields whose binding's z0kdk() is true go on. These are the fields where the
            // backward walk in GetLinkElements stops. The update then runs in server mode on
            // element alone.
            if (element.LinkListBinding.z0kdk() == false)
            {
                return;
            }
            UpdateLinkListItems(element, true);
        }
    }
}
