/*
 * Keeps per-element integer values for both directions of an edit and, on Undo or Redo, hands the
 * whole set to the object from base.z0ldk(). Callers record pairs with z0zfk(element, undoValue,
 * redoValue). simpleMode, false by default, selects the two-argument z0zfk call; otherwise z0fdk
 * is called, which also receives enableOption and optionText.
 */
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Collections.Generic;
using zzz;

namespace zzz {
internal class z0ZzZzowj : z0ZzZzmwj
{
    /// <summary>
    /// Value applied to each element on Undo, keyed by element.
    /// </summary>
    private readonly Dictionary<RenraNia.Writer.Dom.XTextElement, int> undoValues = new Dictionary<RenraNia.Writer.Dom.XTextElement, int>();

    private string optionText = null;
    /// <summary>
    /// Value applied to each element on Redo; always written together with undoValues.
    /// </summary>
    private readonly Dictionary<RenraNia.Writer.Dom.XTextElement, int> redoValues = new Dictionary<RenraNia.Writer.Dom.XTextElement, int>();
    /// <summary>
    /// Third argument of z0fdk; defaults to true and is not passed in simple mode.
    /// </summary>
    private bool enableOption = true;
    private bool simpleMode = false;

    public z0ZzZzowj()
    {
    }

    public bool z0zfk()
    {
        return this.enableOption;
    }

    public bool z0ldk()
    {
        return this.simpleMode;
    }

    public void z0zfk(bool p0)
    {
        this.enableOption = p0;
    }

    public void z0zfk(string p0)
    {
        this.optionText = p0;
    }

    public void z0ldk(bool p0)
    {
        this.simpleMode = p0;
    }

    public override void Undo(XUndoEventArgs args)
    {
        // With no recorded values, Undo does nothing.
        if (this.undoValues.Count > 0)
        {
            if (this.z0ldk())
            {
                base.z0ldk().z0zfk(this.undoValues, false);
            }
            else
            {
                base.z0ldk().z0fdk(this.undoValues, false, this.z0zfk(), this.optionText);
            }
        }
    }

    /// <summary>
    /// Writes both dictionaries through the indexer, so recording an element again overwrites its
    /// earlier pair: (e,1,2) then (e,3,4) leaves 3 for Undo and 4 for Redo.
    /// </summary>
    public void z0zfk(RenraNia.Writer.Dom.XTextElement p0, int p1, int p2)
    {
        this.undoValues[p0] = p1;
        this.redoValues[p0] = p2;
    }

    public override void Redo(XUndoEventArgs args)
    {
        // With no recorded values, Redo does nothing.
        if (this.redoValues.Count > 0)
        {
            if (this.z0ldk())
            {
                base.z0ldk().z0zfk(this.redoValues, false);
            }
            else
            {
                base.z0ldk().z0fdk(this.redoValues, false, this.z0zfk(), this.optionText);
            }
        }
    }
}

 
}
