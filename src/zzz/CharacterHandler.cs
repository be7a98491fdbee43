/*
 * Base handler whose virtual members give neutral answers (false from IsMatch, null from GetText),
 * with one shared instance returned by GetDefault.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
  [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
  public class CharacterHandler
  {
    /// <summary>
    /// Not readonly, so derived classes may reassign it.
    /// </summary>
    protected static CharacterHandler defaultInstance = new CharacterHandler();

    public virtual bool IsMatch(char first, char second, string text) => false;

    [System.Runtime.CompilerServices.SpecialName]
    public static CharacterHandler GetDefault() => CharacterHandler.defaultInstance;

    public virtual string GetText(char value)
    {
      return null;
    }
  }
}
