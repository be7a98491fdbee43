namespace RenraNia.Writer.Dom
{
    public partial class XTextTableElement
    {
        /// <summary>
        /// Puts a saved state's cell contents back (the cell-content undo step z0ZzZzrwj): each
        /// kept cell gets the elements it held; cells whose content was not kept stay as they are.
        /// </summary>
        internal void z0gdk(zzz.z0ZzZzuqj state)
        {
            foreach (zzz.z0ZzZziqj row in state.z0hdk())
            {
                foreach (zzz.z0ZzZzpqj saved in row.z0jdk())
                {
                    XTextElement[] elements = saved.z0ldk();
                    if (elements == null)
                    {
                        continue;
                    }
                    XTextTableCellElement cell = saved.z0hdk();
                    cell.Elements.Clear();
                    foreach (XTextElement element in elements)
                    {
                        element.Parent = cell;
                        cell.Elements.Add(element);
                    }
                    cell.UpdateContentVersion();
                }
            }
        }
    }
}
