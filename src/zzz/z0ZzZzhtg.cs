/*
 * Looks up, caches and reads or writes the field of a type marked by an attribute whose ToString
 * text equals a key computed during the search. The lookup method loops over steps: Prepare turns
 * an instance into its runtime type, CheckCache returns a cached FieldInfo or computes the key,
 * and the scan walks each field's attributes. A match is stored in fieldCache inside
 * CompareAttribute. Dispatch itself returns the field on selector 7 or null on 8, 12 or 13.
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
    public abstract class z0ZzZzhtg
    {
        private enum Step
        {
            Dispatch,
            Prepare,
            CheckCache,
            ScanFields,
            CheckField,
            ReadField,
            CheckAttribute,
            InspectAttribute,
            CompareAttribute,
            NextAttribute
        }

        /// <summary>
        /// Static map from resolved Type to FieldInfo, created in Prepare on first use; a type with
        /// no match gets no entry, so it is searched again on each call.
        /// </summary>
        private static Dictionary<object, object> fieldCache;
        /// <summary>
        /// Writes p1 through the field found for p0, addressing it as static with a null target
        /// when p0 is a Type and on p0 otherwise, and does nothing when no field is found.
        /// </summary>
        [DebuggerHidden()]
        public static void z0zfk_caldavel20250110151206(object p0, object p1)
        {
            ((FieldInfo)z0zfk_caldavel20250110151206(p0))?.SetValue(p0 is Type ? null : p0, p1);
        }
        [DebuggerHidden()]
        public static object z0zfk_caldavel20250110151206(object p0)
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
            int selector = z0ZzZzmvg.z0qrk;
            Step step = Step.Dispatch;
            while (true)
            {
                switch (step)
                {
                    case Step.Dispatch:
                        switch (selector)
                        {
                            case 0:
                            case 3:
                            case 11:
                                step = Step.CheckAttribute;
                                break;
                            case 2:
                            case 6:
                                step = Step.CheckCache;
                                break;
                            case 4:
                                step = Step.CompareAttribute;
                                break;
                            case 5:
                            case 9:
                                step = Step.Prepare;
                                break;
                            case 7:
                                return field;
                            case 8:
                            case 12:
                            case 13:
                                return null;
                            default:
                                step = Step.ScanFields;
                                break;
                        }
                        break;
                    case Step.Prepare:
                        seed = 97959;
                        if (fieldCache == null)
                        {
                            fieldCache = new Dictionary<object, object>();
                        }
                        if (p0 is Type)
                        {
                            step = Step.CheckCache;
                        }
                        else
                        {
                            // Turns an instance into its class, so every instance shares one cache
                            // entry; a null p0 throws NullReferenceException here.
                            p0 = p0.GetType();
                            selector = z0ZzZzmvg.z0rvk;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.CheckCache:
                        factor = -44487;
                        if (fieldCache.ContainsKey(p0))
                        {
                            return fieldCache[p0];
                        }
                        // Division truncates toward zero; key, the decimal text of the resulting
                        // seed, is what each qualifying attribute's ToString must equal.
                        seed = (seed - factor) / 3;
                        key = seed.ToString();
                        selector = z0ZzZzmvg.z0gsk;
                        step = Step.Dispatch;
                        break;
                    case Step.ScanFields:
                        factor = seed * seed + factor;
                        fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
                        fieldIndex = 0;
                        step = Step.CheckField;
                        break;
                    case Step.CheckField:
                        if (fieldIndex < fields.Length)
                        {
                            step = Step.ReadField;
                        }
                        else
                        {
                            // Past the last field, control goes back to Dispatch rather than
                            // returning; null comes back only if the selector is 8, 12 or 13.
                            selector = z0ZzZzmvg.z0kqk_caldavel20250110151206;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.ReadField:
                        field = fields[fieldIndex];
                        attributes = Attribute.GetCustomAttributes(field);
                        // Resetting attributeIndex together with loading the attributes makes each
                        // field's loop start at its first attribute; once CheckAttribute runs, an
                        // empty array moves on to the next field.
                        attributeIndex = 0;
                        selector = z0ZzZzmvg.z0vxk;
                        step = Step.Dispatch;
                        break;
                    case Step.CheckAttribute:
                        if (attributeIndex < attributes.Length)
                        {
                            step = Step.InspectAttribute;
                        }
                        else
                        {
                            fieldIndex++;
                            step = Step.CheckField;
                        }
                        break;
                    case Step.InspectAttribute:
                        attribute = attributes[attributeIndex];
                        attributeName = attribute.GetType().Name;
                        // Names shorter than two characters are skipped, which keeps
                        // attributeName[1] in CompareAttribute in range; a name such as z0ZzZzitg
                        // has '0' at index 1 and so passes the digit test there.
                        if (attributeName != null && attributeName.Length > 1)
                        {
                            seed *= factor;
                            selector = z0ZzZzmvg.z0owj;
                            step = Step.Dispatch;
                        }
                        else
                        {
                            step = Step.NextAttribute;
                        }
                        break;
                    case Step.CompareAttribute:
                        step = Step.NextAttribute;
                        if (char.IsDigit(attributeName[1]))
                        {
                            seed = seed * seed + factor;
                            if (attribute.ToString() == key)
                            {
                                // The cache entry is written before Dispatch decides, from
                                // selector z0faj, whether to return; if the search went on, a
                                // later match for the same type would replace it.
                                fieldCache[p0] = field;
                                selector = z0ZzZzmvg.z0faj;
                                step = Step.Dispatch;
                            }
                        }
                        break;
                    case Step.NextAttribute:
                        attributeIndex++;
                        step = Step.CheckAttribute;
                        break;
                }
            }
        }
        /// <summary>
        /// Reads the field found for p0, static for a Type argument and from p0 otherwise, and
        /// gives null when no field matched.
        /// </summary>
        [DebuggerHidden()]
        public static object z0ldk(object p0)
        {
            return ((FieldInfo)z0zfk_caldavel20250110151206(p0))?.GetValue(p0 is Type ? null : p0);
        }
    }
}
