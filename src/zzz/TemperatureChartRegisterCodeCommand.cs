/*
 * Replaces the register code of the temperature chart document held in the session, reading the
 * new code from the posted body. It reaches the same session entry as TemperatureChartHtmlCommand,
 * because both take the session key from the parameter named by z0ZzZzjzg.z0gsk. The result goes
 * back through this.z0zfk with a success flag and an error message.
 */
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using RenraNia.Writer;
using RenraNia.Writer.Controls.Web;
using RenraNia.TemperatureChart;

namespace zzz
{
    /// <summary>
    /// 修改会话中缓存的体温单文档的注册码
    /// </summary>
    internal class TemperatureChartRegisterCodeCommand : WebServerCommand
    {
        /// <summary>
        /// 提交数据中注册码的键名
        /// </summary>
        private static readonly string registerCodeKey;

        /// <summary>
        /// 参数名称 会话键名
        /// </summary>
        private static readonly string sessionKeyParameterName;

        /// <summary>
        /// 命令名称
        /// </summary>
        private static readonly string commandName;

        /// <inheritdoc />
        public override void z0km(z0ZzZzyhj context)
        {
            string text = string.Empty;
            bool b = false;
            string obj = string.Empty;
            string input = context.z0jdk().ReadAllInputString();
            Dictionary<string, string> dictionary =
                this.ParseParameters(input);
            // A body that ParseParameters cannot parse yields the z0ZzZzjzg.z0qdk message, the
            // same one the HTML command gives for a missing session key.
            if (dictionary == null)
            {
                b = false;
                obj = z0ZzZzjzg.z0qdk;
            }
            else
            {
                // The indexer throws KeyNotFoundException when the body has no registerCodeKey
                // entry.
                string text2 = dictionary[registerCodeKey];
                string sessionKey = context.z0jdk().RequestQueryString
                    (sessionKeyParameterName);
                TemperatureDocument temperatureDocument = context.z0jdk
                    ().GetSessionValue(sessionKey) 
                    as TemperatureDocument;
                // A missing document, or a session value of another type, is reported with
                // z0ZzZzwlf.z0ldk and nothing is stored.
                if (temperatureDocument == null)
                {
                    b = false;
                    obj = z0ZzZzwlf.z0ldk;
                }
                else
                {
                    // A null or empty code is rejected with z0ZzZzpkf.z0vsk, and the session
                    // document keeps its old code.
                    if (!string.IsNullOrEmpty(text2))
                    {
                        temperatureDocument.RegisterCode = text2;
                        context.z0jdk().SetSessionValue(sessionKey,
                            temperatureDocument);
                        b = true;
                    }
                    else
                    {
                        b = false;
                        obj = z0ZzZzpkf.z0vsk;
                    }
                }
            }
            // text is never changed, so the first string argument is always empty; obj carries the
            // error message, which stays empty on success.
            this.z0zfk(context.z0jdk(), text, obj, b, true);
        }

        static TemperatureChartRegisterCodeCommand()
        {
            commandName = z0ZzZzhzg.z0kak;
            registerCodeKey = z0ZzZzshf.z0mdk;
            sessionKeyParameterName = z0ZzZzjzg.z0gsk;
        }

        /// <inheritdoc />
        public override string z0zp()
        {
            return commandName;
        }

        /// <inheritdoc />
        public override bool z0cp(z0ZzZzyhj p0)
        {
            return this.z0zfk(p0.z0jdk(), commandName);
        }
    }
}
