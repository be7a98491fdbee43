/*
 * Holds the page size, margins, binding sizes and gutter of one print page, as read from printing
 * page settings. The constructor passes the page to Initialize, which reads the raw values, then
 * widens the margin on the gutter side and works out the two end points of a gutter line from the
 * widened margins. If asked, it finishes by calling Scale, which multiplies every stored length by
 * one factor. After that the values are only read, through the properties and the internal
 * getters.
 */
using System.ComponentModel;
namespace zzz;
[
System.Runtime.InteropServices.ComVisible(false)
]
[EditorBrowsable(
EditorBrowsableState.Never)]
public class DCPrintSettings
{
    /// <summary>
    /// Page height
    /// </summary>
    private System.Single pageHeight;
    /// <summary>
    /// True when the gutter size was above zero, or when the page settings allow binding without a
    /// gutter.
    /// </summary>
    private System.Boolean bindingEnabled;
    /// <summary>
    /// Set only when the gutter size read from the page settings is above zero.
    /// </summary>
    private System.Boolean hasGutter;
    /// <summary>
    /// Right margin
    /// </summary>
    private System.Single rightMargin;
    /// <summary>
    /// Left margin
    /// </summary>
    private System.Single leftMargin;
    /// <summary>
    /// Bottom binding size
    /// </summary>
    private System.Single bottomBinding;
    /// <summary>
    /// Bottom margin
    /// </summary>
    private System.Single bottomMargin;
    /// <summary>
    /// Page width
    /// </summary>
    private System.Single pageWidth;
    /// <summary>
    /// Top binding size
    /// </summary>
    private System.Single topBinding;
    /// <summary>
    /// Gutter size
    /// </summary>
    private System.Single gutterSize;
    /// <summary>
    /// The gutter line runs from (gutterLineX1, gutterLineY1) to (gutterLineX2, gutterLineY2); all
    /// four stay zero when there is no gutter or the style index is not 0, 1 or 2.
    /// </summary>
    private System.Single gutterLineX1;
    private System.Single topMargin;
    private System.Single topGutterSize;
    private System.Single gutterLineY1;
    private RenraNia.Printing.DCGutterStyle gutterStyle;
    private System.Single gutterLineY2;
    private System.Single gutterLineX2;

    /// <summary>
    /// Left margin
    /// </summary>
    internal System.Single GetLeftMargin()
    {
        return leftMargin;
    }

    /// <summary>
    /// Start X of the gutter line
    /// </summary>
    internal System.Single GetGutterLineX1()
    {
        return gutterLineX1;
    }

    /// <summary>
    /// Page width
    /// </summary>
    internal System.Single GetPageWidth()
    {
        return pageWidth;
    }

    /// <summary>
    /// Page height
    /// </summary>
    internal System.Single GetPageHeight()
    {
        return pageHeight;
    }

    /// <summary>
    /// End X of the gutter line
    /// </summary>
    public System.Single GutterLineX2
    {
        get
        {
            return gutterLineX2;
        }
    }

    /// <summary>
    /// Leaves every length at zero and both flags false.
    /// </summary>
    public DCPrintSettings()
    {
    }

    /// <summary>
    /// Settings of one print page, from the page's own page settings and runtime margins.
    /// </summary>
    /// <param name="printPage">The page.</param>
    /// <param name="convertUnit">Whether the lengths are scaled from hundredths of an inch to
    /// document units.</param>
    public DCPrintSettings(RenraNia.Printing.PrintPage printPage, bool convertUnit)
    {
        // The page settings come from the page itself, and half-fold reading is off, so margins
        // are never mirrored on this path.
        Initialize(printPage, null, convertUnit, false);
    }

