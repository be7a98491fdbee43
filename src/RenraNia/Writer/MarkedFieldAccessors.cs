/*
 * Reads and writes one static field on a type, where the field is identified by a marker attribute
 * rather than by name; the file also holds the marker attribute classes that supply the tag text.
 * Each accessor class keeps its own static cache from Type to FieldInfo. Its lookup method turns
 * the argument into a Type and scans that type's static fields. It picks the first field that
 * carries an attribute whose type name has a digit as its second character and whose ToString
 * equals a text the accessor derives from its own two constants. The get and set methods both go
 * through that lookup, so only the first successful call per type pays for the scan. When no field
 * matches, nothing is cached, reads yield null and writes do nothing.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.Win32;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Reflection;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
              /// <summary>
              /// Has only static members, and the abstract modifier with a protected constructor
              /// keeps it from being created directly; the tag it searches for comes from the seed
              /// and factor constants in its finder.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public abstract class z0ZzZzngg
              {
                            /// <summary>
                            /// Maps a Type to the FieldInfo found for it and is shared by every
                            /// call on this class; it is created on first lookup and filled only on
                            /// a successful match.
                            /// </summary>
                            private static Dictionary<object, object> fieldCache;
                            /// <summary>
                            /// Writes value into the field found for target, passing no instance
                            /// when target is a Type; if no field matches, the null-conditional
                            /// call skips the write without error.
                            /// </summary>
                            [DebuggerHidden]
              public static void z0zfk( object target , object value )
                            {
	((FieldInfo) z0zfk( target ))?.SetValue( (target is Type) ? null : target , value );
}
              /// <summary>
              /// Protected and empty; no construction work is done because every member is static.
              /// </summary>
              protected z0ZzZzngg( )
                            {
	
}
                            /// <summary>
                            /// Finds the marked static field for target and returns it as a
                            /// FieldInfo, or null, caching hits per Type.
                            /// </summary>
                            [DebuggerHidden]
              public static object z0zfk( object target )
                            {
	int seed = 20040, factor;
	if ( fieldCache == null )
	{
		fieldCache = new System.Collections.Generic.Dictionary<object , object>();
	}
	// An instance is reduced to its runtime Type, so an instance and its Type share one cache
	// entry; a null target throws a NullReferenceException at the GetType call.
	if ( !( target is System.Type ) )
	{
		target = target.GetType();
	}

	factor = -114045;
	// A cached hit returns at once, before any constant arithmetic or reflection runs.
	if ( fieldCache.ContainsKey( target ) )
	{
		return fieldCache[target];
	}
	else
	{
		// Derives the tag number by subtracting factor from seed and dividing by three with
		// integer truncation.
		seed = (seed - factor) / 3;
		// Only static fields are listed, public and non-public; instance fields are never
		// considered, and base-class statics are not returned because FlattenHierarchy is absent.
		System.Reflection.FieldInfo[] fields = ((System.Type)target).GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic );
		// The expected text is fixed here, before the scan, so every attribute is compared against
		// this one string.
		string expected = seed.ToString();
		factor = seed * seed + factor;
		// Fields and their attributes are walked in the order reflection returns them, and the
		// first match wins, so if two fields carry matching attributes the one listed first is
		// chosen.
		for ( int fieldIndex = 0 ; fieldIndex < fields.Length ; fieldIndex++ )
		{
			System.Reflection.FieldInfo field = fields[fieldIndex];
			System.Attribute[] attributes = System.Attribute.GetCustomAttributes( field );
			for ( int attributeIndex = 0 ; attributeIndex < attributes.Length ; attributeIndex++ )
			{
				System.Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				// Names shorter than two characters are skipped because the next check reads the
				// second character.
				if ( typeName != null && typeName.Length > 1 )
				{
					seed *= factor;
					// Only attribute types whose name has a digit in second position, such as the
					// marker classes in this file, get their ToString compared.
					if ( char.IsDigit( typeName[1] ) )
					{
						seed =  ( seed * seed + factor);
						bool matches = ( attribute.ToString() == expected );
						if ( matches )
						{
							// Stores the match so later reads and writes for the same type skip
							// the scan.
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		// A miss is not cached, so each later call for this type repeats the full scan.
		return null;
	}
}
                            /// <summary>
                            /// Reads the found field's value, passing no instance for a Type
                            /// argument; null comes back both when no field matches and when the
                            /// field itself holds null.
                            /// </summary>
                            [DebuggerHidden]
              public static object z0ldk( object target )
                            {
	return ((FieldInfo) z0zfk( target ))?.GetValue( (target is Type) ? null : target );
}
              }
              /// <summary>
              /// Marker attribute with no state; the finders recognise it by the digit in the
              /// second letter of its type name and by the text its ToString computes.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzbgg : Attribute 
			  {
                            /// <summary>
                            /// Returns a fixed decimal string computed only from local constants,
                            /// never from instance data.
                            /// </summary>
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 1156161;
	string result = value.ToString();
	 int offset = 1131553;
	// offset rises by 9 and falls by value, and the next line undoes both, so at the halving step
	// offset equals its starting constant; delta keeps the intermediate difference.
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;offset -= 9;
	// The returned number is the initial value minus the initial offset, divided by two and
	// truncated toward zero.
	value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	// result is taken from value here; the later comparison can reassign value but not result, so
	// the returned text is settled at this line.
	result = value.ToString();
	string deltaText = delta.ToString();
	if ( deltaText == result )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// Uses the same lookup scheme as the first accessor class, but its own constants
              /// give a different expected text and it keeps a separate cache, so the two can
              /// resolve different fields on the same type.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public abstract class z0ZzZzvgg
              {
                            /// <summary>
                            /// Independent of every other accessor's cache, so a type used with
                            /// several accessor classes is scanned once per class.
                            /// </summary>
                            private static Dictionary<object, object> fieldCache;
                            [DebuggerHidden]
              public static void z0zfk( object target , object value )
                            {
	((FieldInfo) z0zfk( target ))?.SetValue( (target is Type) ? null : target , value );
}
              protected z0ZzZzvgg( )
                            {
	
}
                            [DebuggerHidden]
              public static object z0zfk( object target )
                            {
	int seed = 34473, factor;
	if ( fieldCache == null )
	{
		fieldCache = new System.Collections.Generic.Dictionary<object , object>();
	}
	if ( !( target is System.Type ) )
	{
		target = target.GetType();
	}

	factor = -19653;
	if ( fieldCache.ContainsKey( target ) )
	{
		return fieldCache[target];
	}
	else
	{
		// With these constants the same subtract-then-divide-by-three rule yields this class's own
		// tag number.
		seed = (seed - factor) / 3;
		System.Reflection.FieldInfo[] fields = ((System.Type)target).GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic );
		string expected = seed.ToString();
		factor = seed * seed + factor;
		for ( int fieldIndex = 0 ; fieldIndex < fields.Length ; fieldIndex++ )
		{
			System.Reflection.FieldInfo field = fields[fieldIndex];
			System.Attribute[] attributes = System.Attribute.GetCustomAttributes( field );
			for ( int attributeIndex = 0 ; attributeIndex < attributes.Length ; attributeIndex++ )
			{
				System.Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				if ( typeName != null && typeName.Length > 1 )
				{
					seed *= factor;
					if ( char.IsDigit( typeName[1] ) )
					{
						seed =  ( seed * seed + factor);
						// Comparison is ordinal string equality, so the attribute's text must
						// match the decimal digits exactly, including any minus sign.
						bool matches = ( attribute.ToString() == expected );
						if ( matches )
						{
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		return null;
	}
}
                            [DebuggerHidden]
              public static object z0ldk( object target )
                            {
	return ((FieldInfo) z0zfk( target ))?.GetValue( (target is Type) ? null : target );
}
              }
              /// <summary>
              /// Another marker whose constants differ from the others, so its ToString yields its
              /// own tag.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzcgg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 1028306;
	string result = value.ToString();
	 int offset = 997444;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;offset -= 9;
	// As in the other markers, offset is back at its starting constant here, so the result is half
	// the difference of the two starting constants.
	value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	bool equal = ( deltaText == result );
	if ( equal )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// A third accessor with its own constants and cache; its read and write methods
              /// behave like the first class's.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public abstract class z0ZzZzxgg
              {
                            private static Dictionary<object, object> fieldCache;
                            [DebuggerHidden]
              public static void z0zfk( object target , object value )
                            {
	((FieldInfo) z0zfk( target ))?.SetValue( (target is Type) ? null : target , value );
}
              protected z0ZzZzxgg( )
                            {
	
}
                            [DebuggerHidden]
              public static object z0zfk( object target )
                            {
	int seed = 73939, factor;
	if ( fieldCache == null )
	{
		fieldCache = new System.Collections.Generic.Dictionary<object , object>();
	}
	if ( !( target is System.Type ) )
	{
		target = target.GetType();
	}

	factor = -16772;
	// Cache hits skip everything below, including the reflection scan.
	if ( fieldCache.ContainsKey( target ) )
	{
		return fieldCache[target];
	}
	else
	{
		seed = (seed - factor) / 3;
		System.Reflection.FieldInfo[] fields = ((System.Type)target).GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic );
		string expected = seed.ToString();
		factor = seed * seed + factor;
		for ( int fieldIndex = 0 ; fieldIndex < fields.Length ; fieldIndex++ )
		{
			System.Reflection.FieldInfo field = fields[fieldIndex];
			System.Attribute[] attributes = System.Attribute.GetCustomAttributes( field );
			for ( int attributeIndex = 0 ; attributeIndex < attributes.Length ; attributeIndex++ )
			{
				System.Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				if ( typeName != null && typeName.Length > 1 )
				{
					seed *= factor;
					if ( char.IsDigit( typeName[1] ) )
					{
						seed =  ( seed * seed + factor);
						// The first attribute whose text equals expected decides the field, even
						// if later fields also carry a matching marker.
						if ( attribute.ToString() == expected )
						{
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		return null;
	}
}
                            [DebuggerHidden]
              public static object z0ldk( object target )
                            {
	return ((FieldInfo) z0zfk( target ))?.GetValue( (target is Type) ? null : target );
}
              }
              /// <summary>
              /// A fourth accessor; here factor starts positive, but the tag is still derived by
              /// subtracting it from seed and dividing by three.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public abstract class z0ZzZzzgg
              {
                            private static Dictionary<object, object> fieldCache;
                            [DebuggerHidden]
              public static void z0zfk( object target , object value )
                            {
	((FieldInfo) z0zfk( target ))?.SetValue( (target is Type) ? null : target , value );
}
              protected z0ZzZzzgg( )
                            {
	
}
                            [DebuggerHidden]
              public static object z0zfk( object target )
                            {
	int seed = 181356, factor;
	if ( fieldCache == null )
	{
		fieldCache = new System.Collections.Generic.Dictionary<object , object>();
	}
	if ( !( target is System.Type ) )
	{
		target = target.GetType();
	}

	factor = 109419;
	if ( fieldCache.ContainsKey( target ) )
	{
		return fieldCache[target];
	}
	else
	{
		// seed minus the positive factor stays positive, so the expected text has no minus sign.
		seed = (seed - factor) / 3;
		System.Reflection.FieldInfo[] fields = ((System.Type)target).GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic );
		string expected = seed.ToString();
		factor = seed * seed + factor;
		for ( int fieldIndex = 0 ; fieldIndex < fields.Length ; fieldIndex++ )
		{
			System.Reflection.FieldInfo field = fields[fieldIndex];
			System.Attribute[] attributes = System.Attribute.GetCustomAttributes( field );
			for ( int attributeIndex = 0 ; attributeIndex < attributes.Length ; attributeIndex++ )
			{
				System.Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				if ( typeName != null && typeName.Length > 1 )
				{
					seed *= factor;
					if ( char.IsDigit( typeName[1] ) )
					{
						seed =  ( seed * seed + factor);
						bool matches = ( attribute.ToString() == expected );
						if ( matches )
						{
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		return null;
	}
}
                            [DebuggerHidden]
              public static object z0ldk( object target )
                            {
	return ((FieldInfo) z0zfk( target ))?.GetValue( (target is Type) ? null : target );
}
              }
              /// <summary>
              /// Marker attribute; like the others it has no fields, so every instance returns the
              /// same text.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzlfg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 392524;
	string result = value.ToString();
	 int offset = 370324;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;offset -= 9;
	// Integer division drops any remainder when the difference of the starting constants is odd.
	value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	bool equal = ( deltaText == result );
	if ( equal )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// A fifth accessor following the same pattern with its own constants and cache.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public abstract class z0ZzZzkfg
              {
                            private static Dictionary<object, object> fieldCache;
                            [DebuggerHidden]
              public static void z0zfk( object target , object value )
                            {
	((FieldInfo) z0zfk( target ))?.SetValue( (target is Type) ? null : target , value );
}
              protected z0ZzZzkfg( )
                            {
	
}
                            [DebuggerHidden]
              public static object z0zfk( object target )
                            {
	int seed = 61297, factor;
	if ( fieldCache == null )
	{
		fieldCache = new System.Collections.Generic.Dictionary<object , object>();
	}
	if ( !( target is System.Type ) )
	{
		target = target.GetType();
	}

	factor = -1013;
	if ( fieldCache.ContainsKey( target ) )
	{
		return fieldCache[target];
	}
	else
	{
		// The tag number is computed only on a cache miss, right before the field scan.
		seed = (seed - factor) / 3;
		System.Reflection.FieldInfo[] fields = ((System.Type)target).GetFields( BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic );
		string expected = seed.ToString();
		factor = seed * seed + factor;
		for ( int fieldIndex = 0 ; fieldIndex < fields.Length ; fieldIndex++ )
		{
			System.Reflection.FieldInfo field = fields[fieldIndex];
			System.Attribute[] attributes = System.Attribute.GetCustomAttributes( field );
			for ( int attributeIndex = 0 ; attributeIndex < attributes.Length ; attributeIndex++ )
			{
				System.Attribute attribute = attributes[attributeIndex];
				string typeName = attribute.GetType().Name;
				if ( typeName != null && typeName.Length > 1 )
				{
					seed *= factor;
					if ( char.IsDigit( typeName[1] ) )
					{
						seed =  ( seed * seed + factor);
						bool matches = ( attribute.ToString() == expected );
						if ( matches )
						{
							fieldCache[target] = field;
							return field;
						}
					}
				}
			}
		}
		// Returning null makes the read method return null and the write method do nothing for
		// this type.
		return null;
	}
}
                            [DebuggerHidden]
              public static object z0ldk( object target )
                            {
	return ((FieldInfo) z0zfk( target ))?.GetValue( (target is Type) ? null : target );
}
              }
              /// <summary>
              /// Marker attribute; its second type-name character is a digit, so every finder in
              /// this file compares its text.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzjfg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 1016808;
	string result = value.ToString();
	 int offset = 986032;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;
	// The halving uses offset after the 9 and value adjustments cancel out.
	offset -= 9;value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	if ( deltaText == result )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// Marker attribute computing its text from its own pair of starting constants.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzhfg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 1119296;
	string result = value.ToString();
	 int offset = 1022572;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;
	// offset is back at its starting constant before value is halved, as in the other markers.
	offset -= 9;value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	if ( deltaText == result )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// Marker attribute; it matches a finder only when its computed text equals that
              /// finder's expected string.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzgfg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 205723;
	string result = value.ToString();
	 int offset = 110759;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;offset -= 9;
	value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	if ( deltaText == result )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
              /// <summary>
              /// Marker attribute; like every marker here, its ToString ignores instance state and
              /// returns a constant-derived string.
              /// </summary>
              [EditorBrowsable( EditorBrowsableState.Never ) , ComVisible( false )]
              [DebuggerNonUserCode]
              public class z0ZzZzffg : Attribute 
			  {
                            [DebuggerHidden]
              public override string ToString( )
				 {
	 int value = 378514;
	string result = value.ToString();
	 int offset = 313426;
	offset += 9;offset -= value;
	 int delta = offset - value;
	offset += value;
	// The returned text is settled when result is assigned below, and the delta comparison after
	// it cannot change it.
	offset -= 9;value = (value - offset) / 2;
	offset = offset - value + delta;
	delta ++;
	result = value.ToString();
	string deltaText = delta.ToString();
	if ( deltaText == result )
	{
		value = delta;
	}
	string text = result;
	return text;
}

              }
}
