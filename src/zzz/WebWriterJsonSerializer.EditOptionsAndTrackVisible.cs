/*
 * Converts editor configuration objects to and from a JSON-style token stream: track-visibility
 * settings, edit options and service page options are written out, while document options,
 * sub-document settings and web options are read back. Every writer overload checks its arguments,
 * wraps its members between a z0lw(null) call and a z0kw() call, and emits a member only when
 * ignoreDefaultValue is false or the value differs from the value the code compares it against.
 * Reader methods allocate the target only when the reader advances onto a StartObject token, then
 * hand it to a filling overload. Nested objects are written by calling another writer overload
 * between a named z0fw call and z0gw.
 */
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.WXMLDataModel;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.RTF;
namespace zzz
{
    public partial class WebWriterJsonSerializer
    {
        /// <summary>
        /// Throws ArgumentNullException when cfg or xmlw is null, cfg being checked first. With
        /// ignoreDefaultValue true, a config whose two numeric getters return 1, Enabled is false
        /// and all three colour strings are null produces only the bracketing calls and no members.
        /// </summary>
        public static void z0zfk(z0ZzZzvij xmlw, RenraNia.Writer.TrackVisibleConfig cfg, bool ignoreDefaultValue = true)
        {
            if (cfg == null)
            {
                throw new ArgumentNullException("cfg");
            }
            if (xmlw == null)
            {
                throw new ArgumentNullException("xmlw");
            }
            xmlw.z0lw(null);
            // The numeric values are written as their ToString text, not as numbers, and are
            // skipped only when they equal 1.
            if ((ignoreDefaultValue == false) || (cfg.z0hdk() != 1))
            {
                xmlw.z0zfk(z0ZzZzaek.z0vqk, cfg.z0hdk().ToString());
            }
            // Under default skipping, Enabled is written only when true.
            if ((ignoreDefaultValue == false) || (cfg.Enabled == true))
            {
                xmlw.z0zfk(z0ZzZzaek.z0tyk, cfg.Enabled);
            }
            if ((ignoreDefaultValue == false) || (cfg.z0zfk() != 1))
            {
                xmlw.z0zfk(z0ZzZzaek.z0kwk, cfg.z0zfk().ToString());
            }
            // The colour strings go through z0ldk instead of z0zfk; when ignoreDefaultValue is
            // false they are written even if null.
            if ((ignoreDefaultValue == false) || (cfg.BackgroundColorString != null))
            {
                xmlw.z0ldk(z0ZzZzaek.z0aok, cfg.BackgroundColorString);
            }
            if ((ignoreDefaultValue == false) || (cfg.DeleteLineColorString != null))
            {
                xmlw.z0ldk(z0ZzZzaek.z0bqk, cfg.DeleteLineColorString);
            }
            if ((ignoreDefaultValue == false) || (cfg.UnderLineColorString != null))
            {
                xmlw.z0ldk(z0ZzZzaek.z0gvk, cfg.UnderLineColorString);
            }
            xmlw.z0kw();
        }

