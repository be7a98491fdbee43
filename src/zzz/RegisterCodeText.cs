/*
 * Stores a constructor string in the inherited z0kdk member and overrides z0pp to return whatever
 * BuildText produces; the static string arrays and Hashtable belong to the type, so all instances
 * share them.
 */
using System.Drawing.Printing;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.WinForms.Design;
using zzz;
namespace zzz{internal partial class RegisterCodeText:z0ZzZztgj{
private static readonly string[] secondaryParts;
private static readonly string[] suffixParts;
private static readonly string[] primaryParts;
/// <summary>
/// Unlike the arrays, this field is not readonly, so its table reference can be replaced after type
/// initialization.
/// </summary>
private static Hashtable codeMap;
private static readonly string[] patterns;
private string mappedValue=z0ZzZzpjf.z0lsk;
public RegisterCodeText(string p0){base.z0kdk=p0;}
public override string z0pp(){return BuildText();}
}}
