/*
 * Normalizes a table in place: it reads row and cell attributes into properties, lays cells out on
 * shared horizontal edges, builds the table's column list from those edges and, when the grid is
 * uneven, pads rows and links covered cells to the cell that covers them. One method does the work
 * as a fixed series of passes over table.z0hdk(): drop rows with no children, read attributes and
 * widths, create columns, copy values from the row above, fill short rows, link vertical runs,
 * then link span rectangles. The positions list of right edges, built in the width pass, is shared
 * by the column and fill passes, so its contents decide both the column widths and each cell's
 * span.
 */
using System;
using System.Collections;
using System.Drawing;

namespace zzz
{
    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        /// <summary>
        /// When adjustFirstColumn is false the method returns after the span work, so
        /// firstColumnOffset is never applied. Rows are handled in list order and every later pass
        /// depends on the earlier ones.
        /// </summary>
        private void z0ldk( z0ZzZzfuk table , bool adjustFirstColumn )
        {
            // Set by either of two cell attributes, or later by any row having fewer children than
            // there are columns; it gates the fill, vertical-link and span-link passes.
            bool needFix = false;
            // Distinct right-edge x positions gathered from every cell of every row; 0 is added
            // after the width pass, so the sorted list holds one more entry than there are
            // columns.
            ArrayList positions = new ArrayList();
            // Overwritten by each row that has the z0ZzZzelf attribute, so the last such row wins;
            // if no row has it, it stays 0 and the final step changes nothing.
            int firstColumnOffset = 0;

            // The walk runs backward so that RemoveAt never shifts a row that has not yet been
            // checked.
            for( int rowIndex = table.z0hdk().Count - 1 ; rowIndex >= 0 ; rowIndex-- )
            {
                z0ZzZzauk row = ( z0ZzZzauk )table.z0hdk().z0zfk( rowIndex );
                if( ( ( z0ZzZzyyk )row ).z0hdk().Count == 0 )
                {
                    table.z0hdk().RemoveAt( rowIndex );
                }
            }

            IEnumerator rowEnumerator = table.z0hdk().GetEnumerator();
            try
            {
                while( rowEnumerator.MoveNext() )
                {
                    z0ZzZzauk row = ( z0ZzZzauk )rowEnumerator.Current;
                    int left = 0;
                    // Every row property below comes from an attribute when present; the integer
                    // ones store int.MinValue otherwise, so an absent attribute is not stored as
                    // 0.
                    if( row.HasAttribute( z0ZzZzvhf.z0rdk ) )
                    {
                        row.z0fdk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzvhf.z0rdk ) );
                    }
                    // These two boolean setters rely only on whether the attribute is present, not
                    // on its value.
                    row.z0zfk( row.HasAttribute( z0ZzZzrgf.z0lsk ) );
                    row.z0ldk( row.HasAttribute( z0ZzZzqjf.z0hsk ) );
                    if( row.HasAttribute( z0ZzZzbxg.z0rak ) )
                    {
                        row.z0kdk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzbxg.z0rak ) );
                        // After the value is stored, a reading of 0 from row.z0hdk() falls back to
                        // z0vdk(), and a negative reading is stored with its sign flipped.
                        if( row.z0hdk() == 0 )
                        {
                            row.z0kdk( z0vdk() );
                        }
                        else if( row.z0hdk() < 0 )
                        {
                            row.z0kdk( -row.z0hdk() );
                        }
                    }
                    else
                    {
                        row.z0kdk( z0vdk() );
                    }
                    if( row.HasAttribute( z0ZzZzeff.z0mdk ) )
                    {
                        row.z0hdk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzeff.z0mdk ) );
                    }
                    else
                    {
                        row.z0hdk( int.MinValue );
                    }
                    if( row.HasAttribute( z0ZzZzcff.z0xdk ) )
                    {
                        row.z0ddk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzcff.z0xdk ) );
                    }
                    else
                    {
                        row.z0ddk( int.MinValue );
                    }
                    if( row.HasAttribute( z0ZzZzklf.z0sdk ) )
                    {
                        row.z0ldk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzklf.z0sdk ) );
                    }
                    else
                    {
                        row.z0ldk( int.MinValue );
                    }
                    if( row.HasAttribute( z0ZzZzdjf.z0dak ) )
                    {
                        row.z0zfk( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzdjf.z0dak ) );
                    }
                    else
                    {
                        row.z0zfk( int.MinValue );
                    }
                    if( row.HasAttribute( z0ZzZzelf.z0edk_jiejie20250110151206 ) )
                    {
                        // Only a local is set here, not the row; it is used once, at the very end,
                        // on the first column.
                        firstColumnOffset = ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzelf.z0edk_jiejie20250110151206 );
                    }
                    if( row.HasAttribute( z0ZzZzshf.z0odk ) )
                    {
                        // Unparseable or missing colour values fall back to Color.Transparent.
                        row.z0fdk().z0ldk( this.z0adk().GetColor( ( ( z0ZzZzyyk )row ).z0ldk().z0kdk( z0ZzZzshf.z0odk ), Color.Transparent ) );
                    }

                    // Sum of this row's final cell widths, stored on the row by z0gdk after the
                    // cell loop.
                    int rowWidth = 0;
                    IEnumerator cellEnumerator = ( ( z0ZzZzyyk )row ).z0hdk().GetEnumerator();
                    try
                    {
                        while( cellEnumerator.MoveNext() )
                        {
                            z0ZzZzduk cell = ( z0ZzZzduk )cellEnumerator.Current;
                            // Either of these two attributes forces the fill and link passes even
                            // when every row already has a full set of cells.
                            if( cell.HasAttribute( z0ZzZzqgf.z0ask ) )
                            {
                                needFix = true;
                            }
                            if( cell.HasAttribute( z0ZzZzkgf.z0bsk ) )
                            {
                                needFix = true;
                            }
                            if( cell.HasAttribute( z0ZzZzxgf.z0ksk ) )
                            {
                                cell.z0fdk( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzxgf.z0ksk ) );
                            }
                            else
                            {
                                cell.z0fdk( int.MinValue );
                            }
                            if( cell.HasAttribute( z0ZzZzzxg.z0ksk ) )
                            {
                                cell.z0sdk( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzzxg.z0ksk ) );
                            }
                            else
                            {
                                cell.z0sdk( int.MinValue );
                            }
                            if( cell.HasAttribute( z0ZzZzulf.z0jsk ) )
                            {
                                cell.z0kdk( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzulf.z0jsk ) );
                            }
                            else
                            {
                                cell.z0kdk( int.MinValue );
                            }
                            if( cell.HasAttribute( z0ZzZzhdf.z0aqk ) )
                            {
                                cell.z0jdk( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzhdf.z0aqk ) );
                            }
                            else
                            {
                                cell.z0jdk( int.MinValue );
                            }
                            // The four flags start as attribute presence; the loop below may then
                            // clear some of them.
                            cell.z0ddk().z0adk( cell.HasAttribute( z0ZzZzejf.z0odk ) );
                            cell.z0ddk().z0edk( cell.HasAttribute( z0ZzZzcgf.z0psk ) );
                            cell.z0ddk().z0qdk( cell.HasAttribute( z0ZzZzxgf.z0jdk ) );
                            cell.z0ddk().z0tdk( cell.HasAttribute( z0ZzZzeff.z0edk ) );
                            if( cell.HasAttribute( z0ZzZztff.z0hsk ) )
                            {
                                // A later assignment from the z0ZzZzqjf.z0hdk attribute overwrites
                                // this colour when both attributes are present.
                                cell.z0ddk().z0kdk( this.z0adk().GetColor( cell.GetAttributeValue( z0ZzZztff.z0hsk, 1 ), Color.Black ) );
                            }
                            // Attributes are scanned from last to first. For each of the three
                            // hidesBorder names, the inner loop looks back for the nearest earlier
                            // of the four side names and clears only that flag, so each hiding
                            // attribute affects the one side set just before it.
                            for( int attributeIndex = ( ( z0ZzZzyyk )cell ).z0ldk().Count - 1 ; attributeIndex >= 0 ; attributeIndex-- )
                            {
                                string attributeName = ( ( z0ZzZzyyk )cell ).z0ldk().z0zfk( attributeIndex ).z0zfk();
                                bool hidesBorder = attributeName == z0ZzZzgjf.z0tdk
                                    || attributeName == z0ZzZzakf.z0isk
                                    || attributeName == z0ZzZzbkf.z0ndk;
                                if( ! hidesBorder )
                                {
                                    continue;
                                }
                                for( int previousIndex = attributeIndex - 1 ; previousIndex >= 0 ; previousIndex-- )
                                {
                                    string side = ( ( z0ZzZzyyk )cell ).z0ldk().z0zfk( previousIndex ).z0zfk();
                                    if( side == z0ZzZzejf.z0odk )
                                    {
                                        cell.z0ddk().z0adk( false );
                                        break;
                                    }
                                    if( side == z0ZzZzcgf.z0psk )
                                    {
                                        cell.z0ddk().z0edk( false );
                                        break;
                                    }
                                    if( side == z0ZzZzxgf.z0jdk )
                                    {
                                        cell.z0ddk().z0qdk( false );
                                        break;
                                    }
                                    if( side == z0ZzZzeff.z0edk )
                                    {
                                        cell.z0ddk().z0tdk( false );
                                        break;
                                    }
                                }
                            }
                            // The first matching attribute wins, so Top beats Middle and Middle
                            // beats Bottom; with none of them, the alignment is left unchanged.
                            if( cell.HasAttribute( z0ZzZzijf.z0jak ) )
                            {
                                cell.z0zfk( z0ZzZzkik.Top );
                            }
                            else if( cell.HasAttribute( z0ZzZzphf.z0tsk ) )
                            {
                                cell.z0zfk( z0ZzZzkik.Middle );
                            }
                            else if( cell.HasAttribute( z0ZzZzejf.z0isk ) )
                            {
                                cell.z0zfk( z0ZzZzkik.Bottom );
                            }
                            // Unlike the row colour, a cell with no such attribute gets
                            // Transparent set explicitly.
                            if( cell.HasAttribute( z0ZzZzwkf.z0dak ) )
                            {
                                cell.z0ddk().z0ldk( this.z0adk().GetColor( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzwkf.z0dak ), Color.Transparent ) );
                            }
                            else
                            {
                                cell.z0ddk().z0ldk( Color.Transparent );
                            }
                            if( cell.HasAttribute( z0ZzZzqjf.z0hdk ) )
                            {
                                cell.z0ddk().z0kdk( this.z0adk().GetColor( ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzqjf.z0hdk ), Color.Black ) );
                            }

                            // Without the width attribute a cell takes this fixed default width.
                            int width = 2763;
                            if( cell.HasAttribute( z0ZzZzshf.z0wdk ) )
                            {
                                // The attribute value is treated as an absolute right edge, so the
                                // current left is subtracted; a result under 100, including a
                                // negative one, is raised to 100. Example: left 3000 and value
                                // 5000 give width 2000.
                                width = ( ( z0ZzZzyyk )cell ).z0ldk().z0kdk( z0ZzZzshf.z0wdk ) - left;
                                if( width < 100 )
                                {
                                    width = 100;
                                }
                            }
                            int right = left + width;
                            // Edges are snapped to the first stored position, in insertion order,
                            // that lies strictly within 45 of the edge, so nearby edges from
                            // different rows line up. Example: an earlier row stored 3000 and this
                            // cell ends at 3030; right becomes 3000 and width shrinks by 30.
                            for( int positionIndex = 0 ; positionIndex < positions.Count ; positionIndex++ )
                            {
                                if( Math.Abs( right - ( int )positions[ positionIndex ] ) < 45 )
                                {
                                    right = ( int )positions[ positionIndex ];
                                    width = right - left;
                                    break;
                                }
                            }
                            cell.z0zfk( left );
                            cell.z0hdk( width );
                            rowWidth += width;
                            // A snapped edge is already present, so only new edges grow the list
                            // and no duplicate is stored.
                            if( ! positions.Contains( right ) )
                            {
                                positions.Add( right );
                            }
                            // The next cell starts where this one ends, so cells in a row touch
                            // with no gaps.
                            left += width;
                        }
                    }
                    finally
                    {
                        // Enumerators that implement IDisposable are handed to z0ZzZzpvg.z0zfk
                        // whether the loop ends normally or by an exception; every enumeration in
                        // this method follows this pattern.
                        IDisposable disposable = cellEnumerator as IDisposable;
                        if( disposable != null )
                        {
                            z0ZzZzpvg.z0zfk( disposable );
                        }
                    }
                    row.z0gdk( rowWidth );
                }
            }
            finally
            {
                IDisposable disposable = rowEnumerator as IDisposable;
                if( disposable != null )
                {
                    z0ZzZzpvg.z0zfk( disposable );
                }
            }

            // Every visited cell adds its right edge when the list is empty, so this branch runs
            // only when no cells were seen. After the empty-row removal that means no rows, so
            // columnCount stays 1 and a single position equal to z0qdk() is added.
            if( positions.Count == 0 )
            {
                int columnCount = 1;
                IEnumerator countEnumerator = table.z0hdk().GetEnumerator();
                try
                {
                    while( countEnumerator.MoveNext() )
                    {
                        z0ZzZzauk row = ( z0ZzZzauk )countEnumerator.Current;
                        columnCount = Math.Max( columnCount, ( ( z0ZzZzyyk )row ).z0hdk().Count );
                    }
                }
                finally
                {
                    IDisposable disposable = countEnumerator as IDisposable;
                    if( disposable != null )
                    {
                        z0ZzZzpvg.z0zfk( disposable );
                    }
                }
                int columnWidth = this.z0qdk() / columnCount;
                for( int columnIndex = 0 ; columnIndex < columnCount ; columnIndex++ )
                {
                    positions.Add( columnIndex * columnWidth + columnWidth );
                }
            }
            // Adding 0 and sorting turns the right edges into column boundaries. Example: edges
            // {5000, 3000} become 0, 3000, 5000, which yields columns of width 3000 and 2000.
            positions.Add( 0 );
            positions.Sort();
            for( int positionIndex = 1 ; positionIndex < positions.Count ; positionIndex++ )
            {
                z0ZzZzsuk column = new z0ZzZzsuk();
                column.z0zfk( ( int )positions[ positionIndex ] - ( int )positions[ positionIndex - 1 ] );
                table.z0zfk().z0zfk( column );
            }

            // Starts at 1 because the first row has no row above to copy from; rows are handled
            // top-down, so a copied value can pass on to rows further below.
            for( int rowIndex = 1 ; rowIndex < table.z0hdk().Count ; rowIndex++ )
            {
                z0ZzZzauk row = ( z0ZzZzauk )table.z0hdk().z0zfk( rowIndex );
                for( int cellIndex = 0 ; cellIndex < ( ( z0ZzZzyyk )row ).z0hdk().Count ; cellIndex++ )
                {
                    z0ZzZzduk cell = ( z0ZzZzduk )( ( z0ZzZzyyk )row ).z0hdk().z0zfk( cellIndex );
                    // Only cells whose z0jdk() reads 0 are changed; they take position, size and
                    // attributes from the cell at the same index in the row above, when that row
                    // has one.
                    if( cell.z0jdk() != 0 )
                    {
                        continue;
                    }
                    z0ZzZzauk previousRow = ( z0ZzZzauk )table.z0hdk().z0zfk( rowIndex - 1 );
                    if( ( ( z0ZzZzyyk )previousRow ).z0hdk().Count <= cellIndex )
                    {
                        continue;
                    }
                    z0ZzZzduk cellAbove = ( z0ZzZzduk )( ( z0ZzZzyyk )previousRow ).z0hdk().z0zfk( cellIndex );
                    cell.z0zfk( cellAbove.z0ldk() );
                    cell.z0hdk( cellAbove.z0jdk() );
                    // The two-argument z0ldk overload is given the cell and the attribute list of
                    // the cell above.
                    z0ldk( cell, ( ( z0ZzZzyyk )cellAbove ).z0ldk() );
                }
            }

            if( ! needFix )
            {
                IEnumerator checkEnumerator = table.z0hdk().GetEnumerator();
                try
                {
                    while( checkEnumerator.MoveNext() )
                    {
                        z0ZzZzauk row = ( z0ZzZzauk )checkEnumerator.Current;
                        // A row with fewer children than there are columns means the grid is
                        // uneven, and that alone is enough to start the fill pass.
                        if( ( ( z0ZzZzyyk )row ).z0hdk().Count < table.z0zfk().Count )
                        {
                            needFix = true;
                            break;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = checkEnumerator as IDisposable;
                    if( disposable != null )
                    {
                        z0ZzZzpvg.z0zfk( disposable );
                    }
                }
            }

            if( needFix )
            {
                IEnumerator fillEnumerator = table.z0hdk().GetEnumerator();
                try
                {
                    while( fillEnumerator.MoveNext() )
                    {
                        z0ZzZzauk row = ( z0ZzZzauk )fillEnumerator.Current;
                        // Rows that already match the column count are left as they are.
                        if( ( ( z0ZzZzyyk )row ).z0hdk().Count == table.z0zfk().Count )
                        {
                            continue;
                        }
                        // The cells are taken as an array before the loop, so fillers inserted
                        // into the row are not visited by this loop.
                        z0ZzZzyyk[] cells = ( ( z0ZzZzyyk )row ).z0hdk().z0zfk();
                        for( int cellIndex = 0 ; cellIndex < cells.Length ; cellIndex++ )
                        {
                            z0ZzZzduk cell = ( z0ZzZzduk )cells[ cellIndex ];
                            // Span is the number of column boundaries between the cell's left and
                            // right edge. Example: positions 0, 3000, 5000, 8000 and a cell at 0
                            // with width 5000 give indices 0 and 2, so span 2.
                            int startIndex = positions.IndexOf( cell.z0ldk() );
                            int endIndex = positions.IndexOf( cell.z0ldk() + cell.z0jdk() );
                            int span = endIndex - startIndex;
                            bool merged = cell.HasAttribute( z0ZzZzkgf.z0bsk );
                            // Cells carrying the z0ZzZzkgf.z0bsk attribute keep their current
                            // z0gdk setting; the computed span is still used to insert fillers.
                            if( ! merged )
                            {
                                cell.z0gdk( span );
                            }
                            // Fillers are always inserted right after the cell that made them, so
                            // the original last cell stays last. Its span is whatever is left
                            // over: with 4 columns and 3 children at that point it gets 4 - 3 + 1
                            // = 2, which adds one filler.
                            bool isLast = object.ReferenceEquals( ( ( z0ZzZzyyk )row ).z0hdk().z0ldk(), cell );
                            if( isLast )
                            {
                                cell.z0gdk( table.z0zfk().Count - ( ( z0ZzZzyyk )row ).z0hdk().Count + 1 );
                                span = cell.z0sdk();
                            }
                            // A span of 1 or less inserts nothing. Each filler goes at the cell's
                            // index plus one, so all fillers sit directly after their source cell.
                            for( int fillIndex = 0 ; fillIndex < span - 1 ; fillIndex++ )
                            {
                                z0ZzZzduk filler = new z0ZzZzduk();
                                filler.Attributes = ( ( z0ZzZzyyk )cell ).z0ldk().z0zfk();
                                ( ( z0ZzZzyyk )row ).z0hdk().z0zfk( ( ( z0ZzZzyyk )row ).z0hdk().z0ldk( cell ) + 1, filler );
                                // Fillers of a cell with the z0ZzZzkgf.z0bsk attribute get that
                                // attribute set to 1 and a reference to the source cell through
                                // z0zfk.
                                if( merged )
                                {
                                    ( ( z0ZzZzyyk )filler ).z0ldk().z0ldk( z0ZzZzkgf.z0bsk, 1 );
                                    filler.z0zfk( cell );
                                }
                            }
                        }
                        // Once fillers bring the row up to the column count, no padding is needed.
                        if( ( ( z0ZzZzyyk )row ).z0hdk().Count == table.z0zfk().Count )
                        {
                            continue;
                        }
                        z0ZzZzduk lastCell = ( z0ZzZzduk )( ( z0ZzZzyyk )row ).z0hdk().z0ldk();
                        int cellCount = ( ( z0ZzZzyyk )row ).z0hdk().Count;
                        // Any shortfall that remains is made up by appending cells built from the
                        // last cell's attribute list, until the count reaches positions.Count.
                        while( cellCount < positions.Count )
                        {
                            z0ZzZzduk newCell = new z0ZzZzduk();
                            z0ldk( newCell, ( ( z0ZzZzyyk )lastCell ).z0ldk() );
                            ( ( z0ZzZzyyk )row ).z0hdk().z0zfk( newCell );
                            cellCount++;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = fillEnumerator as IDisposable;
                    if( disposable != null )
                    {
                        z0ZzZzpvg.z0zfk( disposable );
                    }
                }

                IEnumerator mergeRowEnumerator = table.z0hdk().GetEnumerator();
                try
                {
                    while( mergeRowEnumerator.MoveNext() )
                    {
                        z0ZzZzauk row = ( z0ZzZzauk )mergeRowEnumerator.Current;
                        IEnumerator mergeCellEnumerator = ( ( z0ZzZzyyk )row ).z0hdk().GetEnumerator();
                        try
                        {
                            while( mergeCellEnumerator.MoveNext() )
                            {
                                z0ZzZzduk cell = ( z0ZzZzduk )mergeCellEnumerator.Current;
                                // Only cells with the z0ZzZzqgf.z0ask attribute start a vertical
                                // run; the fill pass above makes index positions comparable
                                // between rows.
                                if( ! cell.HasAttribute( z0ZzZzqgf.z0ask ) )
                                {
                                    continue;
                                }
                                int cellIndex = ( ( z0ZzZzyyk )row ).z0hdk().z0ldk( cell );
                                int nextRowIndex = table.z0hdk().z0ldk( row ) + 1;
                                // The run goes down one row at a time while the cell below has the
                                // z0ZzZzkgf.z0bsk attribute and z0edk() is still null. Each step
                                // raises the starting cell's z0tdk count by one and links the cell
                                // below to it.
                                while( nextRowIndex < table.z0hdk().Count )
                                {
                                    z0ZzZzauk nextRow = ( z0ZzZzauk )table.z0hdk().z0zfk( nextRowIndex );
                                    z0ZzZzduk cellBelow = ( z0ZzZzduk )( ( z0ZzZzyyk )nextRow ).z0hdk().z0zfk( cellIndex );
                                    if( ! cellBelow.HasAttribute( z0ZzZzkgf.z0bsk ) )
                                    {
                                        break;
                                    }
                                    if( cellBelow.z0edk() != null )
                                    {
                                        break;
                                    }
                                    cell.z0ldk( cell.z0tdk() + 1 );
                                    cellBelow.z0zfk( cell );
                                    nextRowIndex++;
                                }
                            }
                        }
                        finally
                        {
                            IDisposable disposable = mergeCellEnumerator as IDisposable;
                            if( disposable != null )
                            {
                                z0ZzZzpvg.z0zfk( disposable );
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = mergeRowEnumerator as IDisposable;
                    if( disposable != null )
                    {
                        z0ZzZzpvg.z0zfk( disposable );
                    }
                }

                IEnumerator spanRowEnumerator = table.z0hdk().GetEnumerator();
                try
                {
                    while( spanRowEnumerator.MoveNext() )
                    {
                        z0ZzZzauk row = ( z0ZzZzauk )spanRowEnumerator.Current;
                        IEnumerator spanCellEnumerator = ( ( z0ZzZzyyk )row ).z0hdk().GetEnumerator();
                        try
                        {
                            while( spanCellEnumerator.MoveNext() )
                            {
                                z0ZzZzduk cell = ( z0ZzZzduk )spanCellEnumerator.Current;
                                // Only cells whose z0tdk() or z0sdk() exceeds 1 cover other cells.
                                if( ! ( cell.z0tdk() > 1 || cell.z0sdk() > 1 ) )
                                {
                                    continue;
                                }
                                // Every cell in the rectangle of z0tdk rows by z0sdk cells,
                                // starting at this cell, is linked to it except the cell itself.
                                // Example: z0tdk 2 and z0sdk 3 cover 6 slots and link 5 targets.
                                for( int rowOffset = 1 ; rowOffset <= cell.z0tdk() ; rowOffset++ )
                                {
                                    for( int columnOffset = 1 ; columnOffset <= cell.z0sdk() ; columnOffset++ )
                                    {
                                        // Row and cell indices are looked up again on each step
                                        // through z0ldk on the lists.
                                        int targetRowIndex = table.z0hdk().z0ldk( row ) + rowOffset - 1;
                                        int targetCellIndex = ( ( z0ZzZzyyk )row ).z0hdk().z0ldk( cell ) + columnOffset - 1;
                                        z0ZzZzduk target = ( z0ZzZzduk )table.z0hdk().z0zfk( targetRowIndex ).z0hdk().z0zfk( targetCellIndex );
                                        if( target != cell )
                                        {
                                            target.z0zfk( cell );
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            IDisposable disposable = spanCellEnumerator as IDisposable;
                            if( disposable != null )
                            {
                                z0ZzZzpvg.z0zfk( disposable );
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = spanRowEnumerator as IDisposable;
                    if( disposable != null )
                    {
                        z0ZzZzpvg.z0zfk( disposable );
                    }
                }
            }

            if( ! adjustFirstColumn )
            {
                return;
            }
            // The first column's width shrinks by the offset from the last row that carried the
            // z0ZzZzelf attribute; with no columns, nothing is changed.
            if( table.z0zfk().Count > 0 )
            {
                z0ZzZzsuk firstColumn = ( z0ZzZzsuk )table.z0zfk().z0zfk( 0 );
                firstColumn.z0zfk( firstColumn.z0zfk() - firstColumnOffset );
            }
        }
    }
}