        /// <summary>
        /// Returns null instead of throwing when z0cfk() returns false or the current token is not
        /// StartObject, so callers must handle a null result.
        /// </summary>
        public static RenraNia.Writer.DocumentOptions z0ydk(z0ZzZzhsk xmlr)
        {
            if (xmlr == null)
            {
                throw new ArgumentNullException("xmlr");
            }
            if (xmlr.z0cfk() && (xmlr.z0idk() == z0ZzZzfsk.StartObject))
            {
                RenraNia.Writer.DocumentOptions opt = new RenraNia.Writer.DocumentOptions();
                // The overload taking the reader and the new instance fills its members.
                z0zfk(xmlr, opt);
                return opt;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The default compared against differs per flag: flags such as
        /// AutoInsertTableRowWhenMoveToNextCell are written only when false, while
        /// ClearFieldValueWhenCopy and similar are written only when true.
        /// </summary>
        public static void z0zfk(z0ZzZzvij xmlw, RenraNia.Writer.DocumentEditOptions cfg, bool ignoreDefaultValue = true)
        {
            if (cfg == null)
            {
                throw new ArgumentNullException("cfg");
            }
            if (xmlw == null)
            {
                throw new ArgumentNullException("xmlw");
            }
            xmlw.z0lw(null);
            if ((ignoreDefaultValue == false) || (cfg.AutoInsertTableRowWhenMoveToNextCell == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0iwk, cfg.AutoInsertTableRowWhenMoveToNextCell);
            }
            if ((ignoreDefaultValue == false) || (cfg.ClearFieldValueWhenCopy == true))
            {
                xmlw.z0zfk(z0ZzZzaek.z0bmk, cfg.ClearFieldValueWhenCopy);
            }
            if ((ignoreDefaultValue == false) || (cfg.CloneWithoutElementBorderStyle == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0hqk, cfg.CloneWithoutElementBorderStyle);
            }
            if ((ignoreDefaultValue == false) || (cfg.CloneWithoutLogicDeletedContent == true))
            {
                xmlw.z0zfk(z0ZzZzaek.z0gxk, cfg.CloneWithoutLogicDeletedContent);
            }
            if ((ignoreDefaultValue == false) || (cfg.CopyInTextFormatOnly == true))
            {
                xmlw.z0zfk(z0ZzZzaek.z0evk, cfg.CopyInTextFormatOnly);
            }
            if ((ignoreDefaultValue == false) || (cfg.CopyWithoutInputFieldStructure == true))
            {
                xmlw.z0zfk(z0ZzZzaek.z0bck, cfg.CopyWithoutInputFieldStructure);
            }
            if ((ignoreDefaultValue == false) || (cfg.FixSizeWhenInsertImage == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0rbk, cfg.FixSizeWhenInsertImage);
            }
            if ((ignoreDefaultValue == false) || (cfg.FixWidthWhenInsertTable == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0fyk, cfg.FixWidthWhenInsertTable);
            }
            if ((ignoreDefaultValue == false) || (cfg.GridLinePreviewText != null))
            {
                xmlw.z0ldk(z0ZzZzaek.z0rnk, cfg.GridLinePreviewText);
            }
            if ((ignoreDefaultValue == false) || (cfg.KeepTableWidthWhenInsertDeleteColumn == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0qqk, cfg.KeepTableWidthWhenInsertDeleteColumn);
            }
            if ((ignoreDefaultValue == false) || (cfg.TabKeyToFirstLineIndent == false))
            {
                xmlw.z0zfk(z0ZzZzaek.z0vik, cfg.TabKeyToFirstLineIndent);
            }
            // The validate mode is written with an extra argument taken from
            // z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tah) and is skipped only when it equals Default.
            if ((ignoreDefaultValue == false) || cfg.z0kdk() != RenraNia.Writer.DocumentValueValidateMode.Default)
            {
                xmlw.z0zfk(z0ZzZzaek.z0fvk, z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0tah), cfg.z0kdk());
            }
            xmlw.z0kw();
        }

        /// <summary>
        /// Returns null for a null obj; otherwise builds a fresh writer, sets its z0qdk flag from
        /// writerOption before serializing, and returns the writer's ToString text.
        /// </summary>
        public static string z0zfk(XMLWebOptions obj, bool writerOption = true, bool ignoreDefaultValue = true)
        {
            if (obj == null)
            {
                return null;
            }
            z0ZzZzvij pw = new z0ZzZzvij();
            pw.z0qdk = writerOption;
            z0zfk(pw, obj, ignoreDefaultValue);
            return pw.ToString();
        }

        /// <summary>
        /// Same pattern as the DocumentOptions reader: null unless z0cfk() succeeds and the token
        /// is StartObject.
        /// </summary>
        public static RenraNia.Writer.Dom.SubDocumentSettings z0udk(z0ZzZzhsk xmlr)
        {
            if (xmlr == null)
            {
                throw new ArgumentNullException("xmlr");
            }
            if (xmlr.z0cfk() && (xmlr.z0idk() == z0ZzZzfsk.StartObject))
            {
                RenraNia.Writer.Dom.SubDocumentSettings settings = new RenraNia.Writer.Dom.SubDocumentSettings();
                z0zfk(xmlr, settings);
                return settings;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each nested member is written only when its getter returns non-null, whatever
        /// ignoreDefaultValue is; the getter is called twice, once for the test and once for the
        /// value.
        /// </summary>
        public static void z0zfk(z0ZzZzvij xmlw, RenraNia.Writer.Controls.WebWriterControlServicePageExecuter.ServicePageOptions cfg, bool ignoreDefaultValue = true)
        {
            if (cfg == null)
            {
                throw new ArgumentNullException("cfg");
            }
            if (xmlw == null)
            {
                throw new ArgumentNullException("xmlw");
            }
            xmlw.z0lw(null);
            if (cfg.GetDocumentOptions() != null)
            {
                xmlw.z0fw(z0ZzZzaek.z0bak);
                // ignoreDefaultValue is passed through, so nested objects follow the same
                // default-skipping rule as the outer one.
                z0zfk(xmlw, cfg.GetDocumentOptions(), ignoreDefaultValue);
                xmlw.z0gw();
            }
            if (cfg.GetControlOptions() != null)
            {
                xmlw.z0fw(z0ZzZzaek.z0vck);
                z0zfk(xmlw, cfg.GetControlOptions(), ignoreDefaultValue);
                xmlw.z0gw();
            }
            xmlw.z0kw();
        }

        /// <summary>
        /// Returns null when the z0ldk check on the text fails; otherwise the string is wrapped in
        /// a StringReader and parsed by z0gdk.
        /// </summary>
        public static XMLWebOptions z0adk(string xml)
        {
            if (z0ldk(xml) == false)
            {
                return null;
            }
            return z0gdk(new z0ZzZzhsk(new System.IO.StringReader(xml)));
        }
    }
}
