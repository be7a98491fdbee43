/*
 * Turns parameter pairs, dictionaries, attribute lists, list items and whole objects into JSON
 * text, and reads JSON back into attribute lists and typed objects. Parameter and dictionary
 * output goes through Json.NET's JsonTextWriter over a StringWriter, with every value written as a
 * string. Attribute and list-item output goes through MyJsonWriter into a StringBuilder as arrays
 * of objects. Whole-object serialization and typed deserialization use Json.NET with
 * ColorEnumDateTimeConverter, so colors, enums and dates travel as strings, while XAttributeList
 * text is routed to a hand-written token reader.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using RenraNia.Common;
using Newtonsoft.Json;

namespace RenraNia.Writer
{
    [System.Runtime.InteropServices.ComVisible( false )]
    [Obsolete( "★★★★★仅限于DorriTra内部使用。不保障对外兼容性,请合作伙伴不要使用。谢谢。！！！" )]
    public static class DCJsonHelper
    {
        /// <summary>
        /// Reads parameters as a flat run of name/value pairs, with names at even indexes and each
        /// value right after its name. For example { "a", 5, "b", null } gives {"a":"5","b":""}.
        /// Values become their ToString text and null becomes an empty string. Pairs with an empty
        /// or null name are skipped, and a repeated name is written again, so the object can hold
        /// duplicate properties.
        /// </summary>
        public static string ParametersToJsonString(
           object[] parameters, bool indentedFormat )
        {
            if (parameters == null || parameters.Length == 0)
                return JsonConsts.EmptyResult; 
            // 根据控件方法参数的输入，生成JSON字符串
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter( sw );
            if( indentedFormat)
            {
                jw.Formatting = Formatting.Indented;
            }
            else
            {
                jw.Formatting = Formatting.None;
            }

            jw.WriteStartObject(); // {
            for( int iCount = 0 ; iCount < parameters.Length ; iCount += 2 )
            {
                string strName = Convert.ToString( parameters[iCount] ); // 参数名称
                object valueObject = parameters[iCount + 1]; // 参数值
                string strValue = valueObject == null ? string.Empty : valueObject.ToString();
                if( strName == null || strName.Length == 0 )
                    continue;
                // 字符串
                jw.WritePropertyName( strName );
                jw.WriteValue( strValue );
            }

            jw.WriteEndObject(); // } 
            // Flush pushes buffered text into the StringWriter before its content is read.
            jw.Flush();

            return sw.ToString();
        }

        /// <summary>
        /// Writes one string property per non-null key, in the order dic.Keys yields them, named by
        /// key.ToString(). A null value becomes an empty string. Two keys whose ToString texts
        /// match produce duplicate property names.
        /// </summary>
        public static string DictionaryToJsonString( IDictionary dic , bool indentedFormat )
        {
            if( dic == null || dic.Count == 0 )
                return JsonConsts.EmptyResult; 
            // 根据字典内容，生成JSON字符串
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter( sw );
            if( indentedFormat )
            {
                jw.Formatting = Formatting.Indented;
            }
            else
            {
                jw.Formatting = Formatting.None;
            }

            jw.WriteStartObject(); // {
            foreach(object key in dic.Keys )
            {
                if( key == null )
                    continue;
                object valueObject = dic[key]; // 参数值
                string strValue = valueObject == null ? string.Empty : valueObject.ToString();
                // 字符串
                jw.WritePropertyName( key.ToString() );
                jw.WriteValue( strValue );
            }

            jw.WriteEndObject(); // } 
            jw.Flush();

            return sw.ToString();
        }

        /// <summary>
        /// With no target type, Json.NET returns its own token objects such as JObject or JArray
        /// for objects and arrays, or a primitive for a plain value.
        /// </summary>
        public static object DeserializeObject( string jsonText )
        {
            return JsonConvert.DeserializeObject( jsonText );
        }
         

        /// <summary>
        /// 把XAttribute集合中的属性转换为JSON格式字符串
        /// </summary>
        /// <param name="list">属性集合</param>
        /// <param name="indentFormat">是否启用文本缩进格式</param>
        /// <returns>转换好的JSON文本</returns>
        public static string XAttrbuteListToJsonString( Dom.XAttributeList list , bool indentFormat )
        {
            // Returns null rather than JsonConsts.EmptyResult for an empty list, unlike
            // ParametersToJsonString, DictionaryToJsonString and the ListItemCollection
            // ToJsonString.
            if( list == null || list.Count == 0 )
                return null; 
            StringBuilder sb = new StringBuilder( list.Count * 20 );
            MyJsonWriter jw = new MyJsonWriter( sb );
            // The output is an array with one object per attribute holding NameKey and ValueKey
            // entries, the shape that JsonStringToXAttributeList reads back.
            jw.WriteStartArray();
            foreach (Dom.XAttribute attr in list )
            {
                jw.WriteStartObject( null ); // {
                jw.WriteKey( JsonConsts.NameKey , attr.Name ); // 名称
                jw.WriteKey( JsonConsts.ValueKey , attr.Value ); // 值
                jw.WriteEndObject(); // }
            }
            jw.WriteEndArray();
            return sb.ToString();
        }

        /// <summary>
        /// 根据JSON字符串获得XAttributeList
        /// </summary>
        /// <param name="jsonText">JSON字符串</param>
        /// <returns>转换好的对象,如果传入值为null或者空字符串则返回null值</returns>
        public static Dom.XAttributeList JsonStringToXAttributeList( string jsonText )
        {
            if( jsonText == null || jsonText.Length == 0 )
                return null; 
            Dom.XAttributeList list = new Dom.XAttributeList();
            StringReader sr = new StringReader( jsonText );
            JsonTextReader jr = new JsonTextReader( sr );
            Dom.XAttribute att = null;
            string lastPropertyName = null;
            // Tokens before the first array are skipped. If the text holds no array, an empty list
            // is returned.
            while( jr.Read() )
            {
                if( jr.TokenType == JsonToken.StartArray )
                {
                    // 数组开始
                    while( jr.Read() )
                    {
                        // 读取一个新属性
                        if( jr.TokenType == JsonToken.StartObject )
                        {
                            // The attribute joins the list as soon as its object starts, so an
                            // object with neither key still yields an attribute with unset Name
                            // and Value. Resetting lastPropertyName keeps a key from the previous
                            // object from applying here.
                            att = new Dom.XAttribute();
                            list.Add( att );
                            lastPropertyName = null;
                            // Only string values under NameKey or ValueKey are kept. Other keys
                            // are ignored, and so are numbers, booleans or nulls under any key.
                            while( jr.Read() )
                            {
                                // 读取属性的成员值
                                if( jr.TokenType == JsonToken.PropertyName )
                                {
                                    lastPropertyName = (string)jr.Value;
                                }
                                else if( jr.TokenType == JsonToken.String )
                                {
                                    // 字符串类型的值
                                    if( lastPropertyName == JsonConsts.NameKey )
                                    {
                                        // 属性的名称
                                        att.Name = (string)jr.Value;
                                    }
                                    else if( lastPropertyName == JsonConsts.ValueKey )
                                    {
                                        // 属性的值
                                        att.Value = (string)jr.Value;
                                    }
                                }
                                else if( jr.TokenType == JsonToken.EndObject )
                                {
                                    // 一个对象结束
                                    break; // 一个属性读取结束
                                }
                            }
                        }
                        // After an attribute object the current token is its EndObject, so this
                        // check only meets an EndArray that sits directly in the array.
                        if( jr.TokenType == JsonToken.EndArray )
                        {
                            // 数组结束
                            break; // 所有属性读取结束
                        }
                    }
                    // Stopping here means only the first top-level array is read and any later
                    // content is ignored.
                    if( jr.TokenType == JsonToken.EndArray )
                    {
                        break;
                    }
                }
            }
            return list; 
        }

        /// <summary>
        /// 把ListItemCollection中的项目转换为JSON格式字符串
        /// </summary>
        /// <param name="items">项目集合</param>
        /// <param name="indentedFormat">是否启用缩进格式</param>
        /// <returns>转换好的JSON文本</returns>
        public static string ToJsonString( RenraNia.Writer.Data.ListItemCollection items , bool indentedFormat )
        {
            // An empty or null collection yields JsonConsts.EmptyResult, while
            // ListItemCollectionToJsonString returns null for the same input.
            if( items == null || items.Count == 0 )
                return JsonConsts.EmptyResult; 
            StringBuilder sb = new StringBuilder();
            MyJsonWriter jw = new MyJsonWriter( sb );
            jw.WriteStartArray(); // [
            foreach( RenraNia.Writer.Data.ListItem item in items )
            { 
                jw.WriteStartObject( null ); // {
                jw.WriteProperty( JsonConsts.TextKey , item.Text ); // 项目文字
                jw.WriteProperty( JsonConsts.ValueKey , item.Value ); // 项目值
                // 样式不为空时才输出
                bool hasStyle = item.Style != null && item.Style.Length > 0;
                // Text and Value are written for every item, but Style only when it has
                // characters, so a reader must treat a missing StyleKey as no style.
                if( hasStyle )
                    jw.WriteProperty( JsonConsts.StyleKey , item.Style ); // 样式
                jw.WriteEndObject(); // }
            } 
            jw.WriteEndArray(); // ]
            return sb.ToString();
        }


        public static string ToJsonString( object instance , bool indentedFormat )
        {
            // The converter writes Color, DateTime and enum members as strings, the same forms
            // that DeserializeObject(Type, string) and Deserialize<T> parse back.
            string text = JsonConvert.SerializeObject(
                instance ,
                indentedFormat ? Formatting.Indented : Formatting.None ,
                new JsonConverter[] { new ColorEnumDateTimeConverter() } );
            return text;
        }

        /// <summary>
        /// 从指定的字符串反序列化出对象。
        /// </summary>
        /// <param name="t">类型</param>
        /// <param name="jsonText">文本</param>
        /// <returns>还原出来的对象</returns>
        public static object DeserializeObject( Type t , string jsonText )
        {
            // Text equal to any of the three NullText constants returns null without calling
            // Json.NET.
            if( jsonText == JsonConsts.NullText || jsonText == JsonConsts.NullText2 || jsonText == JsonConsts.NullText3 )
            {
                return null;
            }
            // XAttributeList bypasses Json.NET and is read by JsonStringToXAttributeList, which
            // matches the name/value array that XAttrbuteListToJsonString writes.
            if( t == typeof( Dom.XAttributeList ) )
            {
                return JsonStringToXAttributeList( jsonText );
            }
            JsonSerializerSettings settings = new JsonSerializerSettings();
            // The converter turns strings back into Color, enum and DateTime values. An unparsable
            // string leaves existingValue in place instead of throwing.
            settings.Converters.Add( new ColorEnumDateTimeConverter() );
            object val = JsonConvert.DeserializeObject( jsonText , t , settings );
            return val;
        }

        /// <summary>
        /// 获得ListItemCollection的编辑项目的JSON字符串
        /// </summary>
        /// <param name="list">列表</param>
        /// <param name="indentFormat">是否启用格式化缩进</param>
        /// <returns>生成好JSON文本</returns>
        public static string ListItemCollectionToJsonString( RenraNia.Writer.Data.ListItemCollection list , bool indentFormat )
        {
            // Returns null for an empty list. Otherwise each item is written as one object holding
            // only the members that carry data.
            if( list == null || list.Count == 0 )
                return null; 
            StringBuilder buffer = new StringBuilder( list.Count * 20 );
            MyJsonWriter writer = new MyJsonWriter( buffer );
            writer.WriteStartArray();
            int count = list.Count;
            int index = 0;
            while( index < count )
            {
                RenraNia.Writer.Data.ListItem item = list[index];
                writer.WriteStartObject( null );
                // Each string member is skipped only when null, so an empty string is still
                // written. A reader must treat an absent key as null.
                if( item.Text != null ) // 项目文字
                    writer.WriteKey( JsonConsts.TextKey , item.Text );
                if( item.Value != null ) // 项目值
                    writer.WriteKey( JsonConsts.ValueKey , item.Value );
                if( item.ID != null ) // 项目 ID
                    writer.WriteKey( JsonConsts.IDKey , item.ID );
                if( item.Group != null )
                    writer.WriteKey( JsonConsts.GroupKey , item.Group );
                if( item.Style != null )
                    writer.WriteKey( JsonConsts.StyleKey , item.Style );
                if( item.Tag != null )
                    writer.WriteKey( JsonConsts.TagKey , item.Tag );
                if( item.SpellCode != null )
                    writer.WriteKey( JsonConsts.SpellCodeKey , item.SpellCode );
                if( item.TextInList != null )
                    writer.WriteKey( JsonConsts.TextInListKey , item.TextInList );
                if( item.Remark != null )
                    writer.WriteKey( JsonConsts.RemarkKey , item.Remark );
                // Time is skipped when it equals DateTimeHelper.NullDateTime and is otherwise
                // written as FormatDateTime text, the format the converter parses.
                if( item.Time != DateTimeHelper.NullDateTime )
                    writer.WriteKey( JsonConsts.TimeKey , DateTimeHelper.FormatDateTime( item.Time ) );
                if( item.EntryID != null ) // 条目ID
                    writer.WriteKey( JsonConsts.EntryIDKey , item.EntryID );
                if( item.Description != null )
                    writer.WriteKey( JsonConsts.DescriptionKey , item.Description );
                // Checked appears only when true, as JsonConsts.TrueText, and Level only when
                // non-zero, as decimal text. For example, Level 3 writes "3" under LevelKey, while
                // Level 0 writes nothing.
                if( item.Checked )
                    writer.WriteKey( JsonConsts.CheckedKey , JsonConsts.TrueText );
                if( item.Level != 0 )
                    writer.WriteKey( JsonConsts.LevelKey , item.Level.ToString() );
                writer.WriteEndObject(); // 项目结束
                index++;
            }
            writer.WriteEndArray();
            return buffer.ToString();
        }

        /// <summary>
        /// 把JSON文本反序列化为泛型对象
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="jsonText">JSON源代码</param>
        /// <returns>还原出来的对象</returns>
        public static T Deserialize<T>( string jsonText )
        {
            // Uses the same null-text check as DeserializeObject(Type, string). default(T) is null
            // for reference types and the zero value for value types.
            if( jsonText == JsonConsts.NullText || jsonText == JsonConsts.NullText2 || jsonText == JsonConsts.NullText3 )
            {
                return default( T );
            }
            // There is no XAttributeList branch here, so Deserialize<XAttributeList> goes through
            // Json.NET rather than JsonStringToXAttributeList.
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Converters.Add( new ColorEnumDateTimeConverter() );
            T val = (T)JsonConvert.DeserializeObject( jsonText , typeof( T ) , settings );
            return val;
        }
    }
}
