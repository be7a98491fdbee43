/*
 * Converts between a token reader (z0ZzZzhsk) or token writer (z0ZzZzvij) and the editor's option,
 * merge-argument, list-item and attribute objects, and also turns color text into a Color. Each
 * fill overload of z0zfk starts on an opening token and walks name/value pairs until a closing
 * token. It maps each known name to a property through a chain of comparisons against z0ZzZzaek
 * constants and skips names it doesn't know. The factory methods call z0cfk once, check the token,
 * build a fresh object and pass it to the matching fill overload, or return null when the token
 * doesn't fit. The writer methods create a z0ZzZzvij, set its z0qdk flag, delegate to a z0zfk
 * overload and return ToString(); the DocumentOptions writer emits the same keys its reader
 * matches.
 */
using System;
using System.IO;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Dom;
using System.Web.UI;
using System.Drawing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Security;
using RenraNia.Writer;
using RenraNia.Writer.Data;
namespace zzz
{
    public partial class WebWriterJsonSerializer
    {
        /// <summary>
        /// Read <see cref="WebWriterControlOptions"/> object from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        /// <returns>从xml读取对象</returns>
        public static RenraNia.Writer.Controls.WebWriterControlOptions z0ddk(z0ZzZzhsk p0)
        {
            // A null reader throws ArgumentNullException with the parameter name from
            // z0ZzZzrhf.z0dak; every method here that takes a z0ZzZzhsk opens this way.
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            // z0cfk is invoked once before the token is tested, whereas the fill overloads test
            // z0idk() straight away. Only a z0edk token yields an object; if z0cfk returns false
            // or the token differs, null comes back and nothing is built.
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0edk)
            {
                RenraNia.Writer.Controls.WebWriterControlOptions ret = new WebWriterControlOptions();
                // The WebWriterControlOptions fill overload does all the reading, and ret is
                // returned even if that overload set no property.
                z0zfk(p0, ret);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Read <see cref="RenraNia.Writer.Dom.XAttributeList"/> object from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static RenraNia.Writer.Dom.XAttributeList z0sdk(z0ZzZzhsk p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            // Lists are recognised by z0fdk rather than the z0edk token the single-object
            // factories expect; the list fill overload below stops at z0czk.
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0fdk)
            {
                // ret starts null but is replaced at once, so this path always returns a new list.
                RenraNia.Writer.Dom.XAttributeList ret = null;
                ret = new RenraNia.Writer.Dom.XAttributeList();
                z0zfk(p0, ret);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// 转为文本
        /// </summary>
        /// <param name="p0">用户信息</param>
        public static string z0zfk(
                UserHistoryInfo p0,
                bool p1 = true,
                bool p2 = true)
        {
            // Unlike the readers, a null source object is not an error: the method returns null
            // instead of throwing.
            if (p0 == null)
            {
                return null;
            }
            z0ZzZzvij writer = null;
            writer = new z0ZzZzvij();
            // p1 goes onto the writer's z0qdk flag before the z0zfk call that uses the writer,
            // while p2 is passed through unchanged.
            writer.z0qdk = p1;
            z0zfk(writer, p0, p2);

            // The result is whatever z0ZzZzvij.ToString() yields after the nested write has
            // finished.
            return writer.ToString();
        }
        /// <summary>
        /// 从XML读取对象
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static void z0zfk(z0ZzZzhsk p0, RenraNia.Writer.Data.ListItem p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // empty is fixed once: if the current token isn't z0edk, the loop never runs and p1
            // stays exactly as passed in.
            bool empty = p0.z0idk() != z0ZzZzfsk.z0edk;
            while (empty == false && p0.z0cfk())
            {
                // z0bzk ends this object. The loop also stops when z0cfk returns false, so input
                // that ends early leaves p1 partly filled without any error.
                if (p0.z0idk() == z0ZzZzfsk.z0bzk)
                {
                    break;
                }
                if (p0.z0idk() == z0ZzZzfsk.z0dzk)
                {
                    // The raw name goes through z0ZzZzaek.z0zfk and is then compared using
                    // (object) casts, so each test below is a reference comparison. A name matches
                    // only when z0zfk hands back the very instance held in that z0ZzZzaek field.
                    object sAttrName = z0ZzZzaek.z0zfk((string)p0.z0cdk());
                    // z0cfk is called between the two z0cdk() reads, so the name is taken before
                    // this call and the value after it. A null mapped name, or a false return from
                    // z0cfk, skips the pair.
                    if (p0.z0cfk() == false || sAttrName == null)
                    {
                        continue;
                    }
                    if (sAttrName == (object)z0ZzZzaek.z0yyk)
                    {
                        // Each value is converted with System.Convert to its target type. Text
                        // Convert can't parse, such as a non-date here or a non-boolean for
                        // LonelyChecked, throws and leaves the fields set earlier in place.
                        p1.CheckedTime = System.Convert.ToDateTime(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0bwk)
                    {
                        p1.EntryID = System.Convert.ToString(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0bnk)
                    {
                        p1.LonelyChecked = System.Convert.ToBoolean(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0dak)
                    {
                        p1.ID = System.Convert.ToString(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0ptk)
                    {
                        // Convert.ToInt32 makes this call pick the int overload of p1.z0zfk; the
                        // z0ttk branch below uses Convert.ToString and so reaches the string
                        // overload of the same method name.
                        p1.z0zfk(System.Convert.ToInt32(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0qck)
                    {
                        p1.z0ldk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0yqk)
                    {
                        p1.z0kdk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0ynk)
                    {
                        p1.SpellCode2 = System.Convert.ToString(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0rek)
                    {
                        p1.SpellCode3 = System.Convert.ToString(p0.z0cdk());
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0mpk)
                    {
                        p1.z0jdk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0prk)
                    {
                        p1.z0fdk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0hak)
                    {
                        p1.z0hdk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0ttk)
                    {
                        p1.z0zfk(System.Convert.ToString(p0.z0cdk()));
                    }
                    else if (sAttrName == (object)z0ZzZzaek.z0dbk)
                    {
                        // A name matching none of these constants falls through the chain, and its
                        // value is dropped.
                        p1.z0gdk(System.Convert.ToString(p0.z0cdk()));
                    }
                }
            }
        }
        /// <summary>
        /// 读取文档安全信息
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static RenraNia.Writer.Security.DocumentSecurityOptions z0adk(z0ZzZzhsk p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0edk)
            {
                RenraNia.Writer.Security.DocumentSecurityOptions options = new DocumentSecurityOptions();
                // This uses the same DocumentSecurityOptions fill overload that the
                // DocumentOptions reader calls for its z0erk key.
                z0zfk(p0, options);
                return options;
            }
            return null;
        }
        /// <summary>
        /// 读取文档安全信息
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static void z0zfk(z0ZzZzhsk p0, MergeDocumentFileArgs p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // Only a z0edk starting token is processed; any other token leaves p1 untouched
            // without calling z0cfk at all.
            if (p0.z0idk() == z0ZzZzfsk.z0edk)
            {
                while (p0.z0cfk())
                {
                    if (p0.z0idk() == z0ZzZzfsk.z0bzk)
                    {
                        break;
                    }
                    if (p0.z0idk() == z0ZzZzfsk.z0dzk)
                    {
                        // As in the ListItem reader, the name is mapped through z0ZzZzaek.z0zfk
                        // and matched by reference against z0ZzZzaek constants.
                        object att = z0ZzZzaek.z0zfk((string)p0.z0cdk());
                        if (p0.z0cfk() == false || att == null)
                        {
                            continue;
                        }

                        if (att == (object)z0ZzZzaek.z0duk)
                        {
                            p1.ClientOptions = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0lpk)
                        {
                            // Boolean fields go through Convert.ToBoolean, so text must be True or
                            // False in any letter case, or the read throws partway through.
                            p1.CommitDocumentTraceBeforeMerging = System.Convert.ToBoolean(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0nek)
                        {
                            p1.FileFormat = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0jdk)
                        {
                            p1.FileNameMode = System.Convert.ToBoolean(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0hik)
                        {
                            p1.NewClientName = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0etk)
                        {
                            p1.NewFileContent = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0snk)
                        {
                            p1.NewFileName = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0ssk)
                        {
                            // The permission levels are the only integer fields here. For example,
                            // "3" becomes 3, while "3.5" throws.
                            p1.NewPermissionLevel = System.Convert.ToInt32(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0kqk)
                        {
                            p1.NewSaveTime = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0xbk_jiejie20250110151206)
                        {
                            p1.NewUserID = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0udk)
                        {
                            p1.NewUserName = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0uck)
                        {
                            p1.OldClientName = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0mik)
                        {
                            p1.OldFileContent = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0otk)
                        {
                            p1.OldFileName = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0dtk)
                        {
                            p1.OldPermissionLevel = System.Convert.ToInt32(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0qyk)
                        {
                            p1.OldSaveTime = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0nck)
                        {
                            p1.OldUserID = System.Convert.ToString(p0.z0cdk());
                        }
                        else if (att == (object)z0ZzZzaek.z0xik)
                        {
                            // Names that are not matched end the chain here without any effect.
                            p1.OldUserName = System.Convert.ToString(p0.z0cdk());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 从XML读取文档选项
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static void z0zfk(z0ZzZzhsk p0, RenraNia.Writer.DocumentOptions p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // Returning before the loop means a reader not on z0edk is not advanced, and p1 keeps
            // its current sub-options.
            if (p0.z0idk() != z0ZzZzfsk.z0edk)
            {
                return;
            }
            while (p0.z0cfk())
            {
                if (p0.z0idk() == z0ZzZzfsk.z0bzk)
                {
                    break;
                }
                // Only z0dzk tokens start a key; every other token is passed over by the z0cfk
                // call at the loop head.
                if (p0.z0idk() != z0ZzZzfsk.z0dzk)
                {
                    continue;
                }
                // Unlike the ListItem and merge-argument readers, the name is used as read and
                // compared with == directly, without going through z0ZzZzaek.z0zfk.
                string name = (string)p0.z0cdk();
                if (p0.z0cfk() == false || name == null)
                {
                    continue;
                }
                if (name == z0ZzZzaek.z0yok)
                {
                    // A sub-option is built only when its value is a z0edk token; otherwise the
                    // key is ignored and the existing property is kept. Each branch fills a new
                    // object rather than the current one, so settings missing from the input take
                    // that type's constructor defaults.
                    if (p0.z0idk() == z0ZzZzfsk.z0edk)
                    {
                        RenraNia.Writer.DocumentBehaviorOptions behaviorOptions = new RenraNia.Writer.DocumentBehaviorOptions();
                        z0zfk(p0, behaviorOptions);
                        // The property is assigned only after the nested read returns, so a nested
                        // read that throws leaves the previous BehaviorOptions in place.
                        p1.BehaviorOptions = behaviorOptions;
                    }
                }
                else if (name == z0ZzZzaek.z0jqk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.z0edk)
                    {
                        RenraNia.Writer.DocumentEditOptions editOptions = new RenraNia.Writer.DocumentEditOptions();
                        z0zfk(p0, editOptions);
                        p1.EditOptions = editOptions;
                    }
                }
                else if (name == z0ZzZzaek.z0erk)
                {
                    if (p0.z0idk() == z0ZzZzfsk.z0edk)
                    {
                        RenraNia.Writer.Security.DocumentSecurityOptions securityOptions = new RenraNia.Writer.Security.DocumentSecurityOptions();
                        z0zfk(p0, securityOptions);
                        p1.SecurityOptions = securityOptions;
                    }
                }
                else if (name == z0ZzZzaek.z0iik)
                {
                    if (p0.z0idk() == z0ZzZzfsk.z0edk)
                    {
                        RenraNia.Writer.DocumentViewOptions viewOptions = new RenraNia.Writer.DocumentViewOptions();
                        z0zfk(p0, viewOptions);
                        p1.ViewOptions = viewOptions;
                    }
                }
            }
        }

        /// <summary>
        /// 转为文本
        /// </summary>
        public static void z0zfk(z0ZzZzvij p0, RenraNia.Writer.DocumentOptions p1, bool p2 = true)
        {
            // p1 is checked before p0, so when both are null the exception names z0ZzZzzzg.z0edk.
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzmxg.z0jak);
            }
            // The block opens with z0lw(null) and closes with z0kw at the end. Keep every write
            // between them, and keep each z0fw key call paired with the z0gw that follows its
            // nested write.
            p0.z0lw(null);
            // Each sub-option is written only when its getter returns non-null, so a null one
            // produces no key at all. The keys z0yok, z0jqk, z0erk and z0iik are the ones the
            // reader above matches, in the same order, and p2 goes to every nested writer.
            if (p1.z0gdk() != null)
            {
                p0.z0fw(z0ZzZzaek.z0yok);
                z0zfk(p0, p1.z0gdk(), p2);
                p0.z0gw();
            }
            if (p1.z0adk_caldavel20250110151206() != null)
            {
                p0.z0fw(z0ZzZzaek.z0jqk);
                z0zfk(p0, p1.z0adk_caldavel20250110151206(), p2);
                p0.z0gw();
            }
            if (p1.z0jdk() != null)
            {
                p0.z0fw(z0ZzZzaek.z0erk);
                z0zfk(p0, p1.z0jdk(), p2);
                p0.z0gw();
            }
            if (p1.z0fdk() != null)
            {
                p0.z0fw(z0ZzZzaek.z0iik);
                z0zfk(p0, p1.z0fdk(), p2);
                p0.z0gw();
            }
            p0.z0kw();
        }

        /// <summary>
        /// Read <see cref="RenraNia.Writer.Data.ListItemCollection"/> object from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static RenraNia.Writer.Data.ListItemCollection z0wdk(z0ZzZzhsk p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            // Like XAttributeList, a collection starts at a z0fdk token; the ListItemCollection
            // overload of z0zfk does the filling.
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0fdk)
            {
                RenraNia.Writer.Data.ListItemCollection ret = null;
                ret = new RenraNia.Writer.Data.ListItemCollection();
                z0zfk(p0, ret);
                return ret;
            }
            return null;
        }
        /// <summary>
        /// Every other method here is static, and this constructor sets no state.
        /// </summary>
        public WebWriterJsonSerializer()
        {
        }



        /// <summary>
        /// Read <see cref="RenraNia.Writer.Data.ListItem"/> value from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static RenraNia.Writer.Data.ListItem z0edk(z0ZzZzhsk p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            // A single ListItem needs a z0edk token, and the new item is returned even when its
            // fill loop set no field.
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0edk)
            {
                RenraNia.Writer.Data.ListItem li = new ListItem();
                z0zfk(p0, li);
                return li;
            }
            return null;
        }

        /// <summary>
        /// Read <see cref="WebWriterControlServicePageExecuter"/> value from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static void z0zfk(z0ZzZzhsk p0, RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            if (p0.z0idk() != z0ZzZzfsk.z0edk)
            {
                return;
            }
            while (p0.z0cfk())
            {
                if (p0.z0idk() == z0ZzZzfsk.z0bzk)
                {
                    break;
                }
                if (p0.z0idk() == z0ZzZzfsk.z0dzk)
                {
                    string name = (string)p0.z0cdk();
                    if (p0.z0cfk() == false || name == null)
                    {
                        continue;
                    }
                    // Two keys are recognised: z0bak carries DocumentOptions and z0vck carries
                    // WebWriterControlOptions. Each is read into a fresh object and passed to
                    // SetOptions, and the static type of options picks which SetOptions overload
                    // runs.
                    if (name == z0ZzZzaek.z0bak)
                    {
                        // If the value is not a z0edk token, SetOptions is not called for this
                        // key.
                        if (p0.z0idk() == z0ZzZzfsk.z0edk)
                        {
                            RenraNia.Writer.DocumentOptions options = new RenraNia.Writer.DocumentOptions();
                            z0zfk(p0, options);
                            p1.SetOptions(options);
                        }
                    }
                    else if (name == z0ZzZzaek.z0vck)
                    {
                        if (p0.z0idk() == z0ZzZzfsk.z0edk)
                        {
                            RenraNia.Writer.Controls.WebWriterControlOptions options = new WebWriterControlOptions();
                            z0zfk(p0, options);
                            p1.SetOptions(options);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read <see cref="RenraNia.Writer.Dom.XAttributeList"/> object from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static void z0zfk(z0ZzZzhsk p0, RenraNia.Writer.Dom.XAttributeList p1)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            if (p1 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // The list loop ends on z0czk, the counterpart of the z0fdk start token. Inside it,
            // only z0edk tokens become attributes, and anything else is passed over.
            if (p0.z0idk() == z0ZzZzfsk.z0fdk)
            {
                while (p0.z0cfk())
                {
                    if (p0.z0idk() == z0ZzZzfsk.z0czk)
                    {
                        break;
                    }
                    if (p0.z0idk() != z0ZzZzfsk.z0edk)
                    {
                        continue;
                    }
                    RenraNia.Writer.Dom.XAttribute xa = new RenraNia.Writer.Dom.XAttribute();
                    // Each element is read into a new XAttribute before Add, giving one Add call
                    // per z0edk token; input without such a token leaves p1 unchanged.
                    z0zfk(p0, xa);
                    p1.Add(xa);
                }
            }
        }

        /// <summary>
        /// Read <see cref="RenraNia.Writer.Dom.XAttribute"/> object from xml reader
        /// </summary>
        /// <param name="p0">XML读取器</param>
        public static RenraNia.Writer.Dom.XAttribute z0qdk(z0ZzZzhsk p0)
        {
            if (p0 == null)
            {
                throw new System.ArgumentNullException(z0ZzZzrhf.z0dak);
            }
            // This follows the same entry pattern as the other factories: z0cfk first, then the
            // token must be z0edk.
            if (p0.z0cfk() && p0.z0idk() == z0ZzZzfsk.z0edk)
            {
                RenraNia.Writer.Dom.XAttribute ret = null;
                ret = new RenraNia.Writer.Dom.XAttribute();
                z0zfk(p0, ret);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// 从文本读取属性列表
        /// </summary>
        /// <param name="p0">文本内容</param>
        public static RenraNia.Writer.Dom.XAttributeList z0ddk(string p0)
        {
            // When z0ldk(p0) returns false, no reader is created and null is returned.
            if (!z0ldk(p0))
            {
                return null;
            }
            // The text is wrapped in a StringReader and a new z0ZzZzhsk, and z0sdk then calls
            // z0cfk itself. A non-null result therefore needs the token seen after that call to be
            // z0fdk.
            return z0sdk(new z0ZzZzhsk(new System.IO.StringReader(p0)));
        }

        /// <summary>
        /// Serializes WebWriterControlOptions the same way as the UserHistoryInfo overload: null in
        /// gives null out, p1 sets the writer's z0qdk flag, and p2 goes to the nested writer.
        /// </summary>
        public static string z0zfk(RenraNia.Writer.Controls.WebWriterControlOptions p0, 
            bool p1 = true, 
            bool p2 = true)
        {
            if (p0 == null)
            {
                return null;
            }
            z0ZzZzvij writer
                = new z0ZzZzvij();
            writer.z0qdk = p1;
            z0zfk(writer, p0, p2);
            return writer.ToString();
        }
        /// <summary>
        /// 从文本创建颜色对象
        /// </summary>
        /// <param name="content">文本内容</param>
        /// <returns>颜色对象，默认值Color.Empty</returns>
        private static System.Drawing.Color z0sdk(string content)
        {
            // Null and empty text both yield Color.Empty, so those inputs never reach FromHtml.
            if (content == null || content.Length == 0)
            {
                return System.Drawing.Color.Empty;
            }
            // Other text goes to ColorTranslator.FromHtml, which accepts hex such as "#FF0000"
            // (R=255, G=0, B=0, fully opaque) and known names such as "Red". Text it can't parse
            // throws rather than returning Empty.
            return System.Drawing.ColorTranslator.FromHtml(content);
        }
        
    }
}
