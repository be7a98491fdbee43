/*
 * Holds a text value that is read from a reader, set through z0nx or z0tx, and written either as
 * plain text or, when the z0idk option is on, as an element carrying the z0jak attribute value. It
 * also keeps an optional related z0ZzZzxik reference, which Dispose clears together with the text.
 */
using System;
using System.Xml;
using RenraNia.Common;

namespace zzz
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzepk : z0ZzZzbik, z0ZzZzbpk
    {
        private string text = null;
        /// <summary>
        /// Only stored and returned through z0xx and z0zx; nothing else in this class reads it.
        /// </summary>
        private z0ZzZzxik relatedElement = null;

        public z0ZzZzepk()
        {
            // 请勿修改
        }

        #region IXmlElement 成员

        /// <summary>
        /// z0vx, z0px and z0ix all return this same text field, and z0nx and z0tx both overwrite
        /// it.
        /// </summary>
        public override string z0vx()
        {
            return this.text;
        }

        /// <summary>
        /// 书签注释
        /// </summary>
        public void z0zfk(string value)
        {
            // The value is stored as an attribute rather than in the text, so z0zfk() reads it
            // back through z0sdk and it stays separate from the element value.
            this.z0zfk(z0ZzZzklf.z0jak, value);
        }

        internal override bool z0bx(z0ZzZztpk reader)
        {
            // The reader is asked for content under this element's own name from z0wx.
            this.text = reader.z0ddk(this.z0wx());
            return true;
        }

        #endregion

        #region IDisposable 成员

        public override void Dispose()
        {
            base.Dispose();
            this.relatedElement = null;
            this.text = null;
        }

        #endregion

        /// <summary>
        /// 书签注释
        /// </summary>
        public string z0zfk()
        {
            return this.z0sdk(z0ZzZzklf.z0jak);
        }

        /// <summary>
        /// 元素的值
        /// </summary>
        public override string z0px()
        {
            return this.text;
        }

        /// <summary>
        /// 元素的值
        /// </summary>
        public override void z0nx(string value)
        {
            this.text = value;
        }

        public void z0xx(z0ZzZzxik value)
        {
            relatedElement = value;
        }


        public z0ZzZzxik z0zx()
        {
            return relatedElement;
        }

        protected override bool z0mx(XmlWriter writer)
        {
            // The option selects the output form: either an element whose same-named attribute
            // carries the z0jak attribute value, or the raw text.
            if (z0pdk.z0rdk().z0idk)
            {
                writer.WriteStartElement(z0ZzZzfkf.z0wak);
                writer.WriteAttributeString(z0ZzZzfkf.z0wak, this.z0zfk());
                writer.WriteEndElement();
            }
            else
            {
                // When the z0ZzZzkbj check on the text succeeds, the z0ZzZzmxg.z0lak constant is
                // written in place of the text.
                writer.WriteString(z0ZzZzkbj.z0sdk_caldavel20250110151206(this.text) ? z0ZzZzmxg.z0lak : this.text);
            }
            return true;
        }

        #region IXmlElement 成员

        protected override bool z0ox()
        {
            return true;
        }

        /// <summary>
        /// 元素的值
        /// </summary>
        public override void z0tx(string value)
        {
            this.text = value;
        }

        /// <summary>
        /// 元素的值
        /// </summary>
        public override string z0ix()
        {
            return this.text;
        }

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0ex()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzzkf.z0fdk;
        }

        /// <summary>
        /// 元素的名称
        /// </summary>
        public override string z0wx()
        {
            // 请勿修改此方法中的代码
            return z0ZzZzzkf.z0fdk;
        }
        #endregion
    }
}
