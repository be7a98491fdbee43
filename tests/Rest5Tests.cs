using System;
using System.Collections.Generic;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.ShapeEditor.Dom;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using Xunit;
using zzz;

namespace RenraNia.Writer.Tests
{
    /// <summary>
    /// Files part rest brought into the build (session 5): the validation-style property settings
    /// z0ZzZzlmj, the element event dispatcher, the shape style list.
    /// </summary>
    public class Rest5Tests
    {
        /// <summary>
        /// z0ZzZzlmj writes a validation style through the property serializer and reads it back
        /// whole (each index's write and read must name the same setting); defaults are left out.
        /// </summary>
        [Fact]
        public void ValidateStyleSettingsRoundTrip()
        {
            ValueValidateStyle style = new ValueValidateStyle();
            style.Level = ValueValidateLevel.Warring;
            style.ValueType = ValueTypeStyle.Numeric;
            style.MaxValue = 12.5;
            style.CheckMaxValue = true;
            style.DateTimeMinValue = new DateTime(2020, 1, 2);
            style.RegExpression = "a;b";
            style.z0zfk(true);
            Dictionary<string, string> table = new Dictionary<string, string>();
            z0ZzZzlmj settings = new z0ZzZzlmj();
            settings.z0vq(new z0ZzZzxpj(table), style);
            Assert.Equal(7, table.Count);

            ValueValidateStyle read = new ValueValidateStyle();
            settings.z0cq(new z0ZzZzxpj(table), read);
            Assert.Equal(style.DCWriteString(), read.DCWriteString());
            Assert.True(read.Required);
        }
    }
}
