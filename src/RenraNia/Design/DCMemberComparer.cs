/*
 * Orders reflection members first by kind and then by case-insensitive name, and breaks ties
 * between same-named methods with a string of their parameter type names. Compare ranks both
 * members through GetMemberKindOrder, then compares names, and only when both members are
 * MethodInfo values does it compare GetParameterSignature results, which are kept in a static
 * cache shared by every instance.
 */
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace RenraNia.Design
{
    /// <summary>
    /// 对成员按照名称进行比较排序的类
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DCMemberComparer
        : System.Collections.Generic.IComparer<System.Reflection.MemberInfo>
    {
        /// <summary>
        /// Keyed by MethodInfo and shared by all comparer instances; nothing in this class removes
        /// entries, so each method's signature string stays for the life of the process.
        /// </summary>
        static Dictionary<MethodInfo, string> parameterSignatureCache
            = new Dictionary<MethodInfo, string>();
        /// <summary>
        /// Joins the short parameter type names with commas, e.g. (int, string) gives
        /// "Int32,String", while a parameterless method gives an empty string that is cached like
        /// any other result.
        /// </summary>
        private string GetParameterSignature(
            MethodInfo method)
        {
            if( parameterSignatureCache.ContainsKey(method) )
            {
                return parameterSignatureCache[method];
            }
            ParameterInfo[] parameters = method.GetParameters();
            StringBuilder builder = new StringBuilder();
            bool hasParameters = parameters != null && parameters.Length > 0;
            if( hasParameters )
            {
                ParameterInfo[] items = parameters;
                int index = 0;
                ParameterInfo parameter;
                while (index < items.Length)
                {
                    parameter = items[index];
                    if (builder.Length > 0)
                    {
                        builder.Append(',');
                    }
                    builder.Append(parameter.ParameterType.Name);
                    index++;
                }
            }
            string signature = builder.ToString();
            parameterSignatureCache[method] = signature;
            return signature;
        }
        /// <summary>
        /// 比较两个成员
        /// </summary>
        /// <param name="x">成员1</param>
        /// <param name="y">成员2</param>
        /// <returns>比较结果</returns>
        public int Compare(System.Reflection.MemberInfo x , System.Reflection.MemberInfo y )
        {
            int orderX = GetMemberKindOrder(x);
            int orderY = GetMemberKindOrder(y);
            // Ranks run from 0 to 5, so this subtraction cannot overflow and its sign alone gives
            // the kind order.
            int result = orderX - orderY;
            if( result != 0 )
            {
                return result;
            }
            result = string.Compare( x.Name , y.Name , true ) ;
            // Constructors are ConstructorInfo, not MethodInfo, so overloaded constructors stop
            // here and compare equal.
            if( result == 0 && x is MethodInfo && y is MethodInfo )
            {
                string signatureX = GetParameterSignature((MethodInfo)x);
                string signatureY = GetParameterSignature((MethodInfo)y);
                return string.Compare(signatureX, signatureY, true);
            }
            return result;
        }
        /// <summary>
        /// Constructors rank 0, fields 1, properties 2, methods 3 and events 4, and any other
        /// member kind, such as a nested type, ranks 5.
        /// </summary>
        private int GetMemberKindOrder(System.Reflection.MemberInfo member)
        {
            if( member is PropertyInfo )
            {
                return 2;
            }
            if( member is MethodInfo )
            {
                return 3;
            }
            if( member is EventInfo )
            {
                return 4;
            }
            if( member is ConstructorInfo )
            {
                return 0;
            }
            if( member is FieldInfo )
            {
                return 1;
            }
            return 5;
        }
    }
}
