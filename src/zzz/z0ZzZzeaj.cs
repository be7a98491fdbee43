/*
 * Decides which licensed features are enabled and what notice text to show. It also draws that
 * text as a red-on-white watermark, nags WinForms controls on a timer, and relays requests to a
 * server-side client. The license object comes from whichever client z0qsk holds, a z0ZzZzgng or a
 * z0ZzZzzpg, or else from the context in z0ZzZzwaj.z0ddk. GetLicenseInfo fetches it and calls
 * ApplyLicense when it changes, which resets the cached featureFlags and the per-entry used marks,
 * so most entry points call GetLicenseInfo first. Invoke maps integer op codes onto the private
 * methods. Some state is per thread: the pending message and the counters are ThreadStatic.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;

namespace zzz
{
[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
[ComVisible(false)]
public static class z0ZzZzeaj
    {
        /// <summary>
        /// Lazily built marks, one per entry of z0ZzZzwaj.z0hdk; see z0ldk(int). Null means the
        /// next check rebuilds them, and ApplyLicense sets it to null so a new license takes
        /// effect.
        /// </summary>
        private static byte[] featureFlags;
        private static readonly object levelStore;
        /// <summary>
        /// Holds a List&lt;int&gt; of option values that OnReminderTimerTick has already sent a
        /// message for. It is created on the first tick.
        /// </summary>
        private static object notifiedIds;
        private static readonly object defaultBehaviorOptions;
        private static readonly z0ZzZzznh tamperedText;
        /// <summary>
        /// A WinForms timer whose Tag is an ArrayList of alternating Control and int entries.
        /// RegisterReminderControl appends to it and OnReminderTimerTick consumes it.
        /// </summary>
        private static System.Windows.Forms.Timer reminderTimer;
        /// <summary>
        /// Starting interval. OnReminderTimerTick compares the current interval against it to
        /// recognise the first tick.
        /// </summary>
        private static int reminderInterval;
        private static readonly z0ZzZzznh extraInfoKey;
        /// <summary>
        /// ThreadStatic, so each thread sees its own value. The assignment in the static
        /// constructor only reaches the thread that runs it. GetLicenseInfo fills it and z0rdk
        /// hands it out and clears it.
        /// </summary>
        [ThreadStatic()]
        private static z0ZzZzznh pendingServerMessage;
        public static object z0qsk;
        private static readonly z0ZzZzznh reservedText;
        /// <summary>
        /// Time the z0ZzZzzpg client was last set up in ProcessServerRequest. MinValue makes the
        /// next request set it up again.
        /// </summary>
        internal static DateTime z0rsk;
        private static readonly object delegateFieldLocator;
        /// <summary>
        /// ThreadStatic cache for GetUsageCounters. GetLicenseInfo fills it and ReloadLicense
        /// clears it for the calling thread.
        /// </summary>
        [ThreadStatic()]
        private static object cachedCounters;
        /// <summary>
        /// Once set, nothing in this class clears it, and z0zfk(bool, int, int, string) returns the
        /// fixed red notice for the rest of the process.
        /// </summary>
        private static bool tamperDetected;
        [z0ZzZzwvh]
        public static int z0xsk;
        private static readonly z0ZzZzznh evaluationText;
        
        /// <summary>
        /// Initialises the shared state, builds the notice texts from int data blocks, and then
        /// wires a static delegate field through reflection. It scans the methods of one type for
        /// the first method whose return type, two parameter types and custom attribute all match.
        /// That method becomes a delegate of the field type and is stored in the static field found
        /// through delegateFieldLocator.
        /// </summary>
        static  z0ZzZzeaj()
        {
            z0qsk = null;
            levelStore = z0ZzZzibh.z0ldk(GetAnchorType());
            delegateFieldLocator = z0ZzZzpbh.z0ldk(GetAnchorType());
            z0xsk = 0;
            reminderTimer = null;
            reminderInterval = z0ZzZzmvg.z0yoh;
            notifiedIds = null;
            tamperDetected = false;
            // Each text is built the same way: an int array sized by a constant, filled from a
            // data block by z0ZzZzpvg.z0zfk, then wrapped in z0ZzZzznh. This key uses a fixed
            // length of 6 and passes false as the wrapper flag instead of true.
            int[] tamperedData = new int[z0ZzZzmvg.z0kqk_jiejie20250110151206];
            z0ZzZzpvg.z0zfk((Array)tamperedData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0rlj), z0ZzZzmvg.z0vwj);
            tamperedText = new z0ZzZzznh(tamperedData, true);
            int[] evaluationData = new int[z0ZzZzmvg.z0nzk];
            z0ZzZzpvg.z0zfk((Array)evaluationData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0svk), z0ZzZzmvg.z0vwj);
            evaluationText = new z0ZzZzznh(evaluationData, true);

            int[] reservedData = new int[z0ZzZzmvg.z0kqk_jiejie20250110151206];
            z0ZzZzpvg.z0zfk((Array)reservedData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0uvk), z0ZzZzmvg.z0vwj);
            reservedText = new z0ZzZzznh(reservedData, true);
            featureFlags = null;
            int[] keyData = new int[6];
            z0ZzZzpvg.z0zfk((Array)keyData, z0ZzZznvg.z0zfk(z0ZzZzmvg.z0fvk_jiejie20250110151206), z0ZzZzmvg.z0vwj);
            extraInfoKey = new z0ZzZzznh(keyData, false);
            cachedCounters = null;
            z0rsk = DateTime.MinValue;
            defaultBehaviorOptions = new RenraNia.Writer.DocumentBehaviorOptions();
            pendingServerMessage = null;

            Type attributeType = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fik);
            object locator = delegateFieldLocator;
            // The locator is checked before the scan, so a missing locator throws here even if no
            // method would match.
            if (locator == null)
            {
                throw new NullReferenceException(z0ZzZzpjf.z0zak);
            }
            MethodInfo[] methods = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0drk).GetMethods((BindingFlags)z0ZzZzmvg.z0ibk);
            for (int index = 0; index < methods.Length; index++)
            {
                MethodInfo method = methods[index];
                if (method.ReturnType != z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh))
                {
                    continue;
                }
                ParameterInfo[] parameters = method.GetParameters();
                bool match = parameters != null && parameters.Length == 2
                    && parameters[0].ParameterType == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0poj)
                    && parameters[1].ParameterType == z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0olh);
                if (!match)
                {
                    continue;
                }
                // A null attribute type makes every method fail this test, so the field stays
                // unset.
                if (attributeType == null || Attribute.GetCustomAttribute(method, attributeType, true) == null)
                {
                    continue;
                }
                // SetValue with a null target only works for a static field. The break that
                // follows means the first matching method wins and any later match is ignored.
                FieldInfo field = (FieldInfo)z0ZzZzqbh.z0zfk(locator);
                object handler = z0ZzZzwmg.z0zfk((object)field.FieldType, (object)method);
                field.SetValue(null, handler);
                break;
            }
        }
        
        /// <summary>
        /// Returns four counters as an object array and prefers the per-thread cache. Without a
        /// cached array it asks the current client and reorders the values; the array built here is
        /// not stored back into the cache.
        /// </summary>
        private static object GetUsageCounters()
        {
            object result = null;
            if (cachedCounters != null)
            {
                return cachedCounters;
            }
            if (z0qsk is z0ZzZzgng)
            {
                z0ZzZzgng client = (z0ZzZzgng)z0qsk;
                int first = 0;
                int second = 0;
                int third = 0;
                int fourth = 0;
                // Suppose the call writes 5, 7, 9 and 11 into its four parameters in order. The
                // result is {7, 5, 9, 11}: the first two are swapped and the last two keep their
                // order.
                client.z0zfk(ref first, ref second, ref third, ref fourth);
                // int.MaxValue in the second counter is reported as 0.
                if (second == int.MaxValue)
                {
                    second = 0;
                }
                result = new object[] { second, first, third, fourth };
            }
            else if (z0qsk is z0ZzZzzpg)
            {
                z0ZzZzzpg client = (z0ZzZzzpg)z0qsk;
                int first = 0;
                int second = 0;
                int third = 0;
                int fourth = 0;
                client.z0zfk(ref first, ref second, ref fourth, ref third);
                if (second == int.MaxValue)
                {
                    second = 0;
                }
                result = new object[] { second, first, fourth, third };
            }
            else
            {
                // Without a known client every counter reads 0.
                result = new object[] { 0, 0, 0, 0 };
            }
            return result;
        }
        
        /// <summary>
        /// Sets the z0zfk flag of one entry in the table from z0ZzZzwaj.z0zfk(). A missing table or
        /// an index out of range is ignored without error. HasUsedFeatures and z0fdk read this
        /// flag, and ResetUsedFeatures clears it.
        /// </summary>
        private static void MarkFeatureUsed(int p0)
        {
            z0ZzZzjdj[] features = z0ZzZzwaj.z0zfk() as z0ZzZzjdj[];
            if( features == null )
            {
                return;
            }
            if( p0 >=0 && p0 < features.Length )
            {
                features[p0].z0zfk = true;
            }
        }
        
        /// <summary>
        /// Passes p1 as the option value and 0 as the feature index to z0zfk(bool, int, int,
        /// string).
        /// </summary>
        private static object GetWatermarkForOption( bool p0 , int p1 )
        {
            return z0zfk( p0 , p1 , 0 , null );
        }
        
        /// <summary>
        /// Builds a small bit mask. It starts at 4, which is replaced by 8 when XTextDocument.z0abk
        /// is set, and then bit 64 is added when z0ZzZzwaj.z0lsk is set. For example, both set
        /// gives 72 and neither gives 4.
        /// </summary>
        internal static int z0ldk()
        {
            int a = 4;
            if( XTextDocument.z0abk )
            {
                a = 8;
            }
            if( z0ZzZzwaj.z0lsk )
            {
                a |= 64;
            }
            return a;
        }
        
        /// <summary>
        /// Resolves the Type that serves as the key for the static stores read and written through
        /// z0ZzZztxh, z0ZzZzrbh, z0ZzZzhvh, z0ZzZzfvh and z0ZzZzuvh.
        /// </summary>
        private static object GetAnchorType()
        {
            return z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kij);
        }
        
        /// <summary>
        /// Reads z0ldk of one table entry. When the table is missing or p0 is out of range, it sets
        /// p1 to true and returns 0, so callers can tell "missing" apart from a real level of 0.
        /// </summary>
        private static int GetFeatureLevel(int p0, ref bool p1)
        {
            z0ZzZzjdj[] features = z0ZzZzwaj.z0zfk() as z0ZzZzjdj[];
            if( features != null && p0 >=0 && p0 < features.Length )
            {
                p1 = false;
                return features[p0].z0ldk;
            }
            p1 = true;
            return 0;
        }
        
        /// <summary>
        /// Returns null when there is no z0ZzZzemg context. Otherwise it pushes the mask from
        /// z0ldk(), the stored flag and XTextDocument.z0abk into the context, in that order, and
        /// returns what z0qdk() produces from them.
        /// </summary>
        private static object BuildRegisterData()
        {
            z0ZzZzemg context = ( z0ZzZzemg ) z0ZzZzwaj.z0ddk;
            if( context == null )
            {
                return null;
            }
            context.z0zfk(z0ldk());
            bool flag = (bool)z0ZzZztxh.z0ldk(GetAnchorType());
            context.z0kdk(flag);
            context.z0ldk(XTextDocument.z0abk );
            return context.z0qdk();
        }
        
        /// <summary>
        /// Has the current client fill a z0ZzZzhpj and returns its contents cast to a dictionary.
        /// With no client the object is returned unfilled.
        /// </summary>
        private static Dictionary<string, object> CollectClientInfo()
        {
            z0ZzZzhpj info = new z0ZzZzhpj();
            if( z0qsk is z0ZzZzgng )
            {
                ( ( z0ZzZzgng ) z0qsk ).z0zfk( (z0ZzZztpj)info , (IDictionary)null );
            }
            else if( z0qsk is z0ZzZzzpg )
            {
                ( ( z0ZzZzzpg ) z0qsk ).z0zfk( (z0ZzZztpj)info , true , (IDictionary)null );
            }
            return ( Dictionary<string , object> ) info.z0zfk();
        }
        
        /// <summary>
        /// Refreshes the license first and then looks only at the z0ZzZzgng client state. It
        /// returns false for status code 2134 or 231 and true in every other case, including a
        /// z0ZzZzzpg client, no client, or a null state.
        /// </summary>
        private static bool IsServerStateValid()
        {
            GetLicenseInfo();
            
            if( z0qsk is z0ZzZzgng )
            {
                z0ZzZzgng client = ( z0ZzZzgng ) z0qsk;
                z0ZzZzgng.z0mqj state = client.z0udk();
                if( state != null )
                {
                    if( state.z0zfk == ( z0ZzZzqmg ) 2134 || state.z0zfk == ( z0ZzZzqmg ) 231 )
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Reports whether feature p0 is enabled. An entry counts as enabled when flags[i] equals
        /// (byte)(source[i] + i). For example, with source[3] = 10 the enabled mark is 13 and any
        /// other byte means disabled. A false result also marks the feature as used.
        /// </summary>
        internal static bool z0ldk(int p0)
        {
            byte[] source = z0ZzZzwaj.z0hdk;
            byte[] flags = featureFlags;
            if( flags == null )
            {
                int count = source.Length;
                // The buffer from z0ZzZzgoj.z0zfk starts with unknown contents. Any slot that
                // already equals the enabled mark is moved up by one, so no entry starts out
                // enabled by chance.
                flags = z0ZzZzgoj.z0zfk(count);
                for( int index = 0 ; index < count ; index++ )
                {
                    if( flags[index] == source[index] + index )
                    {
                        flags[index] = ( byte ) ( source[index] + index + 1 );
                    }
                }
                // Level 100 enables only the ids listed in z0ZzZzwaj.z0udk and skips ids outside
                // the table. Any other level enables every entry whose level is at or below it.
                if( z0ZzZzwaj.z0tdk == 100 )
                {
                    int[] enabled = ( int[] ) z0ZzZzwaj.z0udk;
                    if( enabled != null && enabled.Length != 0 )
                    {
                        for( int index = 0 ; index < enabled.Length ; index++ )
                        {
                            int id = enabled[index];
                            if( id >= 0 && id < count )
                            {
                                flags[id] = ( byte ) ( source[id] + id );
                            }
                        }
                    }
                }
                else
                {
                    for( int index = 0 ; index < count ; index++ )
                    {
                        bool missing = false;
                        int level = GetFeatureLevel( index , ref missing );
                        if( missing )
                        {
                            // The first index for which GetFeatureLevel reports "missing" ends the
                            // loop. That entry and all later ones keep their disabled marks.
                            break;
                        }
                        if( level <= z0ZzZzwaj.z0tdk )
                        {
                            flags[index] = ( byte ) ( source[index] + index );
                        }
                    }
                }
                // The cache is stored only once it is fully built. ApplyLicense sets it back to
                // null, which is what makes a new license level take effect.
                featureFlags = flags;
            }
            // An index out of range fails this test, returns false, and MarkFeatureUsed then
            // ignores it.
            if( p0 >= 0 && p0 < flags.Length && flags[p0] == ( byte ) ( source[p0] + p0 ) )
            {
                return true;
            }
            MarkFeatureUsed(p0);
            return false;
        }
        
        /// <summary>
        /// An option value of -1 tells z0zfk(bool, int, int, string) to leave the context's option
        /// value unchanged.
        /// </summary>
        private static object GetWatermarkForFeature( bool p0 , int p1 , string p2 = null )
        {
            return z0zfk(p0 , -1 , p1 , p2 );
        }
        
        /// <summary>
        /// Dispatches on an integer op code to the private members. Multi-value arguments come as
        /// an object[] and are unpacked by position, so a short array or a wrong element type
        /// throws. Codes with no case, such as 12 and 18, throw NotSupportedException, whose
        /// message holds the code and the argument text. Cases 2, 3, 16, 20, 21 and 22 return null.
        /// </summary>
        [DebuggerHidden]
        [Obsolete]
        private static object Invoke( int p0 , object p1 )
        {
            object a = null;
            
            switch( p0 )
            {
                case 0:
                    a = GetUsageCounters();
                    break;
                case 1:
                    a = BuildLicenseRequest( ( bool ) p1 );
                    break;
                case 2:
                    object[] f = ( object[] ) p1;
                    RegisterReminderControl( f[ 0 ] , ( int ) f[ 1 ] );
                    break;
                case 3:
                    DrawWatermarkOnBitmap( p1 );
                    break;
                case 4:
                    a = GetLicenseInfo();
                    break;
                case 5:
                    object[] h = ( object[] ) p1;
                    a = GetWatermarkForFeature( ( bool ) h[ 0 ] , ( int ) h[ 1 ] , ( string ) h[ 2 ] );
                    break;
                case 6:
                    object[] g = ( object[] ) p1;
                    a = GetWatermarkForOption( ( bool ) g[ 0 ] , ( int ) g[ 1 ] );
                    break;
                case 7:
                    a = IsServerStateValid();
                    break;
                case 8:
                    a = z0ldk( ( int ) p1 );
                    break;
                case 9:
                    object[] i = ( object[] ) p1;
                    a = CheckFeatureWithMessage( i[ 0 ] , ( int ) i[ 1 ] , ( string ) i[ 2 ] );
                    break;
                case 10:
                    object[] m = ( object[] ) p1;
                    a = DrawWatermarkForElement( m[ 0 ] , m[ 1 ] , ( int ) m[ 2 ] );
                    break;
                case 11:
                    object[] e = ( object[] ) p1;
                    a = z0zfk( e[ 0 ] , ( int ) e[ 1 ] );
                    break;
                case 13:
                    a = z0fdk();
                    break;
                case 14:
                    a = IsSignatureValid();
                    break;
                case 15:
                    a = z0kdk( ( int ) p1 );
                    break;
                case 16:
                    SetCurrentLicenseContext( ( bool ) p1 );
                    break;
                case 17:
                    a = GetDefaultLicenseState();
                    break;
                case 19:
                    a = z0qsk;
                    break;
                case 20:
                    SubmitServerCommand( ( string ) p1 );
                    break;
                case 21:
                    ProcessServerRequest( p1 as RenraNia.WebServerHost );
                    break;
                case 22:
                    ReloadLicense();
                    break;
                default:
                    throw new NotSupportedException( p0.ToString() + z0ZzZzmxg.z0lak + ( p1 != null ? p1.ToString() : null ) );
            }
            
            return a;
        }
        
        /// <summary>
        /// Joins with commas the texts of every entry that is flagged used and has a non-null z0kdk
        /// whose z0jdk() is false. With no table or no such entry it returns an empty string. It
        /// uses the same test as HasUsedFeatures.
        /// </summary>
        internal static string z0fdk()
        {
            StringBuilder a = new StringBuilder();
            z0ZzZzjdj[] b = z0ZzZzwaj.z0zfk() as z0ZzZzjdj[];
            if( b != null )
            {
                foreach( var aa in b )
                {
                    if( aa.z0zfk && z0ZzZzznh.z0ldk( aa.z0kdk , null ) && aa.z0kdk.z0jdk() == false )
                    {
                        if( a.Length > 0)
                        {
                            a.Append(',');
                        }
                        a.Append( aa.z0kdk.z0hdk() );
                    }
                    
                }
                
            }
            
            string c = a.ToString();
            return c;
        }
        
        /// <summary>
        /// Each tick restarts the timer and sends a message to at most one registered control. The
        /// interval schedule works like this: the first tick, when the interval still equals
        /// reminderInterval, switches to 1800000 ms (30 minutes), and each later tick cuts it to
        /// 60% with a floor of 1000 ms. For example: 1800000, 1080000, 648000, and so on down to
        /// 1000.
        /// </summary>
        private static void OnReminderTimerTick( object p0 , System.EventArgs p1 )
        {
            if( reminderTimer == null )
            {
                return;
            }
            if( reminderTimer.Interval == reminderInterval )
            {
                reminderTimer.Interval = 1800000;
            }
            else
            {
                reminderTimer.Interval = Math.Max( 1000 , ( int ) ( reminderTimer.Interval * 0.6 ) );
            }
            reminderTimer.Start();
            if( notifiedIds == null )
            {
                notifiedIds = new List<int>();
            }
            ArrayList a = ( ArrayList ) reminderTimer.Tag;
            
            // Walks the pairs from the last one backwards, two entries per step. Removing a pair
            // at b then does not shift any pair still to be visited.
            for( int b = a.Count - 2 ; b >= 0 ; b -= 2 )
            {
                Control c = ( Control ) a[ b ];
                int e = ( int ) a[ b + 1 ];
                
                if( c.IsDisposed )
                {
                    // Removing at b twice drops the control and then the int that moved into its
                    // slot.
                    a.RemoveAt( b );
                    a.RemoveAt( b );
                    continue;
                }
                
                // A control without a window handle yet stays in the list and is tried again on a
                // later tick.
                if( c.IsHandleCreated == false )
                {
                    continue;
                }
                
                z0ZzZzxvj info = ( z0ZzZzxvj ) GetWatermarkForOption( false , e );
                // When the info's z0qdk is set, a message goes out only if z0ydk is also set and
                // this option value has not been notified before. When z0qdk is clear, the control
                // gets a message on every tick that reaches it.
                if( info.z0qdk )
                {
                    if( info.z0ydk == false )
                    {
                        continue;
                    }
                    if( ( ( List<int> ) notifiedIds ).Contains( e ) )
                    {
                        continue;
                    }
                }
                string text = info.z0zfk();
                // The text is copied into a BSTR and its address is passed as the message's first
                // parameter.
                IntPtr f = Marshal.StringToBSTR( text );
                // The handle is checked again after building the text, just before the handle is
                // used.
                if( c.IsHandleCreated == false )
                {
                    continue;
                }
                z0ZzZzumh sender = new z0ZzZzumh( c.Handle );
                sender.z0ldk( 1134 , ( uint ) f.ToInt32() , 0u );
                ( ( List<int> ) notifiedIds ).Add( e );
                // Stops after the first control that got a message, so one tick notifies at most
                // one control.
                break;
            }
            
            // Once every control has been disposed and removed, the timer is stopped and released.
            // The next RegisterReminderControl creates a fresh one.
            if( a.Count == 0 )
            {
                if( reminderTimer != null )
                {
                    reminderTimer.Stop();
                    reminderTimer.Dispose();
                    reminderTimer = null;
                }
                
            }
        }

        /// <summary>
        /// Clears the used flag on every table entry. ApplyLicense calls this so that marks left by
        /// the previous license do not carry over.
        /// </summary>
        private static void ResetUsedFeatures()
        {
            z0ZzZzjdj[] c = z0ZzZzwaj.z0zfk() as z0ZzZzjdj[];
            if( c == null )
            {
                return;
            }
            for( int e = 0 ; e < c.Length ; e++ )
            {
                z0ZzZzjdj f = c[e];
                f.z0zfk = false;
            }
            
        }
        
        /// <summary>
        /// Only the first count bytes are XORed, with (byte)(seed + index). Later bytes pass
        /// through unchanged, and count above the decoded length throws IndexOutOfRangeException.
        /// For example, seed 250 at index 10 gives 260, and the byte cast leaves an XOR with 4.
        /// The string pools of this build hold opaque values (a field's own name, or what a
        /// zero-filled data block gives), not base64 data; such a value comes back as a token
        /// built from the arguments.
        /// </summary>
        private static string DecodeText( string encoded , int count , int seed )
        {
            byte[] data;
            try
            {
                data = Convert.FromBase64String( encoded );
            }
            catch( FormatException )
            {
                // Example: encoded "ab", count 5 and seed 106 give "ab5106".
                return encoded + count.ToString() + seed.ToString();
            }
            for( int index = 0 ; index < count ; index++ )
            {
                data[index] = ( byte ) ( data[index] ^ ( seed + index ) );
            }
            return Encoding.UTF8.GetString( data );
        }
        
        /// <summary>
        /// Returns null unless a client is present. It collects string values keyed by texts from
        /// DecodeText: the assembly location and code base, a value from z0ZzZzwbj, a date
        /// formatted with the decoded pattern, the UI culture name and more. It then hands them to
        /// the client. An equal pair of keys would keep only the later value.
        /// </summary>
        private static string BuildLicenseRequest( bool p0 = true )
        {
            if( !( z0qsk is z0ZzZzgng || z0qsk is z0ZzZzzpg ) )
            {
                return null;
            }
            Dictionary<string , string> values = new Dictionary<string , string>();
            string dateFormat = DecodeText( z0ZzZzmkf.z0xdk , 19 , 110 );
            values[ DecodeText( z0ZzZztgf.z0edk , 16 , 194 ) ] = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0drk ).Assembly.Location;
            values[ DecodeText( z0ZzZzngf.z0ydk , 16 , 180 ) ] = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0drk ).Assembly.CodeBase;
            values[ DecodeText( z0ZzZzhdf.z0gsk , 15 , 171 ) ] = z0ZzZzwbj.z0hdk().ToString();
            values[ DecodeText( z0ZzZzmkf.z0qsk , 16 , 162 ) ] = XTextDocument.z0hqk().ToString( dateFormat );
            string key = DecodeText( z0ZzZzbxg.z0aak , 5 , 106 );
            values[ key ] = DecodeText( z0ZzZzszg.z0adk , 77 , 236 );
            values[ DecodeText( z0ZzZzngf.z0zsk , 11 , 140 ) ] = XTextDocument.z0lsk();
            values[ DecodeText( z0ZzZzpff.z0ydk , 10 , 187 ) ] = Thread.CurrentThread.CurrentUICulture.Name;
            values[ extraInfoKey.z0hdk() ] = z0ZzZzqnj.z0ldk();
            string result = null;
            if( z0qsk is z0ZzZzgng )
            {
                result = ( ( z0ZzZzgng ) z0qsk ).z0zfk( ( IDictionary ) values );
            }
            else if( z0qsk is z0ZzZzzpg )
            {
                // Only the z0ZzZzzpg client uses p0, which picks between its two send methods. The
                // z0ZzZzgng client ignores it.
                if( p0 )
                {
                    result = ( ( z0ZzZzzpg ) z0qsk ).z0zfk( ( IDictionary ) values );
                }
                else
                {
                    result = ( ( z0ZzZzzpg ) z0qsk ).z0ldk( ( IDictionary ) values );
                }
            }
            return result;
        }
        
        /// <summary>
        /// Starts with 268435455 (0x0FFFFFFF, the low 28 bits set) and clears one bit for each of
        /// feature indexes 22 to 35 that is disabled. For example, if only index 31 is disabled the
        /// result is 0x0FFFFFFD. Each failed check also marks its feature as used.
        /// </summary>
        internal static int z0sdk()
        {
            int a = 268435455;
            if( z0ldk(22 ) == false )
            {
                a &= ~0x8000;
            }
            if( z0ldk(23 ) == false )
            {
                a &= ~0x10000;
            }
            if( z0ldk(24 ) == false )
            {
                a &= ~0x800;
            }
            if( z0ldk(25 ) == false )
            {
                a &= ~0x1000;
            }
            if( z0ldk(26 ) == false )
            {
                a &= ~0x2000;
            }
            if( z0ldk(27 ) == false )
            {
                a &= ~0x4000;
            }
            bool ej = z0ldk(28 ) == false;
            if( ej )
            {
                a &= ~0x100;
            }
            if( z0ldk(29 ) == false )
            {
                a &= ~0x20000;
            }
            if( z0ldk(30 ) == false )
            {
                a &= ~0x400;
            }
            if( z0ldk(31 ) == false )
            {
                a &= ~0x2;
            }
            if( z0ldk(32 ) == false )
            {
                a &= ~0x20;
            }
            if( z0ldk(33) == false)
            {
                a &= ~0x8;
            }
            if( z0ldk(34) == false)
            {
                a &= ~0x10;
            }
            if( z0ldk(35) == false)
            {
                a &= ~0x80;
            }
            return a;
        }
        
        /// <summary>
        /// Passes the binary body of a server request to the z0ZzZzzpg client and writes any
        /// non-empty reply back. A null host or an empty body returns without any reply.
        /// </summary>
        private static void ProcessServerRequest( RenraNia.WebServerHost p0 )
        {
            if( p0 == null )
            {
                return;
            }
            
            byte[] b = p0.LoadRequestInputBinary();
            if( b == null || b.Length == 0 )
            {
                return;
            }
            
            z0ZzZzzpg a = z0qsk as z0ZzZzzpg;
            // Sets the client up again when there is none or when more than 60 seconds have passed
            // since z0rsk. For example, with z0rsk at 10:00:00, a request at 10:00:59 reuses the
            // client and one at 10:01:01 sets it up again.
            if( a == null || z0rsk.AddSeconds( 60d ) < DateTime.Now )
            {
                if( a == null )
                {
                    a = new z0ZzZzzpg( null );
                }
                
                z0rsk = DateTime.Now;
                XTextDocument.z0qdk(true );
                // Set-up order: register data from BuildRegisterData, then the two reset calls,
                // then the request URI. Only after that is the client stored in z0qsk and its
                // static key z0ZzZzzpg.z0idk rebuilt from a data block.
                a.z0kdk(BuildRegisterData() );
                z0ZzZzpdj.z0ldk();
                XTextCharElement.ClearStatus();
                
                a.z0sdk().z0zfk( p0.AbsoluteUri );
                z0qsk = a;
                int[] keys = new int[4];
                z0ZzZzpvg.z0zfk( ( Array ) keys , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0udj ) , z0ZzZzmvg.z0vwj );
                z0ZzZzzpg.z0idk = new z0ZzZzznh( keys , false );
            }
            
            byte[] f = a.z0ldk( b );
            
            bool g = f != null && f.Length > 0;
            if( g )
            {
                p0.ResponseWriteBinary( f );
            }
        }
        
        /// <summary>
        /// Fetches the current license object and refreshes the shared state from it. A license
        /// already attached to the current web host is returned at once. Otherwise the current
        /// client is asked, the per-thread message and counters are updated, and ApplyLicense runs
        /// when the license's z0oak differs from the stored value.
        /// </summary>
        private static object GetLicenseInfo()
        {
            object a = null;
            RenraNia.WebServerHost b = RenraNia.WebServerHost.z0jdk();
            if( b != null && b.z0fkk() && b.z0sdk is z0ZzZzbmg )
            {
                return b.z0sdk;
            }
            
            try
            {
                z0ZzZzemg d = ( z0ZzZzemg ) z0ZzZzwaj.z0ddk;
                // Creates a z0ZzZzgng client on demand, only when XTextDocument.z0hsk() is true,
                // XTextDocument.cs is false and there is no client yet.
                if( XTextDocument.z0hsk() && ! XTextDocument.cs && z0qsk == null )
                {
                    z0qsk = new z0ZzZzgng();
                }
                d.z0zfk( z0ldk() );
                string g = z0ZzZzzdj.z0kdk().z0rc();
                if( g != null && g.Length > 0 )
                {
                    g = z0ZzZzlsj.z0sdk( g );
                }
                
                z0ZzZzbmg e = null;
                
                if( z0qsk is z0ZzZzgng && ! XTextDocument.cs )
                {
                    z0ZzZzgng c = ( z0ZzZzgng ) z0qsk;
                    if( g != null && g.Length > 0 )
                    {
                        c.z0kdk( g );
                    }
                    else
                    {
                        bool r = ( bool ) z0ZzZztxh.z0ldk( GetAnchorType() );
                        d.z0kdk( r );
                        d.z0ldk( XTextDocument.z0abk );
                    }
                    // The client is seeded from the context only while its z0vsk is false.
                    if( ! c.z0vsk )
                    {
                        c.z0zfk( ( z0ZzZzbmg ) d.z0hdk() );
                    }
                    z0ZzZzgng.z0mqj f = c.z0ldk();
                    f.z0kdk = d.z0zfk();
                    if( b != null )
                    {
                        f.z0rdk = b.GetRuntimeSessionID();
                        f.z0fdk = b.UserAgent();
                        f.z0udk = b.AbsoluteUri;
                        f.z0hdk = b.UserName;
                        f.z0adk = b.ServerName;
                        // z0odk works as a once-per-host latch. Only the first pass that sees it
                        // false sets z0jdk to 1 and then flips the latch.
                        if( b.z0tdk )
                        {
                            bool l = ! b.z0odk;
                            
                            if( l == true )
                            {
                                b.z0odk = true;
                                f.z0jdk = 1;
                            }
                            
                        }
                    }
                    else
                    {
                        f.z0rdk = z0ZzZzjgf.z0hak;
                        f.z0adk = System.Environment.MachineName;
                    }
                    
                    c.z0zfk(f);
                    // The host gets the message only when the state returned no license object.
                    bool j = f.z0edk == null && b != null;
                    if( j )
                    {
                        b.z0fdk = f.z0qdk;
                    }
                    pendingServerMessage = f.z0qdk;
                    cachedCounters = f.z0ydk;
                    e = f.z0edk;
                    z0ZzZzuvh.z0zfk( GetAnchorType() , ( object ) f.z0zfk );
                }
                
                if( z0qsk is z0ZzZzzpg && ! XTextDocument.cs )
                {
                    z0ZzZzzpg c = ( z0ZzZzzpg ) z0qsk;
                    
                    bool l = ( bool ) z0ZzZztxh.z0ldk(GetAnchorType() );
                    d.z0kdk( l );
                    d.z0ldk(XTextDocument.z0abk );
                    c.z0kdk( BuildRegisterData() );
                    z0ZzZzpdj.z0ldk();
                    XTextCharElement.ClearStatus();
                    z0ZzZzbpg h = new z0ZzZzbpg();
                    h.z0ddk_jiejie20250110151206 = d.z0zfk();
                    if( b != null )
                    {
                        h.z0hdk = b.GetRuntimeSessionID();
                        h.z0ydk = b.UserAgent();
                        h.z0udk = b.AbsoluteUri;
                        h.z0pdk = b.UserName;
                        h.z0sdk = b.ServerName;
                        bool m = b.z0tdk;
                        
                        if( m == true )
                        {
                            if( b.z0odk == false )
                            {
                                b.z0odk = true;
                                h.z0adk = 1;
                            }
                            
                        }
                    }
                    else
                    {
                        h.z0hdk = z0ZzZzjgf.z0hak;
                        h.z0sdk = System.Environment.MachineName;
                    }
                    
                    c.z0zfk( h );
                    
                    if( h.z0fdk == null && b != null )
                    {
                        b.z0fdk = h.z0wdk;
                    }
                    
                    pendingServerMessage = h.z0wdk;
                    cachedCounters = h.z0ndk;
                    e = ( z0ZzZzbmg ) h.z0fdk;
                    z0ZzZzuvh.z0zfk( GetAnchorType() , ( object ) h.z0odk );
                }
                else
                {
                    z0ZzZzemg.z0jsk = ( bool ) z0ZzZztxh.z0ldk(GetAnchorType() );
                    e = ( z0ZzZzbmg ) d.z0hdk();
                }
                if( e == null )
                {
                    e = z0ZzZzbmg.z0kdk();
                }
                
                // z0isk forces a reapply even when z0oak is unchanged. It is cleared before
                // ApplyLicense, so it triggers only one apply.
                if( z0ZzZzwaj.z0fdk != e.z0oak || e.z0isk )
                {
                    e.z0isk = false;
                    z0ZzZzwaj.z0fdk = e.z0oak;
                    ApplyLicense( e , d );
                }
                
                if( e != null && ! e.z0lak )
                {
                    RenraNia.WebServerHost.z0zfk( ( object ) e );
                }
                
                a = e;
            }
            catch( System.Exception exp )
            {
                z0ZzZzbmg e = z0ZzZzbmg.z0kdk();
                e.z0kak = new z0ZzZzznh( exp.Message , false );
                a = e;
            }
            return a;
        }
        
        /// <summary>
        /// True only with a license whose z0nsk is set and whose z0zfk accepts feature p0.
        /// </summary>
        internal static bool z0kdk( int p0 )
        {
            z0ZzZzbmg a = ( z0ZzZzbmg ) GetLicenseInfo();
            return a != null && a.z0nsk && a.z0zfk( p0 );
        }
        
        /// <summary>
        /// false clears the current context. true calls GetLicenseInfo when z0ddk is null and then
        /// passes along whatever z0ddk holds afterwards.
        /// </summary>
        private static void SetCurrentLicenseContext( bool p0 )
        {
            if( p0 == false )
            {
                z0ZzZzemg.z0jdk_jiejie20250110151206( ( object ) null );
                return;
            }
            if( z0ZzZzwaj.z0ddk == null )
            {
                GetLicenseInfo();
            }
            z0ZzZzemg.z0jdk_jiejie20250110151206( z0ZzZzwaj.z0ddk );
        }
        
        /// <summary>
        /// The null check on p1 comes before the feature check, so a null p1 throws even for an
        /// enabled feature. An enabled feature returns false without drawing. Otherwise the
        /// element's bounds are used, falling back to the z0swk area of p1 when the bounds are
        /// empty.
        /// </summary>
        private static bool DrawWatermarkForElement( object p0 , object p1 , int p2 )
        {
            if( p1 == null )
            {
                throw new ArgumentNullException( z0ZzZzhdf.z0sqk);
            }
            if( z0ldk(p2 ) )
            {
                return false;
            }
            RectangleF c = ( ( XTextElement ) p0 ).z0cdk();
            if( c.IsEmpty )
            {
                c = ( ( z0ZzZzbaj ) p1 ).z0swk;
            }
            DrawWatermark( p1 , c );
            return true;
        }
        
        /// <summary>
        /// Clears the feature cache and used marks first, so the z0ldk(0) call near the end
        /// rebuilds the flags from the new license. An unlicensed object (z0nsk false) stores level
        /// 2; a licensed one stores its own level and its id list. Both branches use levelStore.
        /// </summary>
        private static void ApplyLicense( object p0 , object p1 )
        {
            featureFlags = null;
            ResetUsedFeatures();
            z0ZzZzbmg a = ( z0ZzZzbmg ) p0;
            z0ZzZzrbh.z0zfk( GetAnchorType() , ( object ) a.z0nsk );
            
            if( a.z0nsk == false )
            {
                z0ZzZzbbh.z0zfk(levelStore , ( object ) 2 );
            }
            else
            {
                z0ZzZzbbh.z0zfk(levelStore , ( object ) a.z0xsk );
                z0ZzZzlvh.z0zfk(levelStore , a.z0adk() );
            }
            z0ZzZzhvh.z0zfk(GetAnchorType() , ( object ) z0ZzZzemg.z0ldk() );
            z0ZzZzpdj.z0ldk();
            XTextCharElement.ClearStatus();
            
            string g = null;
            if( a.z0kak != null )
            {
                g = a.z0kak.z0hdk();
            }
            
            // A non-empty z0edk from the context replaces the license's z0kak text. The text is
            // stored as UTF-8 bytes, or null when there is none.
            if( p1 is z0ZzZzemg )
            {
                z0ZzZzemg c = ( z0ZzZzemg ) p1;
                string h = c.z0edk();
                if( h != null && h.Length>0 )
                {
                    g = h;
                }
            }
            
            z0ZzZzfvh.z0zfk(GetAnchorType() ,
            ( object ) ( g == null ? null : System.Text.Encoding.UTF8.GetBytes( g ) ) );
            
            z0ldk( 0 );
            
            z0ZzZzzdj.z0kdk().z0nc();
            
            z0ZzZzcdj.z0hdk = true;
        }
        
        
        /// <summary>
        /// Creates a z0ZzZzzpg client when none is present and resets z0rsk to MinValue, so the
        /// next ProcessServerRequest sets it up fully. p0 is forwarded unless it equals
        /// z0ZzZzsjf.z0osk.
        /// </summary>
        private static void SubmitServerCommand( string p0 )
        {
            z0ZzZzzpg b = z0qsk as z0ZzZzzpg;
            if( b == null )
            {
                b = new z0ZzZzzpg( z0ZzZzemg.z0hdk( ( object ) z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0kij ) ) );
                z0rsk = DateTime.MinValue;
                z0qsk = b;
                int[] keys = new int[4];
                z0ZzZzpvg.z0zfk( ( Array ) keys , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0udj ) , z0ZzZzmvg.z0vwj );
                z0ZzZzzpg.z0idk = new z0ZzZzznh( keys , false );
            }
            if( p0 != z0ZzZzsjf.z0osk )
            {
                b.z0zfk( p0 );
            }
        }

        
        /// <summary>
        /// Draws the watermark over the whole bitmap. A bitmap under 10 pixels in either dimension
        /// is left alone; 9x200, for example, is skipped. The Graphics object is disposed in the
        /// finally block even if drawing throws.
        /// </summary>
        private static void DrawWatermarkOnBitmap( object p0 )
        {
            Bitmap a = null;
            Graphics c = null;
            
            if( p0 == null )
            {
                throw new ArgumentNullException( z0ZzZzxxg.z0rdk);
            }
            a = ( Bitmap ) p0;
            if( a.Width < 10 || a.Height < 10)
            {
                return;
            }
            c = Graphics.FromImage( a );
            try
            {
                RectangleF d = new RectangleF( 0 , 0 , a.Width , a.Height );
                z0ZzZzbaj b = new z0ZzZzbaj( null , 
                new RenraNia.Drawing.DCGraphics( c ) , d , ( z0ZzZznaj ) ( 0 ) );
                DrawWatermark( b , d );
            }
            finally
            {
                if( c != null )
                {
                    z0ZzZzpvg.z0zfk( ( IDisposable ) c );
                }
            }
        }
        
        /// <summary>
        /// Recomputes the license from the context and applies it with z0ZzZzemg.z0jsk temporarily
        /// set to true, then restores the old flag value. A null context throws.
        /// </summary>
        public static void z0qdk()
        {
            bool a = z0ZzZzemg.z0jsk;
            z0ZzZzemg.z0jsk = true;
            z0ZzZzemg d = ( z0ZzZzemg ) z0ZzZzwaj.z0ddk;
            d.z0zfk(z0ldk() );
            z0ZzZzbmg b = ( z0ZzZzbmg ) d.z0hdk();
            ApplyLicense( b , d );
            z0ZzZzemg.z0jsk = a;
        }
        
        private static object GetDefaultLicenseState()
        {
            z0ZzZznmg b = z0ZzZznmg.z0xak;
            return b.z0idk();
        }
        
        /// <summary>
        /// Builds the notice info (z0ZzZzxvj) for option value p1 and feature index p2. The context
        /// update and license refresh run under a monitor on a shared type object, released in the
        /// finally block. The rest runs unlocked and reads the license's cached z0jak.
        /// </summary>
        internal static object z0zfk( bool p0 , int p1 , int p2 , string p3 = null )
        {
            z0ZzZzbmg a = null;
            object syncRoot = z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0lmj );
            z0ZzZzpvg.z0zfk( ( object ) syncRoot );
            try
            {
                z0ZzZzemg context = z0ZzZzwaj.z0ddk as z0ZzZzemg;
                // p1 below zero leaves the context's option value unchanged, and so does a value
                // that is already equal.
                if( p1 >= 0 && context != null && context.z0zfk() != p1 )
                {
                    context.z0zfk( p1 );
                }
                a = ( z0ZzZzbmg ) GetLicenseInfo();
            }
            finally
            {
                Monitor.Exit( syncRoot );
            }
            if( a == null )
            {
                a = z0ZzZzbmg.z0kdk();
            }
            if( ! tamperDetected )
            {
                DateTime now = DateTime.Now;
                // Checked only while the flag is still clear. The tick count must end in 98 or 99
                // and z0ZzZzjaj.z0zfk must be true. For example, ticks ending in 98 qualify and
                // ticks ending in 97 do not.
                if( now.Ticks % 100L > 97L && z0ZzZzjaj.z0zfk )
                {
                    tamperDetected = true;
                }
            }
            if( tamperDetected )
            {
                z0ZzZzxvj p = new z0ZzZzxvj();
                p.z0ndk = null;
                p.z0hdk = new z0ZzZzznh( tamperedText.z0hdk() + z0ZzZzsxg.z0zfk( z0ZzZzmvg.z0kij ).Assembly.Location , false );
                p.z0idk = 15f;
                p.z0jdk = Color.Red;
                p.z0fdk = true;
                p.z0qdk = false;
                return p;
            }
            
            // The cached info is reused only when feature p2 is allowed. It is filled at the end
            // of this method and cleared on the denied-feature path.
            if( a.z0jak != null && a.z0zfk( p2 ) )
            {
                return a.z0jak;
            }
            z0ZzZzxvj g = new z0ZzZzxvj();
            
            // When any feature has been marked used, the info gets a delegate to z0fdk so the list
            // of used features can be produced later.
            if( HasUsedFeatures() )
            {
                g.z0ndk = new z0ZzZzjbj( z0fdk );
            }
            else
            {
                g.z0ndk = null;
            }
            if( a.z0nsk )
            {
                g.z0sdk = a.z0wdk;
                // A denied feature appends the evaluation text to the current text and shows it in
                // red at size 15. The cache is dropped so the next call rebuilds it.
                if( a.z0zfk( p2 ) == false )
                {
                    g.z0hdk = g.z0zfk() + evaluationText.z0hdk();
                    g.z0qdk = false;
                    g.z0wdk = true;
                    g.z0idk = 15f;
                    g.z0jdk = Color.Red;
                    g.z0fdk = true;
                    a.z0jak = null;
                    return g;
                }
                g.z0hdk = a.z0hsk;
                g.z0mdk = a.z0fsk;
                // p0 appends the separator and z0psk, but only when z0psk is not empty.
                if( p0 && string.IsNullOrEmpty( a.z0psk ) == false )
                {
                    g.z0hdk = g.z0zfk() + z0ZzZzmxg.z0lak + a.z0psk;
                }
                g.z0qdk = true;
                int i = a.z0zdk;
                if( i < 15 )
                {
                    Console.WriteLine( z0ZzZzklf.z0msk );
                }
                g.z0ydk = a.z0yak;
            }
            else
            {
                // Without a license, the default text is used, or the context's z0edk formatted
                // into the other pattern when it is non-empty. The license's z0aak text then
                // replaces the placeholder when it is non-empty.
                g.z0qdk = false;
                string h = z0ZzZzvdj.z0eak.z0hdk();
                z0ZzZzemg c2 = z0ZzZzwaj.z0ddk as z0ZzZzemg;
                if( c2 != null )
                {
                    string cy = c2.z0edk();
                    if( cy != null && cy.Length > 0 )
                    {
                        h = string.Format( z0ZzZzvdj.z0sdk.z0hdk() , cy );
                    }
                }
                z0ZzZzznh d = a.z0aak;
                string f = null;
                if( d != null )
                {
                    f = d.z0hdk();
                }
                if( f != null && f.Length > 0 )
                {
                    h = h.Replace( z0ZzZzvdj.z0zsk.z0hdk() , f );
                }
                g.z0hdk = h;
                g.z0idk = 15f;
                g.z0jdk = Color.Red;
                g.z0fdk = true;
            }
            a.z0jak = g;
            // A plain string in z0hdk is wrapped as z0ZzZzznh, so the cached object holds a
            // wrapper there rather than a raw string.
            if( g.z0hdk is string )
            {
                g.z0hdk = new z0ZzZzznh( ( string ) g.z0hdk , false );
            }
            return g;
        }
        
        /// <summary>
        /// Returns true for an enabled feature. Otherwise it shows the text plus p2 in a dialog
        /// owned by p0 when the process is interactive. Non-interactive processes write the text to
        /// z0ZzZzbij and wait two seconds. Both denied paths return false.
        /// </summary>
        private static bool CheckFeatureWithMessage( object p0 , int p1 , string p2 )
        {
            if( z0ldk(p1 ) )
            {
                return true;
            }
            string h = z0ZzZzxdj.z0idk() + z0ZzZzbkf.z0tsk + p2;
            if(System.Environment.UserInteractive )
            {
                z0ZzZzzmg.z0zfk( p0 , z0ZzZzxdj.z0xdk_jiejie20250110151206() , h , true );
                return false;
            }
            z0ZzZzbij.z0wdk().z0ldk( h );
            Thread.Sleep( 2000 );
            return false;
        }
        
        /// <summary>
        /// Needs a license with z0nsk set. It derives six bytes from three ints: x[2] seeds a
        /// Random, and x[0] and x[1] are each XORed with the next random value. The check passes
        /// when the license's z0cdk text contains those bytes read as UTF-8.
        /// </summary>
        private static bool IsSignatureValid()
        {
            z0ZzZzbmg a = ( z0ZzZzbmg ) GetLicenseInfo();
            if( a == null || a.z0nsk == false )
            {
                return false;
            }
            int[] x = new int[3];
            z0ZzZzpvg.z0zfk( ( Array ) x , z0ZzZznvg.z0zfk( z0ZzZzmvg.z0kdj ) , z0ZzZzmvg.z0vwj );
            Random g = new Random( x[2] );
            byte[] h = new byte[ 8 ];
            
            for( int i = 0 ; i < 2 ; i ++ )
            {
                Array.Copy( BitConverter.GetBytes( x[ i ] ^ g.Next( int.MinValue , int.MaxValue ) ) , 0 , h , i * 4 , 4 );
            }
            
            string c=Encoding.UTF8.GetString(h,0,6);
            
            z0ZzZzznh j = a.z0cdk;
            string e = null;
            if( j != null )
            {
                e = j.z0hdk();
            }
            
            if( e != null && e.IndexOf( c ) >= 0 )
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A non-license p0 falls back to the global flags of z0ldk(int). For a license at level
        /// 100, only ids returned by its own z0adk() are allowed.
        /// </summary>
        internal static bool z0zfk( object p0 , int p1 )
        {
            if( !( p0 is z0ZzZzbmg ) )
            {
                return z0ldk( p1 );
            }
            int c = ( ( z0ZzZzbmg ) p0 ).z0xsk;
            if( c == 100 )
            {
                int[] b = ( int[] ) z0ZzZzwaj.z0udk;
                b = ( int[] ) ( ( z0ZzZzbmg ) p0 ).z0adk();
                if( b != null && b.Length != 0 )
                {
                    for( int i = 0 ; i < b.Length ; i ++ )
                    {
                        if( b[ i ] == p1 )
                        {
                            return true;
                        }
                    }
                }
                MarkFeatureUsed( p1 );
                return false;
            }
            
            bool d = false;
            // A missing table or index gives level 0, and level 0 is always allowed. Otherwise the
            // feature's level must not exceed the license level. For example, with license level
            // 3, level 2 passes and level 5 fails and is marked used.
            int e = GetFeatureLevel( p1 , ref d );
            if( e == 0 )
            {
                return true;
            }
            if( e <= c )
            {
                return true;
            }
            MarkFeatureUsed( p1 );
            return false;
        }

        /// <summary>
        /// Refreshes the license and then returns the message that refresh left for this thread,
        /// clearing the field.
        /// </summary>
        public static z0ZzZzznh z0rdk()
        {
            GetLicenseInfo();
            
            z0ZzZzznh a = pendingServerMessage;
            pendingServerMessage = null;
            return a;
        }
        
        /// <summary>
        /// Resets the server client and this thread's caches, then reloads the context and applies
        /// its license. When a z0ZzZzzpg client is present, its license is applied afterwards and
        /// so overrides the context's.
        /// </summary>
        private static void ReloadLicense()
        {
            if( z0qsk is z0ZzZzzpg )
            {
                ( ( z0ZzZzzpg ) z0qsk ).z0fdk();
            }
            
            pendingServerMessage = null;
            cachedCounters = null;
            z0ZzZzemg a = z0ZzZzwaj.z0ddk as z0ZzZzemg;
            if( a != null )
            {
                a.z0wdk();
                
                z0ZzZzzdj.z0kdk().z0dc();
                
                object c = a.z0zfk(true );
                ApplyLicense( c , a );
            }
            if( z0qsk is z0ZzZzzpg )
            {
                object b = ( ( z0ZzZzzpg ) z0qsk ).z0qdk();
                ApplyLicense( b , z0ZzZzwaj.z0ddk );
            }
            
        }
        
        /// <summary>
        /// Validates the control even when the process is not interactive, and only then returns
        /// without registering. The timer is created on first use. Each call appends a control and
        /// option pair, so registering the same control twice gives two pairs.
        /// </summary>
        private static void RegisterReminderControl( object p0 , int p1 )
        {
            z0ZzZzfqj.z0zfk();
            Control a = p0 as Control;
            if( a == null )
            {
                throw new ArgumentNullException( z0ZzZzmgf.z0eak);
            }
            if( a.IsDisposed )
            {
                throw new ObjectDisposedException( z0ZzZzmgf.z0eak);
            }
            
            bool b = ! System.Environment.UserInteractive;
            if( b )
            {
                return;
            }
            if( reminderTimer == null )
            {
                reminderTimer = new System.Windows.Forms.Timer();
                reminderTimer.Interval = reminderInterval;
                reminderTimer.Tick += OnReminderTimerTick;
                reminderTimer.Tag = new ArrayList();
                reminderTimer.Start();
            }
            ( ( ArrayList ) reminderTimer.Tag ).Add( a );
            ( ( ArrayList ) reminderTimer.Tag ).Add( p1 );
            
        }

        /// <summary>
        /// Draws the red text from z0ZzZzxdj.z0idk() on white bands, measured against the width of
        /// p1. An area with zero or negative size is skipped.
        /// </summary>
        private static void DrawWatermark( object p0 , RectangleF p1 )
        {
            if( p0 == null )
            {
                throw new ArgumentNullException( z0ZzZzxxg.z0rdk);
            }
            z0ZzZzbaj a = ( z0ZzZzbaj ) p0;
            bool f = p1.Width <= 0 || p1.Height <= 0;
            if( f )
            {
                return;
            }
            
            z0ZzZzqvj sf = new z0ZzZzqvj();
            try
            {
                sf.z0zfk_jiejie20250110151206(StringAlignment.Center );
                sf.z0ldk(StringAlignment.Center );
                sf.z0zfk_jiejie20250110151206( ( StringFormatFlags ) z0ZzZzmvg.z0meh );
                string h = z0ZzZzxdj.z0idk();
                SizeF e = z0ZzZzyqj.z0ldk(a.z0yqk , h , XFontValue.z0fdk() , ( int ) p1.Width ,
                                   sf );
                // If three text heights do not fit, one centred band is drawn. For example, area
                // height 300 and text height 150 give 450 > 300, so a band starts at top + 71 with
                // height 154.
                if( e.Height * 3 > p1.Height )
                {
                    RectangleF g = new RectangleF( p1.Left + ( p1.Width - e.Width ) / 2 ,
                    p1.Top + ( p1.Height - e.Height ) / 2 - 4
                    , e.Width , e.Height + 4
                    );
                    a.z0yqk.z0zfk( Brushes.White, g );
                    a.z0yqk.z0qo( h , XFontValue.z0fdk() , Color.Red , p1 , sf );
                }
                else
                {
                    // Otherwise bands repeat every three text heights. For example, area height
                    // 300 and text height 20 put 24-high bands at offsets 20, 80, 140, 200 and 260
                    // from the top.
                    float i = p1.Top;
                    while( i < p1.Bottom )
                    {
                        RectangleF d = new RectangleF( p1.Left + ( p1.Width - e.Width ) / 2 ,
                        i + e.Height
                        , e.Width
                        , e.Height + 4
                        );
                        a.z0yqk.z0zfk( Brushes.White, d );
                        a.z0yqk.z0qo(h , XFontValue.z0fdk() ,
                         Color.Red , d , sf );
                        i += e.Height * 3;
                    }
                }
                
            }
            finally
            {
                if( sf != null )
                {
                    z0ZzZzpvg.z0zfk( ( IDisposable ) sf );
                }
            }
            
        }  
      
        /// <summary>
        /// True as soon as one entry passes the same test that z0fdk uses. z0zfk(bool, int, int,
        /// string) calls it to decide whether to attach the list delegate.
        /// </summary>
        private static bool HasUsedFeatures()
        {
            z0ZzZzjdj[] c = z0ZzZzwaj.z0zfk() as z0ZzZzjdj[];
            if( c == null )
            {
                return false;
            }
            for( int e = 0 ; e < c.Length ; e++ )
            {
                z0ZzZzjdj f = c[ e ];
                if( f.z0zfk && z0ZzZzznh.z0ldk( f.z0kdk , null ) && f.z0kdk.z0jdk() == false )
                {
                    return true;
                }
            }
            return false;
        }
    }
}
