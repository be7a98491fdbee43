/*
 * Signs and checks elements through the COM signing library and keeps every result as attributes
 * on the element itself. Sign reads a type attribute and Base64-encodes the element's data. It
 * asks the library for either a PFX-based or a plain signature, then copies two nodes of the
 * returned XML into attributes. Verify reads which kind was written and passes the same Base64
 * data and the stored attributes to the matching library check. The COM object is created lazily
 * and reused, and the XmlDocument is shared, so calls on one instance must not overlap.
 */
using System;
using System.Xml;
using RenraNia.CA.SignatureLib;

namespace zzz
{
    /// <summary>
    /// 更新数字签名接口调用方法
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class CSignatureLibProvider : SignatureProvider
    {
        /// <summary>
        /// XML文档
        /// </summary>
        private System.Xml.XmlDocument _xmlDocument = new System.Xml.XmlDocument { XmlResolver = null };

        /// <summary>
        /// 签名接口
        /// </summary>
        private RenraNia.CA.SignatureLib.CSignatureLib _signatureLib = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CSignatureLibProvider()
        {
        }

        /// <summary>
        /// Creates the COM class on first use and keeps it for all later calls; construction throws
        /// a COM exception if that class is not registered on the machine.
        /// </summary>
        private RenraNia.CA.SignatureLib.CSignatureLib SignatureLib
        {
            get
            {
                if (_signatureLib == null)
                {
                    _signatureLib = new RenraNia.CA.SignatureLib.CSignatureLibClass();
                }
                return _signatureLib;
            }
        }

        public override string Name
        {
            get
            {
                return zzz.z0ZzZzzjf.z0idk;
            }
        }

        /// <summary>
        /// 验证签名对象
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public override bool Verify(zzz.z0ZzZzuoj element)
        {
            string signType = element.GetAttribute(z0ZzZzelf.z0uak);
            bool o;
            // The signature kind attribute written by Sign picks the library check; any value
            // other than the two known kinds yields false without calling the library.
            if (z0ZzZzigf.z0mak == signType)
            {
                string c = element.GetAttribute(z0ZzZznlf.z0vsk);
                string e = element.GetAttribute(z0ZzZzqff.z0rdk);
                string f = System.Convert.ToBase64String(element.z0edk());
                // The library reports success as zero; any other return code counts as a failed
                // check.
                if (SignatureLib.VerifySign(f, c, e) == 0)
                {
                    o = true;
                }
                else
                {
                    o = false;
                }
            }
            else
            {
                if (z0ZzZzxhf.z0wqk == signType)
                {
                    string m = element.GetAttribute(z0ZzZznlf.z0vsk);
                    string n = element.GetAttribute(z0ZzZzqlf.z0lak);
                    string p = System.Convert.ToBase64String(element.z0edk());
                    bool r = SignatureLib.VerifyDataByPubKey(p, m, n) == 0;
                    if (r)
                    {
                        o = true;
                    }
                    else
                    {
                        o = false;
                    }
                }
                else
                {
                    o = false;
                }
            }
            return o;
        }

        /// <summary>
        /// 对象签名名信息
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>  
        public override bool Sign(zzz.z0ZzZzuoj element)
        {
            string a = element.GetAttribute(zzz.z0ZzZzggf.z0fak);
            // Enum.Parse throws when the attribute does not name a member of the enum, so an empty
            // or unknown type ends Sign with an exception rather than false.
            zzz.z0ZzZzwgj typ = ((zzz.z0ZzZzwgj)(System.Enum.Parse(zzz.z0ZzZzsxg.z0zfk(zzz.z0ZzZzmvg.z0gsk), a)));
            string c = System.Convert.ToBase64String(element.z0edk());
            if (zzz.z0ZzZzwgj.z0qgk == typ)
            {
                // The kind is written before the library call, so it stays set on the element even
                // when signing returns no result.
                element.SetAttribute(zzz.z0ZzZzelf.z0uak, zzz.z0ZzZzigf.z0mak);
                string f = element.GetAttribute(zzz.z0ZzZzflf.z0lak);
                string g = element.GetAttribute(zzz.z0ZzZzfff.z0osk);
                string h = this.SignatureLib.SignDataByPfx(f, g, c);
                // The two inputs read above are blanked straight after the call, whether or not
                // the library produced a signature.
                element.SetAttribute(zzz.z0ZzZzflf.z0lak, string.Empty);
                element.SetAttribute(zzz.z0ZzZzfff.z0osk, string.Empty);
                if (h == null || h.Length == 0)
                {
                    return false;
                }
                // LoadXml throws on malformed output, and SelectSingleNode returns null for a
                // missing node, which makes the InnerText reads below throw.
                this._xmlDocument.LoadXml(h);
                System.Xml.XmlNode o = this._xmlDocument.SelectSingleNode(zzz.z0ZzZzvzg.z0csk_jiejie20250110151206);
                System.Xml.XmlNode p = this._xmlDocument.SelectSingleNode(zzz.z0ZzZztkf.z0jsk);
                element.SetAttribute(zzz.z0ZzZznlf.z0vsk, o.InnerText);
                element.SetAttribute(zzz.z0ZzZzqff.z0rdk, p.InnerText);
                return true;
            }
            // Only the two known types are signed; any other enum value returns false before any
            // attribute is changed.
            if (zzz.z0ZzZzwgj.z0sgk != typ)
            {
                return false;
            }
            element.SetAttribute(zzz.z0ZzZzelf.z0uak, zzz.z0ZzZzxhf.z0wqk);
            string s = this.SignatureLib.SignData(c);
            if (s == null || s.Length == 0)
            {
                return false;
            }
            // Parsed like the PFX branch, but the second node goes into the attribute that
            // Verify's public-key branch reads back.
            this._xmlDocument.LoadXml(s);
            System.Xml.XmlNode v = this._xmlDocument.SelectSingleNode(zzz.z0ZzZzvzg.z0csk_jiejie20250110151206);
            System.Xml.XmlNode x = this._xmlDocument.SelectSingleNode(zzz.z0ZzZziff.z0ldk);
            element.SetAttribute(zzz.z0ZzZznlf.z0vsk, v.InnerText);
            element.SetAttribute(zzz.z0ZzZzqlf.z0lak, x.InnerText);
            return true;
        }
    }
}