    /// <summary>
    /// Set printing sets
    /// </summary>
    /// <param name="printPage"></param>
    /// <param name="pageSettings"></param>
    /// <param name="convertUnit"></param>
    /// <param name="readHalfFold"></param>
    private void Initialize(RenraNia.Printing.PrintPage printPage , RenraNia.Printing.XPageSettings pageSettings , bool convertUnit , bool readHalfFold )
    {
        // A passed settings object takes priority; the page's own settings are used only when none
        // is given.
        if (pageSettings == null && printPage != null)
        {
            pageSettings = printPage.z0gdk();
        }
        if (pageSettings == null)
        {
            throw new System.ArgumentNullException(z0ZzZzekf.z0kak);
        }
        System.Single gutterSize = pageSettings.z0hsk();
        this.gutterSize  = gutterSize;
        this.gutterStyle = pageSettings.z0idk();
        // With a page, its runtime margins win over the margins stored in the settings.
        System.Drawing.Printing.Margins margins1 = printPage == null ? 
            pageSettings.Margins : 
            printPage.RuntimeMargins;
        this.leftMargin = margins1.Left;
        this.topMargin = margins1.Top;
        this.rightMargin = margins1.Right;
        this.bottomMargin = margins1.Bottom;
        // When this is false the binding sizes stay at zero, although style 1 can still add the
        // gutter to one of them below.
        if ( pageSettings.z0rdk() )
        {
            this.topBinding = pageSettings.z0ysk();
            this.bottomBinding = pageSettings.z0tdk();
        }
        System.Drawing.Size size = pageSettings.z0dsk();
        // When this is true the stored width and height are swapped, so a 1100 by 850 size gives a
        // page width of 850 and a height of 1100.
        if (pageSettings.z0udk())
        {
            this.pageWidth = size.Height;
            this.pageHeight = size.Width;
        }
        else
        {
            this.pageWidth = size.Width;
            this.pageHeight = size.Height;
        }
        this.bindingEnabled = false;
        // Mirrors the gutter to the opposite edge; it can only be true when readHalfFold is set.
        System.Boolean switchMargin =
            readHalfFold &&
            pageSettings.z0ldk();
        // A gutter of zero or less leaves hasGutter false and no gutter line.
        if (gutterSize > 0 )
        {
            this.hasGutter = true;
            this.bindingEnabled = true;
            // Margins are widened before the line is placed, so the line coordinates below read
            // the adjusted margins.
            if (switchMargin)
            {
                if ( this.GetGutterStyleIndex() == 0 )
                {
                    this.rightMargin += gutterSize;
                }
                else if ( this.GetGutterStyleIndex() == 1 )
                {
                    this.bottomMargin += gutterSize;
                    this.bottomBinding += gutterSize;
                }
                else if ( this.GetGutterStyleIndex() == 2 )
                {
                    this.leftMargin += gutterSize;
                }
            }
            else
            {
                // Example: gutter 50 with style 0 and left margin 100 gives a left margin of 150.
                if (this.GetGutterStyleIndex() == 0)
                {
                    this.leftMargin += gutterSize;
                }
                else if ( this.GetGutterStyleIndex() == 1 )
                {
                    this.topMargin += gutterSize;
                    this.topBinding += gutterSize;
                    this.topGutterSize = gutterSize;
                }
                else if ( this.GetGutterStyleIndex() == 2 )
                {
                    this.rightMargin += gutterSize;
                }
            }
            // Style 0 gives a vertical line at x equal to the gutter size, or at page width minus
            // gutter when mirrored, running from the top margin down to the page height minus the
            // bottom margin.
            if (this.GetGutterStyleIndex() == 0 )
            {
                if ( switchMargin )
                {
                    this.gutterLineX1 = this.GetPageWidth()  - gutterSize;
                }
                else
                {
                    this.gutterLineX1 = gutterSize;
                }
                this.gutterLineY1 = this.GetTopMargin();
                this.gutterLineX2 = this.GetGutterLineX1();
                this.gutterLineY2 = this.GetPageHeight() - this.GetBottomMargin();
            }
            else if ( this.GetGutterStyleIndex() == 1 )
            {
                this.gutterLineX1 =  this.GetLeftMargin() ;
                if ( switchMargin )
                {
                    this.gutterLineY1 = this.GetPageHeight() - gutterSize;
                }
                else
                {
                    this.gutterLineY1 = gutterSize;
                }
                this.gutterLineX2 = this.GetPageWidth() - this.GetRightMargin();
                this.gutterLineY2 = this.GetGutterLineY1();
            }
            else if ( this.GetGutterStyleIndex() == 2 )
            {
                if ( switchMargin )
                {
                    this.gutterLineX1 = gutterSize;
                }
                else
                {
                    this.gutterLineX1 = this.GetPageWidth() - gutterSize;
                }
                this.gutterLineY1 = this.GetTopMargin();
                this.gutterLineX2 = this.GetGutterLineX1();
                this.gutterLineY2 = this.GetPageHeight() - this.GetBottomMargin();
            }
        }
        else if ( pageSettings.z0msk() )
        {
            this.bindingEnabled = true;
            if ( switchMargin )
            {
                System.Single t = this.leftMargin;
                this.leftMargin = this.rightMargin;
                this.rightMargin = t;
            }
        }
        // Runs last, so the gutter line and the adjusted margins are scaled together with
        // everything else.
        if ( convertUnit )
        {
            Scale(pageSettings.z0ssk());
        }
    }
    /// <summary>
    /// Scale
    /// </summary>
    public void Scale(System.Drawing.GraphicsUnit unit)
    {
        // The factor is the conversion rate from the given unit to Document units, times 3.
        System.Single scale = ((System.Single)RenraNia.Drawing.GraphicsUnitConvert.GetRate(unit, System.Drawing.GraphicsUnit.Document) * 3f);
        Scale(scale);
    }

