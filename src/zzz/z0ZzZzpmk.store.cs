namespace zzz
{
    public static partial class z0ZzZzpmk
    {
        /// <summary>
        /// Writes a style's border settings (an element's own style, nested as its border line) as
        /// attributes named after the style's properties; the colour in HTML notation.
        /// </summary>
        internal static void z0qdk( XmlTagNode p0 , RenraNia.Drawing.ContentStyle p1 )
        {
            p0.SetAttribute( "BorderColor" , System.Drawing.ColorTranslator.ToHtml( p1.BorderColor ) );
            p0.SetAttribute( "BorderWidth" , p1.BorderWidth );
            p0.SetAttribute( "BorderStyle" , p1.BorderStyle );
        }
    }
}
