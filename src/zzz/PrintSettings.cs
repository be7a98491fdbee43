/*
 * Builds the list of pages to send to a printer from a source page collection, using a page range,
 * a print mode, copies and collation, with an optional page filter of type z0ZzZzkzj. RetainPages
 * is the single entry point; the properties only store settings that it reads. A static
 * RetainPagesHandler, when set, replaces the whole selection for every instance. Manual duplex
 * printing needs two RetainPages calls on the same instance, because the first call advances
 * ManualDuplexState, which decides what the second call returns.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Xml.Schema;

using RenraNia.Printing;

namespace zzz
{
    /// <summary>
    /// Retain printer's settings.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class PrintSettings
    {
        /// <summary>
        /// Event of retain printing pages when printing.
        /// </summary>
        public static RetainPagesHandler EventRetainPages;
        /// <summary>
        /// Delegate of retain printing pages.
        /// </summary>
        /// <param name="settings">print settings</param>
        /// <param name="srcPages">all print pages</param>
        /// <returns>retained printing pages</returns>
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate PrintPageCollection RetainPagesHandler(PrintSettings settings, PrintPageCollection srcPages);

        /// <summary>
        /// Only values above 1 cause pages to be repeated; 1, zero and negative values all yield a
        /// single pass.
        /// </summary>
        private int copies = 1;
        /// <summary>
        /// Set/get copy count
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Category("print")]
        public int Copies
        {
            get
            {
                return copies;
            }
            set
            {
                copies = value;
            }
        }

        /// <summary>
        /// Read by RetainPages and IsPagePrintable; RetainPages may set it back to null, so a value
        /// assigned here may not survive a print call.
        /// </summary>
        public z0ZzZzkzj PageFilter
        {
            get
            {
                return pageFilter;
            }
            set
            {
                pageFilter = value;
            }
        }

        /// <summary>
        /// Set/get print mode.
        /// </summary>
        public RenraNia.Printing.DCPrintMode PrintMode
        {
            get
            {
                return printMode;
            }
            set
            {
                printMode = value;
            }
        }

        /// <summary>
        /// Set/get print start page number (1 based).
        /// Default 1.
        /// </summary>
        [System.ComponentModel.DefaultValue(1)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Category("DCPrinting")]        
        public int FromPage
        {
            get
            {
                return fromPage;
            }
            set
            {
                fromPage = value;
            }
        }

        /// <summary>
        /// Set/get print end page number (1 based), 0 for the last page.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Category("DCPrinting")]
        public int ToPage
        {
            get
            {
                return toPage;
            }
            set
            {
                toPage = value;
            }
        }

        /// <summary>
        /// Set/get step of manual duplex printing.
        /// 1 prints odd pages, 2 prints even pages in reverse order.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Category("DCPrinting")]
        public int ManualDuplexState
        {
            // RetainPages reads and rewrites this value in ManualDuplex mode, moving 1 to 2 (or to
            // 0 for a one-page source) and 2 to 0; any other value selects no pages in that mode.
            get
            {
                return manualDuplexState;
            }
            set
            {
                manualDuplexState = value;
            }
        }

        /// <summary>
        /// Set/get whether printed copies are collated.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.Category("DCPrinting")]        
        public bool Collate
        {
            get
            {
                return collate;
            }
            set
            {
                collate = value;
            }
        }

        /// <summary>
        /// Returns the raw start index, which is -1 by default; some callers clamp it with Math.Max
        /// and others use it as is.
        /// </summary>
        internal int GetStartIndex()
        {
            return startIndex;
        }

        /// <summary>
        /// With no filter every index passes; otherwise the filter's z0ldk decides for the
        /// zero-based page index.
        /// </summary>
        private bool IsPagePrintable(int index)
        {
            if (pageFilter != null)
            {
                return pageFilter.z0ldk(index);
            }
            return true;
        }

        private z0ZzZzkzj pageFilter = null;
        /// <summary>
        /// Default range is SomePages, which with the default FromPage 1 and ToPage 0 covers the
        /// whole source.
        /// </summary>
        private PrintRange range = PrintRange.SomePages;
        /// <summary>
        /// Print start page number
        /// </summary>
        private int fromPage = 1;
        /// <summary>
        /// Print end page number
        /// </summary>
        private int toPage = 0;
        /// <summary>
        /// Step of manual duplex printing
        /// </summary>
        private int manualDuplexState = 0;
        /// <summary>
        /// Printed copies collated
        /// </summary>
        private bool collate = false;
        /// <summary>
        /// Zero-based index of the first source page to consider; -1 means no start index has been
        /// set.
        /// </summary>
        private int startIndex = -1;

        /// <summary>
        /// Used only by the CurrentPage range, which prints this single page and ignores the source
        /// collection.
        /// </summary>
        private RenraNia.Printing.PrintPage currentPage = null;

        /// <summary>
        /// Set/get current page.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public RenraNia.Printing.PrintPage CurrentPage
        {
            get
            {
                return currentPage;
            }
            set
            {
                currentPage = value;
            }
        }
        /// <summary>
        /// Normal falls through to the final else branch of the AllPages case, the same path as any
        /// mode other than odd, even or manual duplex.
        /// </summary>
        private RenraNia.Printing.DCPrintMode printMode = RenraNia.Printing.DCPrintMode.Normal;


        /// <summary>
        /// Returns a new collection of pages in print order, with duplicates for extra copies; the
        /// source collection is only read.
        /// </summary>
        public PrintPageCollection RetainPages(PrintPageCollection sourcePages)
        {
            // A registered handler takes over completely: its result is returned as is, without
            // the range, mode or copies logic below.
            if (EventRetainPages != null)
            {
                return EventRetainPages(this, sourcePages);
            }
            // Null and empty input both give an empty collection, so later code can assume at
            // least one source page.
            if (sourcePages == null || sourcePages.Count == 0)
            {
                return new PrintPageCollection();
            }

            // When z0kdk() reports true the filter field is cleared, so this call and every later
            // one on this instance run unfiltered.
            if (pageFilter != null)
                if (pageFilter.z0kdk())
                    pageFilter = null;

            PrintPageCollection tempList = new PrintPageCollection();

            // Select Print page indexes
            switch (Range)
            {
                case PrintRange.Selection:
                    {
                        // Takes every page from the start index (or 0 when unset) to the end,
                        // skipping pages the filter rejects.
                        for (int i = Math.Max(0, GetStartIndex()) ; i < sourcePages.Count; i++)
                        {
                            if (IsPagePrintable(i))
                            {
                                tempList.Add(sourcePages[i]);
                            }
                        }
                    }
                    break;
                case PrintRange.SomePages:
                    {
                        // Print page range
                        int iMax = sourcePages.Count  - 1;
                        // ToPage is 1-based and capped at the last index; 0 or less means print to
                        // the end.
                        if (ToPage > 0)
                        {
                            iMax = Math.Min(sourcePages.Count - 1, ToPage -1 );
                        }

                        // Both bounds are converted to zero-based indexes; e.g. 10 pages, FromPage
                        // 3, ToPage 5, StartIndex -1 gives i from 2 to 4, i.e. pages 3 to 5. A
                        // StartIndex above FromPage - 1 moves the start later.
                        for (int i = Math.Max(GetStartIndex() , FromPage - 1 ); i <= iMax; i++ )
                        {
                            if (pageFilter == null || pageFilter.z0ldk(i))
                            {
                                tempList.Add(sourcePages[i]);
                            }
                        }
                    }
                    break;
                case PrintRange.AllPages:
                    {
                        // Print All pages
                        int j;
                        // Zero-based even indexes are odd page numbers: index 0 is page 1, index 2
                        // is page 3.
                        if ( PrintMode == RenraNia.Printing.DCPrintMode.OddPage)
                        {
                            // play only odd pages, still need the printing order
                            for ( j = GetStartIndex() ; j < sourcePages.Count; j++)
                            {
                                if ( j % 2 == 0)
                                {
                                    if (IsPagePrintable(j))
                                    {
                                        tempList.Add(sourcePages[j]);
                                    }
                                }
                            }
                        }
                        else if (PrintMode == RenraNia.Printing.DCPrintMode.EvenPage)
                        {
                            // play only even pages, still need the printing order
                            for (j = GetStartIndex(); j < sourcePages.Count; j++)
                            {
                                // Odd indexes are even page numbers: index 1 is page 2.
                                if (j % 2 == 1)
                                {
                                    if (IsPagePrintable(j))
                                    {
                                        tempList.Add(sourcePages[j]);
                                    }
                                }
                            }
                        }
                        else if(PrintMode == RenraNia.Printing.DCPrintMode.ManualDuplex)
                        {
                            #region print a.pdf odd and a.pdf even pages order by even pages desc
                            // 手动双面打印,奇偶页分开，偶数页反向打印,从后往前	

                            bool flag = this.ManualDuplexState == 1;

                            // First pass prints odd-numbered pages in forward order, then sets the
                            // state so that the next call prints the backs.
                            if (flag)
                            {
                                for (j = GetStartIndex(); j < sourcePages.Count; j++)
                                {
                                    if (j % 2 == 0)
                                    {
                                        if (IsPagePrintable(j))
                                        {
                                            tempList.Add(sourcePages[j]);
                                        }
                                    }
                                }
                                // A single page has no back side, so the sequence ends here
                                // instead of waiting for a second pass.
                                if (sourcePages.Count == 1)
                                {
                                    ManualDuplexState = 0;
                                }
                                else
                                {
                                    ManualDuplexState = 2;
                                }
                            }
                            else if (ManualDuplexState == 2)
                            {
                                // insert a blank page when the count of pages is odd.
                                int countOfPages = sourcePages.Count - Math.Max(0, GetStartIndex());
                                // Example: 5 pages from index 0 give an odd count, so z0ssk is
                                // added first, then indexes 3 and 1 (pages 4 and 2) follow in
                                // descending order. The extra entry keeps the reversed backs
                                // aligned with the front sheets.
                                bool oddPages = countOfPages % 2 == 1;
                                if (oddPages)
                                {
                                    tempList.Add(PrintPage.z0ssk);
                                }
                                // Walks backward so the last even page comes out first.
                                for (j = sourcePages.Count - 1; j >= GetStartIndex(); j--)
                                {
                                    if (j % 2 == 1)
                                    {
                                        if (IsPagePrintable(j))
                                        {
                                            tempList.Add(sourcePages[j]);
                                        }
                                    }
                                }
                                // Resets the state after the second pass; a further call with
                                // state 0 selects no pages.
                                ManualDuplexState = 0;
                            }

                            #endregion
                        }
                        else
                        {
                            // The filter's z0zfk is given the source, the output list and a
                            // reference page taken from the source, and may fill the output list
                            // itself.
                            if (pageFilter != null)
                            {
                                PrintPage referencePage = PrintPage.z0ssk;
                                if (sourcePages.Count > 0)
                                {
                                    referencePage = sourcePages.z0fdk().z0qdk();
                                }
                                pageFilter.z0zfk(sourcePages, tempList, referencePage);
                            }
                            // If the filter added nothing, or there is no filter, every page from
                            // the start index is selected one by one through IsPagePrintable.
                            if (tempList.Count == 0)
                            {
                                // play all pages
                                for (j = Math.Max(0, GetStartIndex()); j < sourcePages.Count; j++)
                                {
                                    if (IsPagePrintable(j))
                                    {
                                        tempList.Add(sourcePages[j]);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case PrintRange.CurrentPage:
                    {
                        // Print current page
                        if (CurrentPage != null)
                        {
                            // A null CurrentPage leaves the list empty.
                            tempList.Add(this.CurrentPage);
                        }
                        break;
                    }
            }

            #region copies
            // repeat printed pages for copies.
            if (Copies > 1 && tempList.Count > 0)
            {
                // Captures the page count before the loops, because the loops grow tempList while
                // reading it.
                int count = Copies;
                int iPageCount = tempList.Count;
                if (Collate)
                {
                    // Collated copies append the whole sequence again: pages A B with 3 copies
                    // become A B A B A B.
                    for (int copyIndex = 1; copyIndex < count; copyIndex++)
                    {
                        for (int pos = 0; pos < iPageCount; pos++)
                        {
                            tempList.Add(tempList[pos]);
                        }
                    }
                }
                else
                {
                    for (int pos = 0; pos < iPageCount; pos++)
                    {
                        for (int copyIndex = 1; copyIndex < count; copyIndex++)
                        {
                            // Uncollated copies repeat each page in place; by the time pos is
                            // reached, each earlier page occupies count slots, so its original
                            // sits at pos * count. A B with 3 copies becomes A A A B B B.
                            tempList.Insert(pos * count + copyIndex, tempList[pos * count]);
                        }
                    }
                }
            }
            #endregion

            PrintPageCollection tempList2 = tempList;
            return tempList2;
        }

        /// <summary>
        /// Selects which case of RetainPages runs; a value not handled there leaves the list empty.
        /// </summary>
        [ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PrintRange Range
        {
            get
            {
                return range;
            }
            set
            {
                range = value;
            }
        }

        /// <summary>
        /// Set/Get start index position.
        /// (zero base)
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public int StartIndex
        {
            // Same field that GetStartIndex returns; setting it limits Selection, SomePages and
            // AllPages to pages from this index on.
            get
            {
                return startIndex;
            }
            set
            {
                startIndex = value;
            }
        }
    }//Class
}
