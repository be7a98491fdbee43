/*
 * Locates the field of a type marked by an attribute whose ToString text equals a computed key,
 * caches it per type, and reads or writes it. In the one-argument z0zfk a loop runs named steps,
 * and Dispatch maps selector values from z0ZzZzmvg to steps. CheckCache computes both key and
 * factor, and ReadField loads a field's attributes and starts their loop directly. CheckName
 * filters attribute type names before CompareAttribute caches and returns a field whose attribute
 * text equals key.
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
    public abstract class z0ZzZzstg
    {
        private enum Step
        {
            Dispatch,
            Prepare,
            CheckCache,
            ScanFields,
            CheckField,
            ReadField,
            NextField,
            CheckAttribute,
            InspectAttribute,
            CheckName,
            CompareAttribute,
            NextAttribute
        }

        /// <summary>
        /// Static Type-to-FieldInfo map created on first use in Prepare; only matches enter it, so
        /// a failed lookup is repeated on the next call.
        /// </summary>
        private static Dictionary<object, object> fieldCache;
        /// <summary>
        /// Writes p1 to the field found for p0, with a null target for a Type argument, meaning a
        /// static field, and on p0 otherwise; nothing is written when no field is found.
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
                            case 12:
                                step = Step.ScanFields;
                                break;
                            case 2:
                                step = Step.CheckName;
                                break;
                            case 3:
                            case 7:
                                step = Step.CompareAttribute;
                                break;
                            case 4:
                            case 9:
                            case 10:
                                step = Step.NextField;
                                break;
                            case 5:
                            case 6:
                                step = Step.CheckCache;
                                break;
                            default:
                                step = Step.Prepare;
                                break;
                        }
                        break;
                    case Step.Prepare:
                        seed = 62511;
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
                            // A null p0 throws NullReferenceException here; an instance becomes
                            // its class, so the cache keys and the field scan use the Type.
                            p0 = p0.GetType();
                            selector = z0ZzZzmvg.z0rvk;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.CheckName:
                        step = Step.NextAttribute;
                        // The length check keeps attributeName[1] in range; z0ZzZzttg, for
                        // instance, has '0' at index 1, so it goes on via selector z0cpk, while a
                        // shorter name or a letter there falls through to NextAttribute.
                        if (attributeName != null && attributeName.Length > 1)
                        {
                            seed *= factor;
                            if (char.IsDigit(attributeName[1]))
                            {
                                seed = seed * seed + factor;
                                selector = z0ZzZzmvg.z0cpk;
                                step = Step.Dispatch;
                            }
                        }
                        break;
                    case Step.CompareAttribute:
                        // This step does not test the name itself, so any attribute routed here
                        // has its ToString compared; a match is cached under the resolved type and
                        // returned.
                        if (attribute.ToString() == key)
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
                            // After the last attribute, the selector from z0ZzZzmvg.z0qrk decides
                            // what follows; 4, 9 or 10 move to the next field.
                            selector = z0ZzZzmvg.z0qrk;
                            step = Step.Dispatch;
                        }
                        break;
                    case Step.CheckCache:
                        factor = 7137;
                        if (fieldCache.ContainsKey(p0))
                        {
                            return fieldCache[p0];
                        }
                        // key is the decimal text of seed after this truncating division and stays
                        // fixed for the rest of the scan.
                        seed = (seed - factor) / 3;
                        key = seed.ToString();
                        factor = seed * seed + factor;
                        selector = z0ZzZzmvg.z0kqk_caldavel20250110151206;
                        step = Step.Dispatch;
                        break;
                    case Step.NextField:
                        fieldIndex++;
                        step = Step.CheckField;
                        break;
                    case Step.CheckField:
                        if (fieldIndex < fields.Length)
                        {
                            step = Step.ReadField;
                        }
                        else
                        {
                            // The method returns null without caching, so each later call for this
                            // type scans its fields again; an empty field array ends on the first
                            // test.
                            return null;
                        }
                        break;
                    case Step.ScanFields:
                        // The cast requires p0 to be a Type, which Prepare provides on both of its
                        // routes; z0ZzZzmvg.z0iak gives the binding flags that choose which fields
                        // are listed.
                        fields = ((Type)p0).GetFields((BindingFlags)z0ZzZzmvg.z0iak);
                        fieldIndex = 0;
                        step = Step.CheckField;
                        break;
                    case Step.ReadField:
                        field = fields[fieldIndex];
                        // Attributes are loaded and attributeIndex is reset together, so each
                        // field's loop begins at its first attribute; with none, CheckAttribute
                        // ends the field at once.
                        attributes = Attribute.GetCustomAttributes(field);
                        attributeIndex = 0;
                        step = Step.CheckAttribute;
                        break;
                    case Step.InspectAttribute:
                        attribute = attributes[attributeIndex];
                        attributeName = attribute.GetType().Name;
                        selector = z0ZzZzmvg.z0auk;
                        step = Step.Dispatch;
                        break;
                }
            }
        }
        /// <summary>
        /// Returns the field's value for p0, static when p0 is a Type and from p0 otherwise, or
        /// null when no field matched.
        /// </summary>
        [DebuggerHidden()]
        public static object z0ldk(object p0)
        {
            return ((FieldInfo)z0zfk(p0))?.GetValue(p0 is Type ? null : p0);
        }
    }
}
