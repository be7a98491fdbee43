/*
 * Stores a page index and reports whether the current page is the last one.
 */
namespace zzz{internal partial class HtmlOutputProvider{
/// <summary>
/// Overwrites the stored page index with p0 exactly as passed.
/// </summary>
public void z0gdk(int p0){this.pageIndex=p0;}
public bool z0rdk(){return this.isLastPage;}}}
