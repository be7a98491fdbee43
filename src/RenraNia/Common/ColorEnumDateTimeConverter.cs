/*
 * Converts Color, enum and DateTime values to and from JSON strings for Json.NET. WriteJson writes
 * a color as HTML color text, an enum through EnumHelper.ToText and a date through
 * DateTimeHelper.FormatDateTime. ReadJson parses those strings back with the matching helpers and
 * falls back to existingValue when the text is empty or parsing throws.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;

namespace RenraNia.Common
{
    internal class ColorEnumDateTimeConverter : JsonConverter
    {
        public override void WriteJson( Newtonsoft.Json.JsonWriter writer , object value , JsonSerializer serializer )
        {
            if( value == null )
            {
                writer.WriteNull();
                return;
            }
            // Enums are matched by type, so every enum type goes through EnumHelper.ToText. Any
            // other non-null value that none of the checks below match is written as its ToString
            // text.
            if( value.GetType().IsEnum )
            {
                writer.WriteValue( EnumHelper.ToText( value.GetType() , value ) );
                return;
            }
            if( value is Color )
            {
                writer.WriteValue( ColorTranslator.ToHtml( (Color)value ) );
                return;
            }
            if( value is DateTime )
            {
                writer.WriteValue( DateTimeHelper.FormatDateTime( (DateTime)value ) );
                return;
            }
            writer.WriteValue( value.ToString() );
        }

        public override bool CanConvert( Type objectType )
        {
            return objectType == typeof( Color ) || objectType == typeof( DateTime ) || objectType.IsEnum;
        }

        public override bool CanRead
        {
            get
            {
                return true;
            }
        }

        public override object ReadJson(
           JsonReader reader ,
           Type objectType ,
           object existingValue ,
           JsonSerializer serializer )
        {
            object val = reader.Value;
            // A token value that is already of the target type is returned unchanged without any
            // string parsing. An example is a DateTime that the reader parsed itself.
            if( objectType.IsInstanceOfType( val ) )
            {
                return val;
            }
            string text = val as string;
            // An empty string keeps existingValue instead of being parsed.
            if( text != null && text.Length == 0 )
            {
                return existingValue;
            }
            try
            {
                if( objectType == typeof( Color ) )
                {
                    return ColorTranslator.FromHtml( Convert.ToString( val ) );
                }
                if( objectType.IsEnum )
                {
                    object o = EnumHelper.Parse( objectType , Convert.ToString( val ) );
                    return o;
                }
                if( objectType == typeof( DateTime ) )
                {
                    DateTime o = DateTimeHelper.ParseDateTime( Convert.ToString( val ) , DateTimeHelper.NullDateTime );
                    return o;
                }
                return existingValue;
            }
            catch( Exception ex )
            {
                // A parse failure is not rethrown: the exception message goes to z0ldk and
                // existingValue is returned.
                zzz.z0ZzZzbij.z0wdk().z0ldk( ex.Message );
                return existingValue;
            }
        }
    }
}
