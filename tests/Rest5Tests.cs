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

        /// <summary>
        /// A handler's exception is reported when the control catches exceptions, and reaches the
        /// caller when it does not.
        /// </summary>
        [Fact]
        public void DispatcherCatchesHandlerErrorsAsTheControlSays()
        {
            using (WriterControl control = new WriterControl())
            {
                control.ExecuteCommand("FileNew", false, null);
                XTextInputFieldElement field = new XTextInputFieldElement();
                field.ID = "f1";
                control.Document.EditorControl = control;
                ElementEventDispatcher dispatcher = new ElementEventDispatcher(control);
                dispatcher.AddElementHandlerA(" f1 ,", (sender, e) => { throw new InvalidOperationException("handler"); });

                control.CatchExceptions = true;
                dispatcher.OnElementEventA(field, new ElementEventArgs(field));
                control.CatchExceptions = false;
                Assert.Throws<InvalidOperationException>(() => dispatcher.OnElementEventA(field, new ElementEventArgs(field)));
            }
        }

        /// <summary>
        /// Applying a style to a list of shapes gives each shape the style's settings (as a
        /// shared style of the document) and tells that something changed.
        /// </summary>
        [Fact]
        public void ShapeListTakesTheAppliedStyle()
        {
            ShapeDocument document = new ShapeDocument();
            ShapeRectangleElement shape = new ShapeRectangleElement();
            document.Elements.Add(shape);
            shape.OwnerDocument = document;
            StyledShapeElementList list = new StyledShapeElementList();
            list.Add(shape);
            ContentStyle style = new ContentStyle();
            style.BackgroundColor = Color.Red;

            Assert.True(list.ApplyStyle(style));
            Assert.Equal(Color.Red.ToArgb(), ((ShapeElement)shape).z0hdk().BackgroundColor.ToArgb());
        }
    }
}
