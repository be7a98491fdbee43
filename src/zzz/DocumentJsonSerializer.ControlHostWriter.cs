#nullable disable
namespace zzz;

public static partial class DocumentJsonSerializer
{
  /// <summary>
  /// Fills the passed instance in place and returns that same instance. Reading stops at the end of
  /// the current object, or when the reader can no longer advance.
  /// </summary>
  internal static RenraNia.Writer.Dom.RepeatedImageValue z0qdk(
    z0ZzZznmk reader,
    RenraNia.Writer.Dom.RepeatedImageValue value)
  {
    while (reader.z0cfk() && reader.z0idk() != z0ZzZzfsk.EndObject)
    {
      if (reader.z0idk() != z0ZzZzfsk.PropertyName)
        continue;
      string propertyName = (string) reader.z0cdk();
      // A property name with no readable value after it is skipped, and the instance is left
      // unchanged for it.
      if (!reader.z0cfk())
        continue;
      if (propertyName == z0ZzZzvmk.z0zfj)
        value.HorizontalResolution = reader.z0qdk();
      else if (propertyName == z0ZzZzvmk.z0lmk)
        value.ImageDataBase64String = reader.z0wdk();
      else if (propertyName == z0ZzZzvmk.z0emk)
        value.ReferenceCount = reader.z0gdk();
      else if (propertyName == z0ZzZzvmk.z0llj)
        value.ValueIndex = reader.z0gdk();
      else if (propertyName == z0ZzZzvmk.z0oxk)
        value.VerticalResolution = reader.z0qdk();
      else
        reader.z0kdk(value, propertyName);
    }
    return value;
  }

  /// <summary>
  /// Properties equal to their default are left out, so a reader has to assume that default when a
  /// name is missing. The remaining properties are written every time.
  /// </summary>
  internal static void z0qdk(z0ZzZzbmk writer, RenraNia.Writer.Dom.XTextControlHostElement element)
  {
    // These casts throw InvalidCastException if the element is not of both types.
    RenraNia.Writer.Dom.XTextElement textElement = element;
    RenraNia.Writer.Dom.XTextObjectElement objectElement = element;

    writer.z0ldk(z0ZzZzvmk.z0cgj, textElement.z0mdk());
    if (textElement.z0kdk() != 0)
      writer.z0ldk(z0ZzZzvmk.z0ptk, textElement.z0kdk());
    if (element.AllowUserResize != RenraNia.WinForms.ResizeableType.WidthAndHeight)
      writer.z0ldk(z0ZzZzvmk.z0lkj, z0ZzZzvmk.z0qdk(element.AllowUserResize), z0ZzZzvij.z0ylj.z0kdk);
    RenraNia.Writer.Dom.XAttributeList attributes = element.Attributes;
    // A null list and an empty list give the same output: nothing is written for either.
    if (attributes != null && attributes.z0isk() > 0)
    {
      writer.z0kdk(z0ZzZzvmk.z0uuk);
      z0qdk(writer, attributes);
      writer.z0fdk();
    }
    if (element.ContentReadonly != RenraNia.Writer.ContentReadonlyState.Inherit)
      writer.z0ldk(z0ZzZzvmk.z0rzk, z0ZzZzvmk.z0qdk(element.ContentReadonly), z0ZzZzvij.z0ylj.z0kdk);
    if (element.ControlType != 0)
      writer.z0ldk(z0ZzZzvmk.z0lrj, z0ZzZzvmk.z0qdk(element.ControlType), z0ZzZzvij.z0ylj.z0kdk);
    // Written only when true, so a missing entry means false.
    if (element.DelayLoadControl)
      writer.z0ldk(z0ZzZzvmk.z0ehj, element.DelayLoadControl);
    // Written only when false, so a missing entry means true.
    if (!objectElement.z0gdk())
      writer.z0ldk(z0ZzZzvmk.z0yuj, objectElement.z0gdk());
    writer.z0ldk(z0ZzZzvmk.z0cik, objectElement.z0kdk());
    if (objectElement.z0wdk() != null)
    {
      writer.z0jdk(z0ZzZzvmk.z0ppk);
      z0qdk(writer, objectElement.z0wdk());
      writer.z0hdk();
    }
    // Written only when false, so a missing entry means true.
    if (!element.z0ydk())
      writer.z0ldk(z0ZzZzvmk.z0unj, ((RenraNia.Writer.Dom.XTextObjectElement)element).z0adk());
    // Same rule as above: only a false value is written.
    bool isFlagCleared = !element.EnableViewState;
    if (isFlagCleared)
      writer.z0ldk(z0ZzZzvmk.z0bdj, element.EnableViewState);
    writer.z0ldk(z0ZzZzvmk.z0gbk, objectElement.z0ddk());
    writer.z0ldk(z0ZzZzvmk.z0qmk, element.z0odk());

    if (objectElement.z0rdk() != 0)
      writer.z0ldk(z0ZzZzvmk.z0dvk, objectElement.z0rdk());
    bool hasVAlign = element.VAlign != 0;
    if (hasVAlign)
      writer.z0ldk(z0ZzZzvmk.z0gnj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.VAlign), z0ZzZzvij.z0ylj.z0kdk);
    writer.z0ldk(z0ZzZzvmk.z0kyj, objectElement.z0udk());
    writer.z0ldk(z0ZzZzvmk.z0erj, element.ValuePropertyName);

