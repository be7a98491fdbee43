/*
 * Finds the field of a type that carries an attribute whose ToString text equals a computed key,
 * keeps it in a per-type cache, and gets or sets its value through the wrappers. z0zfk(object) is
 * a loop over steps in which Dispatch turns a selector from z0ZzZzmvg into the next step. Here a
 * non-Type argument is replaced by its runtime type inside Prepare and the key is computed in
 * CheckCache. A match is cached and returned from Dispatch itself when the selector is 7.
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
    public abstract class z0ZzZzftg
    {
        private enum Step
        {
            Dispatch,
            Prepare,
            CheckCache,
            ScanFields,
            CheckField,
            ReadField,
            ResetAttribute,
            CheckAttribute,
            InspectAttribute,
            CompareAttribute,
            NextAttribute
        }

        /// <summary>
        /// Maps each resolved Type to the FieldInfo chosen for it; it is static, created on first
        /// use, and holds only successful lookups.
        /// </summary>
        private static Dictionary<object, object> fieldCache;
        /// <summary>
        /// Sets p1 on the field found for p0, with a null target when p0 is a Type, so a static
        /// field, and on p0 itself otherwise; no field found means no write.
        /// </summary>
        [DebuggerHidden()]
        public static void z0zfk(object p0, object p1)
        {
            ((FieldInfo)z0zfk(p0))?.SetValue(p0 is Type ? null : p0, p1);
        }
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
                            case 6:
                            case 13:
                                step = Step.CheckCache;
                                break;
                            case 2:
                            case 11:
                                step = Step.ResetAttribute;
                                break;
                            case 3:
                            case 12:
                            case 15:
                                step = Step.CheckField;
                                break;
                            case 4:
                            case 8:
                                step = Step.CompareAttribute;
                                break;
                            case 5:
                            case 9:
                                step = Step.Prepare;
                                break;
                            case 7:
                                // Reached when the selector is 7, as it can be after
                                // CompareAttribute matched and set it from z0faj; the field is
                                // cached under the resolved type before it is returned.
                                fieldCache[p0] = field;
                                return field;
                            default:
                                step = Step.ScanFields;
                                break;
                        }
                        break;
                    case Step.Prepare:
                        seed = 22968;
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
                            // A null p0 throws NullReferenceException here; any other object
                            // becomes its class, so all instances share one cache entry.
                            p0 = p0.GetType();
                            selector = z0ZzZzmvg.z0rvk;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.CheckCache:
                        factor = -30576;
                        if (fieldCache.ContainsKey(p0))
                        {
                            return fieldCache[p0];
                        }
                        // key is the decimal text of seed after this truncating division; each
                        // attribute that passes the name test is compared with this one string.
                        seed = (seed - factor) / 3;
                        key = seed.ToString();
                        selector = z0ZzZzmvg.z0gsk;
                        step = Step.Dispatch;
                        break;
                    case Step.ScanFields:
                        factor = seed * seed + factor;
                        // The cast needs p0 to hold a Type, which Prepare provides on both of its
                        // routes; the flags from z0ZzZzmvg.z0iak decide which fields are listed.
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
                            // Nothing is cached for a miss, so the next call for this type scans
                            // again; an empty field array ends here on the first test.
                            return null;
                        }
                        break;
                    case Step.ReadField:
                        field = fields[fieldIndex];
                        // attributeIndex is not reset here; ResetAttribute zeroes it on selectors
                        // 2 and 11, otherwise a new field's loop would start where the last one
                        // stopped.
                        attributes = Attribute.GetCustomAttributes(field);
                        selector = z0ZzZzmvg.z0vxk;
                        step = Step.Dispatch;
                        break;
                    case Step.ResetAttribute:
                        attributeIndex = 0;
                        step = Step.CheckAttribute;
                        break;
                    case Step.CheckAttribute:
                        if (attributeIndex < attributes.Length)
                        {
                            step = Step.InspectAttribute;
                        }
                        else
                        {
                            fieldIndex++;
                            selector = z0ZzZzmvg.z0kqk_caldavel20250110151206;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.InspectAttribute:
                        attribute = attributes[attributeIndex];
                        attributeName = attribute.GetType().Name;
                        if (attributeName != null && attributeName.Length > 1)
                        {
                            selector = z0ZzZzmvg.z0owj;
                            step = Step.Dispatch;
                        }
                        else
                        {
                            step = Step.NextAttribute;
                        }
                        break;
                    case Step.CompareAttribute:
                        seed *= factor;
                        step = Step.NextAttribute;
                        // The length test in InspectAttribute keeps attributeName[1] in range; an
                        // attribute type such as z0ZzZzgtg has '0' at index 1, so its ToString
                        // text is compared with key, while a letter there passes the attribute
                        // over.
                        if (char.IsDigit(attributeName[1]))
                        {
                            seed = seed * seed + factor;
                            if (attribute.ToString() == key)
                            {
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
        /// Reads the value of the field found for p0, from the static field when p0 is a Type and
        /// from p0 otherwise, returning null when no field matched.
        /// </summary>
        [DebuggerHidden()]
        public static object z0ldk(object p0)
        {
            return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
        }
    }
}
