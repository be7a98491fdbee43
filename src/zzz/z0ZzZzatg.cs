/*
 * Finds one field of a type by a custom attribute on it whose ToString text equals a key computed
 * during the search, caches the FieldInfo per type, and gets or sets that field. The one-argument
 * z0zfk loops over a step variable: a step either names the next step itself or sets a selector
 * from z0ZzZzmvg and returns to Dispatch, which maps that number to a step. Along that route the
 * type is resolved and fieldCache is consulted. The fields and their attributes are then walked
 * until a match is cached and returned or the fields run out and null is returned.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;

namespace zzz
{
   [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
    [System.Runtime.InteropServices.ComVisible(false)]
   public abstract class z0ZzZzatg
    {
        private enum Step
        {
            Dispatch,
            Prepare,
            ResolveType,
            CheckCache,
            ScanFields,
            CheckField,
            ReadField,
            NextField,
            LoadAttributes,
            CheckAttribute,
            InspectAttribute,
            CompareAttribute,
            StoreField,
            NextAttribute
        }

        /// <summary>
        /// Maps a Type to the FieldInfo found for it and is shared by every call, created in
        /// Prepare on first use; only matches are stored, so a type whose fields never match is
        /// scanned again on each call.
        /// </summary>
        private static Dictionary<object, object> fieldCache;
        /// <summary>
        /// Writes p1 into the field found for p0: a Type argument writes with a null target, that
        /// is a static field, and any other object writes its own field; when the lookup returns
        /// null the null-conditional call writes nothing.
        /// </summary>
        [DebuggerHidden()]
        public static void z0zfk(object p0, object p1)
        {
            ((FieldInfo)z0zfk(p0))?.SetValue(p0 is Type ? null : p0, p1);
        }
        /// <summary>
        /// Which steps run, and in what order, rests on the selector values read from z0ZzZzmvg;
        /// the field and attribute steps read fields, attributes and key, so they depend on
        /// Prepare, CheckCache and ScanFields having run first.
        /// </summary>
        [DebuggerHidden()]
        public static object z0zfk(object p0)
        {
            int seed = 0, factor = 0;
            string key = null;
            FieldInfo[] fields = null;
            int fieldIndex = 0;
            FieldInfo field = null;
            Attribute[] attributes = null;
            int attributeIndex = 0;
            Attribute attribute = null;
            string attributeName = null;
            bool nameMatches = false, valueMatches = false;
            int selector = z0ZzZzmvg.z0gsk;
            Step step = Step.Dispatch;
            while (true)
            {
                switch (step)
                {
                    case Step.Dispatch:
                        switch (selector)
                        {
                            case 0:
                            case 2:
                            case 13:
                                step = Step.ScanFields;
                                break;
                            case 3:
                            case 11:
                                step = Step.LoadAttributes;
                                break;
                            case 4:
                            case 8:
                            case 9:
                                step = Step.ResolveType;
                                break;
                            case 5:
                            case 10:
                                step = Step.CompareAttribute;
                                break;
                            case 6:
                            case 7:
                            case 14:
                                step = Step.StoreField;
                                break;
                            case 12:
                                step = Step.NextField;
                                break;
                            default:
                                step = Step.Prepare;
                                break;
                        }
                        break;
                    case Step.Prepare:
                        seed = 109217;
                        if (fieldCache == null)
                        {
                            fieldCache = new Dictionary<object, object>();
                        }
                        // A Type is kept as it is; any other object goes back to Dispatch
                        // unchanged, and only ResolveType, reached by selectors 4, 8 or 9, turns
                        // it into its runtime type.
                        if (p0 is Type)
                        {
                            step = Step.CheckCache;
                        }
                        else
                        {
                            selector = z0ZzZzmvg.z0jqj;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.StoreField:
                        if (valueMatches)
                        {
                            fieldCache[p0] = field;
                            return field;
                        }
                        step = Step.NextAttribute;
                        break;
                    case Step.NextAttribute:
                        attributeIndex++;
                        step = Step.CheckAttribute;
                        break;
                    case Step.CheckAttribute:
                        if (attributeIndex < attributes.Length)
                        {
                            step = Step.InspectAttribute;
                        }
                        else
                        {
                            selector = z0ZzZzmvg.z0kqk_caldavel20250110151206;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.ResolveType:
                        // This belongs to the non-Type route only: GetType on a value that is
                        // already a Type would give the class of the reflection object, not the
                        // type it describes. A null p0 reaching here throws
                        // NullReferenceException.
                        p0 = p0.GetType();
                        step = Step.CheckCache;
                        break;
                    case Step.CheckCache:
                        factor = 24365;
                        if (fieldCache.ContainsKey(p0))
                        {
                            return fieldCache[p0];
                        }
                        seed = (seed - factor) / 3;
                        selector = z0ZzZzmvg.z0bjj;
                        step = Step.Dispatch;
                        break;
                    case Step.CompareAttribute:
                        step = Step.NextAttribute;
                        // The length test in InspectAttribute keeps attributeName[1] in range; a
                        // type name such as z0ZzZzdtg has '0' at index 1, so its ToString is
                        // compared, while a name with a letter there is passed over.
                        if (nameMatches)
                        {
                            seed *= factor;
                            if (char.IsDigit(attributeName[1]))
                            {
                                seed = seed * seed + factor;
                                valueMatches = attribute.ToString() == key;
                                selector = z0ZzZzmvg.z0faj;
                                step = Step.Dispatch;
                            }
                        }
                        break;
                    case Step.LoadAttributes:
                        attributes = Attribute.GetCustomAttributes(field);
                        attributeIndex = 0;
                        step = Step.CheckAttribute;
                        break;
                    case Step.InspectAttribute:
                        attribute = attributes[attributeIndex];
                        attributeName = attribute.GetType().Name;
                        nameMatches = attributeName != null && attributeName.Length > 1;
                        selector = z0ZzZzmvg.z0vaj;
                        step = Step.Dispatch;
                        break;
                    case Step.NextField:
                        fieldIndex++;
                        step = Step.CheckField;
                        break;
                    case Step.CheckField:
                        // With three fields, indices 0, 1 and 2 are read and index 3 ends the
                        // search with null; an empty field array returns null on the first test.
                        if (fieldIndex < fields.Length)
                        {
                            step = Step.ReadField;
                        }
                        else
                        {
                            return null;
                        }
                        break;
                    case Step.ScanFields:
                        key = seed.ToString();
                        factor = seed * seed + factor;
                        // The cast throws InvalidCastException unless p0 holds a Type by now; the
                        // binding flags come from z0ZzZzmvg.z0iak, which therefore decides whether
                        // static, instance or non-public fields are searched.
                        fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
                        fieldIndex = 0;
                        step = Step.CheckField;
                        break;
                    case Step.ReadField:
                        field = fields[fieldIndex];
                        selector = z0ZzZzmvg.z0vxk;
                        step = Step.Dispatch;
                        break;
                }
            }
        }
        /// <summary>
        /// Returns the value of the field found for p0, from the static field for a Type argument
        /// or from p0's own field otherwise, and null when no field matched.
        /// </summary>
        [DebuggerHidden()]
        public static object z0ldk(object p0)
        {
            return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
        }
    }
}
