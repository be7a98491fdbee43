namespace zzz
{
    /// <summary>
    /// The part of the log that marks its item drawn on the editor view.
    /// </summary>
    public partial class LogDocument
    {
        partial void ShowStateOnTarget()
        {
            // The flag is pushed to the target and the control repainted only when both are
            // set and the target has this type; otherwise only the cached state moves.
            if (_writerControl != null && _target is z0ZzZzlcj)
            {
                ((z0ZzZzlcj)_target).z0ydk = !IsEmpty ; 
                _writerControl.Invalidate();
            }
        }
    }
}
