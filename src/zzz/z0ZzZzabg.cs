/*
 * Holds a list of types and an optional string, and fills in defaults from them before handing off
 * to the base class z0ZzZzdbg. A static table maps a fixed set of types to strings, and z0qkk
 * reports whether a type is in that table. z0aj sets its fields from the first stored type and
 * then calls base.z0aj. z0sj and z0akk write into the p0 object that the base passes them.
 */
#pragma warning disable 1591
#pragma warning disable 1701,1702
namespace zzz {
	[global::System.Runtime.InteropServices.ComVisible(false),global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public sealed  class z0ZzZzabg: z0ZzZzdbg {
		/// <summary>
		/// Adds every supplied type to z0qdk, keeping their order. p1 defaults to null, and z0aj
		/// later replaces a null or empty value.
		/// </summary>
		static readonly string s_prefixText =z0ZzZzblf.z0ndk;static readonly global::System.Collections.Generic.Dictionary<global::System.Type,string>s_typeFormats;static readonly string s_leadingText =z0ZzZzbkf.z0psk_caldavel20250110151206;public z0ZzZzabg(global::System.Type[]p0,string p1=null):base(){z0qdk.AddRange(p0);z0edk=p1;}
		/// <summary>
		/// The static constructor builds s_typeFormats once. Entries are set through the indexer,
		/// so a repeated key overwrites the earlier entry instead of throwing.
		/// </summary>
		protected override  bool z0qkk(global::System.Type p0){return s_typeFormats.ContainsKey(p0);}static z0ZzZzabg(){s_typeFormats=new global::System.Collections.Generic.Dictionary<global::System.Type,string>();
		s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0mmj)]=z0ZzZzogf.z0qdk;s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0llj)]=z0ZzZzuxg.z0tsk;
		s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wmk)]=z0ZzZzuff.z0kdk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0clh)]=z0ZzZzhzg.z0fak;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wnk)]=z0ZzZzixg.z0mak;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zpj)]=z0ZzZzlff.z0tsk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0xrj)]=z0ZzZzvzg.z0oak;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dgh)]=z0ZzZzslf.z0rdk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0yfj)]=z0ZzZzfjf.z0ldk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ilh)]=z0ZzZznjf.z0gsk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ejj)]=z0ZzZzpgf.z0nak;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0osj)]=z0ZzZzjgf.z0rdk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0poj)]=z0ZzZzzzg.z0udk;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0ezj)]=z0ZzZzahf.z0oak;
s_typeFormats[z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0psh)]=z0ZzZzozg.z0idk;}
		/// <summary>
		/// Only the first type matters here. For types [A, B] in namespace N, z0edk becomes N only
		/// if it was null or empty, and both name fields end with A's Name. With no types, the name
		/// fields stay unchanged.
		/// </summary>
		protected override  string z0aj(){if((((z0edk==null)||z0edk.Length==0)&&z0qdk.Count>0)){z0edk=z0qdk[0].Namespace;}z0bdk=z0ZzZzikf.z0edk;z0adk=z0ZzZzhgf.z0hsk;if(z0qdk.Count>0){z0pdk.z0hdk=z0ZzZzyxg.z0ydk+z0qdk[0].Name;z0rdk=z0ZzZzuhf.z0qak+z0qdk[0].Name;}return base.z0aj();}
		/// <summary>
		/// Writes nothing unless z0pdk.z0kdk() is above zero. z0akk always appends one fixed line.
		/// </summary>
		protected override  void z0sj(z0ZzZzdbg.z0pwj p0){if(z0pdk.z0kdk()>0){p0.z0fdk(z0ZzZzmjf.z0lsk);p0.z0adk(z0ZzZzhff.z0eak+z0pdk.z0hdk);z0pdk.z0zfk(p0.z0kdk(),p0.z0fdk()+z0ZzZzugf.z0hak,true);p0.z0ldk();}}protected override  void z0akk(z0ZzZzdbg.z0pwj p0){p0.z0kdk().AppendLine(z0ZzZzbgf.z0vdk);;}}}
#pragma warning restore 1591
#pragma warning restore 1701,1702