    internal System.Single GetBottomMargin()
    {
        return this.bottomMargin;
    }

    internal System.Single GetGutterLineY1()
    {
        return this.gutterLineY1;
    }

    public System.Boolean BindingEnabled
    {
        get
        {
            return bindingEnabled;
        }
    }

    internal System.Single GetRightMargin()
    {
        return rightMargin;
    }

    internal System.Single GetTopBinding()
    {
        return topBinding;
    }

    internal System.Single GetBottomBinding()
    {
        return bottomBinding;
    }

    /// <summary>
    /// Gutter size
    /// </summary>
    public System.Single GutterSize
    {
        get
        {
            return gutterSize;
        }
    }

    /// <summary>
    /// The gutter style as an integer; Initialize gives special handling only to the values 0, 1
    /// and 2.
    /// </summary>
    internal System.Int32 GetGutterStyleIndex()
    {
        return (int)gutterStyle;
    }
    internal System.Single GetTopMargin()
    {
        return topMargin;
    }

    /// <summary>
    /// Multiplies every stored length, including the gutter line ends, by the same factor; flags
    /// and gutter style are untouched. Each call compounds, so calling it twice with 2 gives four
    /// times the original values.
    /// </summary>
    public void Scale(System.Single scale)
    {
        leftMargin *= scale;
        topMargin *= scale;
        rightMargin *= scale;
        bottomMargin *= scale;
        gutterSize *= scale;
        gutterLineX1 *= scale;
        gutterLineY1 *= scale;
        gutterLineX2 *= scale;
        gutterLineY2 *= scale;
        topBinding *= scale;
        bottomBinding *= scale;
        pageWidth *= scale;
        pageHeight *= scale;
        topGutterSize *= scale;
    }

    /// <summary>
    /// End Y of the gutter line
    /// </summary>
    public System.Single GutterLineY2
    {
        get
        {
            return gutterLineY2;
        }
    }

    public System.Boolean HasGutter
    {
        get
        {
            return hasGutter;
        }
    }
    /// <summary>
    /// Gutter style
    /// </summary>
    public RenraNia.Printing.DCGutterStyle GutterStyle
    {
        get
        {
            return gutterStyle;
        }
    }
    /// <summary>
    /// Top binding size
    /// </summary>
    public System.Single TopBinding
    {
        get
        {
            return topBinding;
        }
    }
    /// <summary>
    /// Left margin
    /// </summary>
    public System.Single LeftMargin
    {
        get
        {
            return leftMargin;
        }
    }
    /// <summary>
    /// Bottom binding size
    /// </summary>
    public System.Single BottomBinding
    {
        get
        {
            return bottomBinding;
        }
    }
    /// <summary>
    /// Page height
    /// </summary>
    public System.Single PageHeight
    {
        get
        {
            return pageHeight;
        }
    }
    /// <summary>
    /// Right margin
    /// </summary>
    public System.Single RightMargin
    {
        get
        {
            return rightMargin;
        }
    }
    /// <summary>
    /// Page width
    /// </summary>
    public System.Single PageWidth
    {
        get
        {
            return pageWidth;
        }
    }
    /// <summary>
    /// Top margin
    /// </summary>
    public System.Single TopMargin
    {
        get
        {
            return topMargin;
        }
    }
    /// <summary>
    /// Bottom margin
    /// </summary>
    public System.Single BottomMargin
    {
        get
        {
            return bottomMargin;
        }
    }
    /// <summary>
    /// Start X of the gutter line
    /// </summary>
    public System.Single GutterLineX1
    {
        get
        {
            return gutterLineX1;
        }
    }
    /// <summary>
    /// Start Y of the gutter line
    /// </summary>
    public System.Single GutterLineY1
    {
        get
        {
            return gutterLineY1;
        }
    }
}