    RenraNia.Writer.Data.XMLViewStateBag viewStates = element.z0adk();
    if (viewStates != null)
    {
      int viewStateCount = viewStates.Count;
      if (viewStateCount > 0)
      {
        // The opening and closing calls around the loop must stay paired, and each view state
        // inside gets its own pair.
        writer.z0kdk(z0ZzZzvmk.z0otj);
        writer.z0jdk();
        for (int index = 0; index < viewStateCount; ++index)
        {
          writer.z0ldk();
          z0qdk(writer, viewStates[index]);
          writer.z0adk();
        }
        writer.z0ddk();
        writer.z0fdk();
      }
    }
    if (!element.Visible)
      writer.z0ldk(z0ZzZzvmk.z0nck, element.Visible);
    writer.z0ldk(z0ZzZzvmk.z0pok, element.Width);
    writer.z0ldk(z0ZzZzvmk.z0zwj, element.Height);
    if (element.HostMode != RenraNia.Writer.Dom.ObjectHostMode.Dynamic)
      writer.z0ldk(z0ZzZzvmk.z0ktk, z0ZzZzvmk.z0qdk(element.HostMode), z0ZzZzvij.z0ylj.z0kdk);
    writer.z0ldk(z0ZzZzvmk.z0xfj, objectElement.z0sdk());
    writer.z0ldk(z0ZzZzvmk.z0tzk, objectElement.z0fdk());
    if (element.LinkInfo != null)
    {
      writer.z0jdk(z0ZzZzvmk.z0lqk);
      z0qdk(writer, element.LinkInfo);
      writer.z0hdk();
    }
    writer.z0ldk(z0ZzZzvmk.z0ock, element.z0pdk());
    bool hasScale = objectElement.z0zfk() != 0f;
    if (hasScale)
      writer.z0ldk(z0ZzZzvmk.z0sdj, objectElement.z0zfk());
    if (element.OffsetY != 0f)
      writer.z0ldk(z0ZzZzvmk.z0iak, element.OffsetY);
    writer.z0ldk(z0ZzZzvmk.z0okj, element.OptionsPropertyName);
    if (element.Parameters != null)
    {
      RenraNia.Writer.Dom.ObjectParameterList parameters = element.Parameters;
      int parameterCount = parameters.Count;
      if (parameterCount > 0)
      {
        writer.z0kdk(z0ZzZzvmk.z0pvk);
        writer.z0jdk();
        for (int index = 0; index < parameterCount; ++index)
        {
          writer.z0ldk();
          z0qdk(writer, parameters[index]);
          writer.z0adk();
        }
        writer.z0ddk();
        writer.z0fdk();
      }
    }
    writer.z0ldk(z0ZzZzvmk.z0wkj, element.PreviewImageData);
    if (element.PrintVisibility != 0)
      writer.z0ldk(z0ZzZzvmk.z0gbj_caldavel20250110151206, z0ZzZzvmk.z0qdk(element.PrintVisibility), z0ZzZzvij.z0ylj.z0kdk);
    RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = objectElement.z0edk();
    if (propertyExpressions != null && propertyExpressions.Count > 0)
    {
      writer.z0kdk(z0ZzZzvmk.z0mnj);
      z0qdk(writer, propertyExpressions);
      writer.z0fdk();
    }
    if (element.SavePreviewImage)
      writer.z0ldk(z0ZzZzvmk.z0hjj, element.SavePreviewImage);
    RenraNia.Writer.Script.VBScriptItemList scriptItems = element.ScriptItems;
    if (scriptItems != null && scriptItems.Count > 0)
    {
      writer.z0kdk(z0ZzZzvmk.z0nej_caldavel20250110151206);
      z0qdk(writer, scriptItems);
      writer.z0fdk();
    }
    writer.z0ldk(z0ZzZzvmk.z0hyj, objectElement.z0qdk());
    // -1 is the unset index and is not written.
    if (element.StyleIndex != -1)
      writer.z0ldk(z0ZzZzvmk.z0agj, element.StyleIndex);
    writer.z0ldk(z0ZzZzvmk.z0xsk, element.Text);
    writer.z0ldk(z0ZzZzvmk.z0xoj, objectElement.z0ldk());
    writer.z0ldk(z0ZzZzvmk.z0tjj, element.TypeFullName);

    // The stored number is cast to the z-order enumeration only so that its name can be written.
    if (objectElement.ZOrderStyle != 0)
      writer.z0ldk(z0ZzZzvmk.z0mqk, z0ZzZzvmk.z0qdk(objectElement.ZOrderStyle), z0ZzZzvij.z0ylj.z0kdk);
  }

  internal static void z0qdk(z0ZzZzbmk writer, RenraNia.TemperatureChart.DCTimeLineParameter parameter)
  {
    writer.z0ldk(z0ZzZzvmk.z0ock, parameter.Name);
    writer.z0ldk(z0ZzZzvmk.z0uoj, parameter.Value);
  }
}
