/*
 * Maps element types to event templates. It is a Dictionary keyed by Type, so each type holds at
 * most one template, and a new assignment replaces the old one. Type names go through
 * ControlHelper.GetControlType before any set, remove, test or lookup. Lookup by type gathers the
 * template of every key type that the queried type can be assigned to. So a template registered
 * for a base type also applies to all of its derived types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using System.ComponentModel.Design.Serialization;
using Microsoft.VisualBasic;
using RenraNia.ComInterfaces;
using RenraNia.Writer.Controls;
using Microsoft.CSharp;

namespace RenraNia.Writer
{
	/// <summary>
	/// 元素事件模板的映射表
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [ComClass("291E3C96-4AEF-4912-A75C-035DC00A4571", "A06FC173-15D6-4EDF-AAC1-3373216F41E3")]
	[ComDefaultInterface(typeof(IElementEventTemlateMap))]
	[ComVisible(true)]
	[Guid("291E3C96-4AEF-4912-A75C-035DC00A4571")]
    public class ElementEventTemlateMap
        : Dictionary<Type, ElementEventTemplate>, RenraNia.ComInterfaces.IElementEventTemlateMap
	{
        public void SetEventTemplatesByTypeName(string typeName, ElementEventTemplate eet)
        {
            // Type names resolve to element types (types deriving from XTextElement) only.
            Type controlType = ControlHelper.GetControlType(typeName, typeof(XTextElement));
            if (controlType != null)
            {
                // A null template removes the entry, and a name that does not resolve is ignored
                // without any error.
                if (eet == null)
                {
                    if (this.ContainsKey(controlType))
                    {
                        this.Remove(controlType);
                    }
                }
                else
                {
                    this[controlType] = eet;
                }
            }
        }
        /// <summary>
		/// 获得特定元素类型对应的所有事件模板
		/// </summary>
		/// <param name="elementType">元素类型</param>
		/// <returns>模板数组</returns>
		public ElementEventTemplateList GetEventTemplates(Type elementType)
		{
            if (elementType == null)
                throw new ArgumentNullException("controlType");
			ElementEventTemplateList list1 = new ElementEventTemplateList();
			// For a key type K and a subclass D that both have templates, querying D returns both,
			// while querying K returns only K's template; the list follows the dictionary's key
			// order.
			foreach ( Type type1 in this.Keys)
			{
				if (type1.IsAssignableFrom(elementType))
				{
					list1.Add(this[type1]);
				}
			}
			return list1;
		}

        public ElementEventTemlateMap()
        {
        }

        public bool ContainsByTypeName(string typeName)
        {
            Type controlType = ControlHelper.GetControlType(typeName, typeof(XTextElement));
            // A name that does not resolve counts as not contained.
            if (controlType != null)
            {
                return this.ContainsKey(controlType);
            }
            else
            {
                return false;
            }
        }

        public ElementEventTemplateList GetEventTemplatesByTypeName(string elementTypeName )
        {
            Type controlType = ControlHelper.GetControlType(elementTypeName, typeof(XTextElement));
            // A name that does not resolve gives null, while a resolved type with no matching
            // templates gives an empty list.
            if (controlType != null)
            {
                return this.GetEventTemplates(controlType);
            }
            else
            {
                return null;
            }

        }
	}
}
